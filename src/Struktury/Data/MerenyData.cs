using System.Collections.Generic;

namespace DiplomovaPrace.Data
{
    /// <summary>
    /// Struktura, která reprezentuje měřené charakteristiky
    /// </summary>
    public struct MerenyData
    {
        /// <summary>
        /// Vlastnost nazvu struktury
        /// </summary>
        public string Nazev { get; set; }

        /// <summary>
        /// Vlastnost, která obsahuje typ měřených dat
        /// </summary>
        public string TypMereni { get; set; }

        /// <summary>
        /// Vlastnost, která obsahuje prumerný cas
        /// </summary>
        public double Prumer { get; set; }

        /// <summary>
        /// Vlastnost, která obashuje minimální hodnotu z měření 
        /// </summary>
        public double Min { get; set; }

        /// <summary>
        /// Vlastnost, která obashuje maximální hodnotu z měření
        /// </summary>
        public double Max { get; set; }

        /// <summary>
        /// Vlastnost, která obsahuje medián hodnot z měření 
        /// </summary>
        public double Median { get; set; }

        /// <summary>
        /// Vlastnost, která obsahuje SmerodatnaOdchylka hodnot z měření 
        /// </summary>
        public double SmerodatnaOdchylka { get; set; }

        /// <summary>
        /// Povinná promenná pro výpočet všech hodnot z nímž se budou všechny hodnoty
        /// počítat
        /// </summary>
        public List<double> Casy { get; set; }


    }
}
