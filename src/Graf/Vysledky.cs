/*
 * Holds the results of one computation run for a project: its name, start, end and length, the
 * total cost, a list of solutions and four VypocetPostup results covering resources, their load,
 * their consumption and project costs. The class only stores what its callers set and computes
 * nothing itself.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    /// <summary>
    /// Vysledky pocitani historie
    /// </summary>
    public class Vysledky
    {
        #region vlastnosti
        string nazevProjektu;
        /// <summary>
        /// Nazev projektu
        /// </summary>
        public string NazevProjektu
        {
            get { return nazevProjektu; }
            set { nazevProjektu = value; }
        }

        int typ;
        public int Typ
        {
            get { return typ; }
            set { typ = value; }
        }

        /// <summary>
        /// The DateTime fields hold DateTime.MinValue until assigned.
        /// </summary>
        DateTime zacatekProjektu;
        /// <summary>
        /// Pocatek projektu
        /// </summary>
        public DateTime ZacatekProjektu
        {
            get { return zacatekProjektu; }
            set { zacatekProjektu = value; }
        }

        DateTime konecProjektu;
        /// <summary>
        /// Konec projektu
        /// </summary>
        public DateTime KonecProjektu
        {
            get { return konecProjektu; }
            set { konecProjektu = value; }
        }

        /// <summary>
        /// delkaProjektu and celkoveNaklady start at 0 and are not derived here from the dates or
        /// the cost results.
        /// </summary>
        double delkaProjektu;
        /// <summary>
        /// Delka projektu
        /// </summary>
        public double DelkaProjektu
        {
            get { return delkaProjektu; }
            set { delkaProjektu = value; }
        }

        /// <summary>
        /// Each VypocetPostup and the solution list start as fresh empty instances, so a new
        /// Vysledky can be filled without null checks; the setters still accept null.
        /// </summary>
        VypocetPostup vycetZdroju = new VypocetPostup();
        /// <summary>
        /// vycet zdroju
        /// </summary>
        public VypocetPostup VycetZdroju
        {
            get { return vycetZdroju; }
            set { vycetZdroju = value; }
        }

        /// <summary>
        /// Untyped ArrayList: element type is not enforced, so readers must cast to whatever
        /// callers add.
        /// </summary>
        ArrayList reseni = new ArrayList();
        public ArrayList Reseni
        {
            get { return reseni; }
            set { reseni = value; }
        }

        VypocetPostup vytizenostZdroju = new VypocetPostup();
        public VypocetPostup VytizenostZdroju
        {
            get { return vytizenostZdroju; }
            set { vytizenostZdroju = value; }
        }

        VypocetPostup spotrebaZdroju = new VypocetPostup();
        public VypocetPostup SpotrebaZdroju
        {
            get { return spotrebaZdroju; }
            set { spotrebaZdroju = value; }
        }

        VypocetPostup nakladyProjektu = new VypocetPostup();
        public VypocetPostup NakladyProjektu
        {
            get { return nakladyProjektu; }
            set { nakladyProjektu = value; }
        }

        double celkoveNaklady;
        /// <summary>
        /// celkove naklady projektu
        /// </summary>
        public double CelkoveNaklady
        {
            get { return celkoveNaklady; }
            set { celkoveNaklady = value; }
        }
        #endregion
    }
}
