/*
 * Runs the chosen benchmark tests on a BackgroundWorker while a modal progress dialog blocks the
 * constructor, then turns the measurements into report lines and per-name totals. The constructor
 * stores its inputs, wires the worker and starts it, and ShowDialog keeps it waiting until the
 * completion handler closes the dialog. The completion handler then records any worker error and
 * builds the text. Each test kind stores its result list in its own field, and nullness of that
 * field later decides which sections are reported. ProvedTestyVyhodnot uses that state afterwards
 * to export, draw charts and return the text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using DiplomovaPrace.Data;
using DiplomovaPrace.ImplementaceDataze;
using DiplomovaPrace.ImplementaceStruktur;

namespace DiplomovaPrace
{
    public class ImplementaceTestu
    {
        private List<short> testStruktury;
        private List<short> testy;
        private int pocetTestuNaOblast;
        private int pocetOblasti;
        private int nejblizsiInterval;
        private string cesta;

        private ProbihaTestovani progresDialog;
        private BackgroundWorker worker;

        /// <summary>
        /// Each list stays null until its test code (1, 2 or 3) runs, so a null list means that
        /// test was not selected.
        /// </summary>
        private List<MerenyData> testObdelnik,testKruh,testNejblizsi;
        private Test test;
        private List<string> vyslednyText;
        /// <summary>
        /// Running sum of each measurement's Prumer, keyed by Nazev, across all test kinds; divided
        /// later to give the overall average.
        /// </summary>
        private Dictionary<string, double> celkem;
        /// <summary>
        /// Filled from RunWorkerCompleted's e.Error, so an exception thrown on the worker thread is
        /// carried back to the constructor.
        /// </summary>
        private Exception chyba;

        public ImplementaceTestu(List<short> testovaneStruktury, List<short> testy, int pocetTestuNaOblast, int pocetOblasti,
            int nejblizsiInterval, string exportCesta, StrukturyImplementace struktury, DatabazeImplementace databaze)
        {
            testStruktury = testovaneStruktury;
            this.testy = testy;
            this.pocetTestuNaOblast = pocetTestuNaOblast;
            this.pocetOblasti = pocetOblasti;
            this.nejblizsiInterval = nejblizsiInterval;
            cesta = exportCesta;

            test = new Test(databaze, struktury);
            vyslednyText = new List<string>();
            celkem = new Dictionary<string, double>();

            inicializaceWorkerDialog();

            worker.RunWorkerAsync();
            progresDialog.ShowDialog();
            // A test that failed on the worker fails here, so no partial results are shown.
            if (chyba != null) throw chyba;
        }

        #region ProgresDialog

        private void inicializaceWorkerDialog()
        {
            progresDialog = new ProbihaTestovani();

            worker = new BackgroundWorker() { WorkerReportsProgress = true };
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            worker.ProgressChanged += worker_ProgressChanged;
        }

        void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises ProgressChanged on the thread that started it, so the dialog
            // can be updated here directly.
            progresDialog.nastav(e.ProgressPercentage);
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog ends the blocking ShowDialog in the constructor; chyba and the
            // report are set right after, before the constructor resumes.
            progresDialog.Close();
            chyba = e.Error;
            zpracujVysledkyTestu();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            testuj();   
        }

        private void testuj()
        {
            // Each (test, structure) pair gets an equal integer share of 100, e.g. 2 tests × 3
            // structures = 6 gives 100/6 = 16. An empty list makes this divide by zero, and the
            // exception surfaces through chyba.
            int stupenDokonceni = 100/(testy.Count*testStruktury.Count);
            // The loop variable shadows the field named test, so the field is reached through
            // this.test.
            foreach (var test in testy)
            {
                // Codes other than 1, 2 and 3 are skipped; a repeated code overwrites the earlier
                // result list.
                switch (test)
                {
                    case 1:
                        testObdelnik = this.test.TestIntervalObdelnik(pocetTestuNaOblast, pocetOblasti, testStruktury,
                            Extremy.GetXMin(), Extremy.GetXMax(), Extremy.GetYMin(), Extremy.GetYMax(),worker,stupenDokonceni);
                        break;
                    case 2:
                        testKruh = this.test.TestIntervalKruh(pocetTestuNaOblast, pocetOblasti, testStruktury,
                            Extremy.GetXMin(), Extremy.GetXMax(), Extremy.GetYMin(), Extremy.GetYMax(), worker, stupenDokonceni);
                        break;
                    case 3:
                        testNejblizsi = this.test.TestIntervalNejblizsi(pocetTestuNaOblast, pocetOblasti,
                            nejblizsiInterval,testStruktury,Extremy.GetXMin(), Extremy.GetXMax(), Extremy.GetYMin(),
                            Extremy.GetYMax(), worker, stupenDokonceni);
                        break;
                }
            }
            Thread.Sleep(500);
            // Reports what integer division left over, e.g. 100 - 16×6 = 4 when there are six
            // pairs.
            worker.ReportProgress(100 - (stupenDokonceni*(testy.Count*testStruktury.Count)));
        }

        private void zpracujVysledkyTestu()
        {
            // Counts the test kinds that produced results; it is the divisor for the overall
            // average, e.g. per-name sums of 2.0 and 4.0 over two tests print 3.0.
            int pocetTestu = 0;
            vyslednyText.Add("Výsledky testů:");
            vyslednyText.Add(String.Empty);
            if (testObdelnik != null)
            {
                pocetTestu ++;
                vyslednyText.Add("Intervalové vyhledávání obdélník:");
                vyslednyText.Add("----------------------------------------------");
                vytvorTest(testObdelnik);
            }

            if (testKruh != null)
            {
                pocetTestu ++;
                vyslednyText.Add("Intervalové vyhledávání kruh:");
                vyslednyText.Add("----------------------------------------------");
                vytvorTest(testKruh);
            }
            if (testNejblizsi != null)
            {
                pocetTestu ++;
                vyslednyText.Add("Vyhledání nejbližšího prvku:");
                vyslednyText.Add("----------------------------------------------");
                vytvorTest(testNejblizsi);
            }

            // Empty when no test returned any measurement, so no overall-average section is
            // written.
            if (celkem.Count != 0)
            {
                vyslednyText.Add("Celkový průměr:");
                vyslednyText.Add("----------------------------------------------");
                foreach (var celek in celkem)
                {
                    vyslednyText.Add(celek.Key + ": " + (celek.Value/pocetTestu).ToString());
                }
            }
        }

        /// <summary>
        /// Writes four lines per measurement, rounded to 4 decimals, plus a blank line, and adds
        /// its Prumer to the running total for its name.
        /// </summary>
        private void vytvorTest(IEnumerable<MerenyData> testProbehly)
        {
            foreach (var data in testProbehly)
            {
                vyslednyText.Add(data.Nazev + "> Prumer:" + Math.Round(data.Prumer, 4) + " ms");
                vyslednyText.Add(data.Nazev + "> Min:" + Math.Round(data.Min, 4) + " ms    " + "Max:" +
                                 Math.Round(data.Max, 4) + " ms");
                vyslednyText.Add(data.Nazev + "> Směrodatná odchylka: " + Math.Round(data.SmerodatnaOdchylka, 4));
                vyslednyText.Add(data.Nazev + "> Medián: " + Math.Round(data.Median, 4));
                vyslednyText.Add(String.Empty);

                // A name seen in an earlier test adds to its existing sum instead of starting a
                // new entry.
                if (celkem.ContainsKey(data.Nazev))
                {
                    celkem[data.Nazev] += data.Prumer;
                }
                else celkem.Add(data.Nazev, data.Prumer);
            }
        }

        #endregion
        /// <summary>
        /// Works on results already collected by the constructor. Null result lists are passed on
        /// unchanged to the export and the charts.
        /// </summary>
        public List<string> ProvedTestyVyhodnot()
        {
            if (cesta != String.Empty)
                Export.ExportToExcel(cesta, testObdelnik, testKruh, testNejblizsi);

            var grafy = new Grafy(testObdelnik, testKruh, testNejblizsi, celkem);
            grafy.Show();
            grafy.VykresliGrafy();
            return vyslednyText;
        }

    }
}
