/*
 * Groups the graph, the step record, the progress panel, the drawing panel, the all-solutions flag
 * and the appearance settings into one object, along with three integer counters.
 */
using System.Windows.Forms;


namespace DiplomovaPrace
{
    public class ParametryBaB
    {
        public Graf prastromReseni;
        public VypocetPostup vypocetPostup;
        public Panel projektProgressBar;
        public DoubleBufPanel dbPanel;
        public bool vsechnaReseni;
        public NastaveniVzhled nastaveni;
        /// <summary>
        /// The three counters start at zero and are public fields, so any code holding this object
        /// can read and update them.
        /// </summary>
        public int progress = 0;
        public int pocetPodreseni = 0;
        public int chybaAlgoritmu = 0;

        public ParametryBaB(Graf pr, VypocetPostup vp, Panel pb, DoubleBufPanel dbp, bool reseni, NastaveniVzhled nastaveni)
        {
            this.prastromReseni = pr;
            this.vypocetPostup = vp;
            this.projektProgressBar = pb;
            this.dbPanel = dbp;
            this.vsechnaReseni = reseni;
            this.nastaveni = nastaveni;
        }
    }
}
