namespace DiplomovaPrace
{
    /// <summary>
    /// Popisuje tridu starajici se o praci s casem v projektu
    /// </summary>
    public class Cas
    {
        #region vlastnosti
        int vteriny;
        /// <summary>
        /// Pocet vterin
        /// </summary>
        public int Vteriny
        {
            get { return vteriny; }
            set { vteriny = value; }
        }

        int minuty;  //pocet minut
        /// <summary>
        /// Pocet minut
        /// </summary>
        public int Minuty
        {
            get { return minuty; }
            set { minuty = value; }
        }

        int hodiny;  //pocet hodin
        /// <summary>
        /// Pocet hodin
        /// </summary>
        public int Hodiny
        {
            get { return hodiny; }
            set { hodiny = value; }
        }

        int den; //pocet dní
        /// <summary>
        /// pocet dni
        /// </summary>
        public int Den
        {
            get { return den; }
            set { den = value; }
        }

        int mesic;  //pocet mesicu
        /// <summary>
        /// pocet mesicu
        /// </summary>
        public int Mesic
        {
            get { return mesic; }
            set { mesic = value; }
        }

        int rok;  //pocet roku
        /// <summary>
        /// pocet let
        /// </summary>
        public int Rok
        {
            get { return rok; }
            set { rok = value; }
        }
        #endregion

    }
}
