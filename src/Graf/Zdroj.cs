/*
 * Zdroj holds a named resource with an original and a current capacity, a renewability flag, a
 * price and a utilisation value, and saves or loads them in either a text or a binary format. Each
 * format writes the name, original capacity, current capacity, flag and price in that order, and
 * the matching Nacti reads them back in the same order. The two formats are not interchangeable.
 * The utilisation value is never saved or loaded.
 */
using System;
using System.IO;
namespace DiplomovaPrace
{
    /// <summary>
    /// Třída Zdroj
    /// </summary>
    public class Zdroj
    {
        private String nazev;
        private double puvodniKapacita;
        private double aktualniKapacita;
        private bool obnovitelnost;
        private double cena;
        /// <summary>
        /// Vyuziti is not written by either Uloz method, so after Nacti it keeps whatever value the
        /// object already had, which is 0 for a new object.
        /// </summary>
        private double vyuziti;
        public double Vyuziti
        {
            get
            {
                return this.vyuziti;
            }

            set
            {
                this.vyuziti = value;
            }
        }
        public double Cena
        {
            get
            {
                return this.cena;
            }

            set
            {
                this.cena = value;
            }
        }
        public String Nazev
        {
            get
            {
                return this.nazev;
            }

            set
            {
                this.nazev = value;
            }
        }
        public double PuvodniKapacita
        {
            get
            {
                return this.puvodniKapacita;
            }

            set
            {
                this.puvodniKapacita = value;
            }
        }
        public double AktualniKapacita
        {
            get
            {
                return this.aktualniKapacita;
            }

            set
            {
                this.aktualniKapacita = value;
            }
        }
        public bool Obnovitelnost
        {
            get
            {
                return this.obnovitelnost;
            }

            set
            {
                this.obnovitelnost = value;
            }
        }
        /// <summary>
        /// Defaultní konstruktor
        /// </summary>
        public Zdroj()
        {
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="nazev">Název zdroje</param>
        /// <param name="puvodniKapacita">Původní kapacita zdroje</param>
        /// <param name="aktualniKapacita">Aktuální kapacita zdroje</param>
        /// <param name="obnovitelnost">Obnovitelnost zdroje</param>
        public Zdroj(String nazev, double puvodniKapacita, double aktualniKapacita, bool obnovitelnost)
        {
            // This constructor leaves cena at 0 until the Cena property is set.
            this.nazev = nazev;
            this.aktualniKapacita = aktualniKapacita;
            this.puvodniKapacita = puvodniKapacita;
            this.obnovitelnost = obnovitelnost;
        }
        /// <summary>
        /// Přetížení metody ToString()
        /// </summary>
        /// <returns></returns>
        public override String ToString()
        {
            String vypis;
            if(this.obnovitelnost == true)
            {
                vypis = "Obnovitelný";
            }
            else
            {
                vypis = "Neobnovitelný";
            }
            // For example, Zdroj("A", 10, 4, true) gives "Název: A Počáteční kapacita: 10 Aktuální
            // kapacita: 4 Obnovitelný". Price and utilisation are not shown.
            return "Název: " + nazev + " Počáteční kapacita: " + puvodniKapacita + " Aktuální kapacita: " + aktualniKapacita + " " + vypis;
        }
        public void Uloz(System.IO.StreamWriter sw)
        {
            // The text format has five lines, one per value. The doubles are formatted with the
            // current culture, and the flag is written as True or False, which bool.TryParse
            // accepts.
            sw.WriteLine(this.nazev);
            sw.WriteLine(this.puvodniKapacita);
            sw.WriteLine(this.aktualniKapacita);
            sw.WriteLine(this.obnovitelnost);
            sw.WriteLine(this.cena);
        }
        public void Nacti(System.IO.StreamReader sr)
        {
            // The name takes the whole line, so a name containing a line break would shift every
            // later value.
            this.nazev = sr.ReadLine();
            String test = sr.ReadLine();
            // A missing line reaches TryParse as null, which fails and throws. Fields read before
            // the failure keep their new values, so the object can be left half loaded.
            if (!(double.TryParse(test, out this.puvodniKapacita)))
                throw new Exception("Chyba pří načítání ze souboru - není double");
            test = sr.ReadLine();
            if (!(double.TryParse(test, out this.aktualniKapacita)))
                throw new Exception("Chyba pří načítání ze souboru - není double");
            test = sr.ReadLine();
            if (!(bool.TryParse(test, out this.obnovitelnost)))
                throw new Exception("Chyba pří načítání ze souboru - není boolean");
            test = sr.ReadLine();
            if (!(double.TryParse(test, out this.cena)))
                throw new Exception("Chyba pří načítání ze souboru - není double");
        }
        public void Uloz(System.IO.BinaryWriter bw)
        {
            // The binary format is a length-prefixed string, then 8-byte doubles and a 1-byte
            // bool. A null name throws here.
            bw.Write(this.nazev);
            bw.Write(this.puvodniKapacita);
            bw.Write(this.aktualniKapacita);
            bw.Write(this.obnovitelnost);
            bw.Write(this.cena);
        }
        public void Nacti(System.IO.BinaryReader br)
        {
            // Reads must follow the write order exactly. A truncated stream throws
            // EndOfStreamException partway through.
            this.nazev = br.ReadString();
            this.puvodniKapacita = br.ReadDouble();
            this.aktualniKapacita = br.ReadDouble();
            this.obnovitelnost = br.ReadBoolean();
            this.cena = br.ReadDouble();
        }

    }
}
