using DiplomovaPrace.Data;
using System.ComponentModel;
using System.Collections.Generic;
using System;
using System.Drawing;

namespace DiplomovaPrace
{
    /// <summary>
    /// Třída pro testování struktur.
    /// </summary>
    public class Test
    {
        private readonly ImplementaceDataze.DatabazeImplementace databaze;
        private readonly ImplementaceStruktur.StrukturyImplementace struktury;

        public Test(ImplementaceDataze.DatabazeImplementace dat, ImplementaceStruktur.StrukturyImplementace struk)
        {
            databaze = dat;
            struktury = struk;
        }

        /// <summary>
        /// Metoda pro test, která testuje intervalové vyhledávání kruhu.
        /// </summary>
        /// <param name="pocetTestuNaOblast">Počet testů na jednu oblast (kružnici).</param>
        /// <param name="pocetOblasti">Počet oblastí.</param>
        /// <param name="strukt_dat">List celých čísel, udává pro které struktury se má test provádět.</param>
        /// <param name="xMin">Dolní XGPS mez bodu, kde hledáme.</param>
        /// <param name="xMax">Horní XGPS mez.</param>
        /// <param name="yMin">Dolní YGPS mez.</param>
        /// <param name="yMax">Horní YGPS mez.</param>
        /// <param name="worker">BackgroundWorker pro běh na pozadí, hlídá ukončení a případně se přes něj provádí aktualizace ProgressBaru.</param>
        /// <param name="posunProcent">Posunutí celkového ProgressBaru po dokončení celé metody (určuje procenta).</param>
        /// <returns>Vrací list výsledků, každý výsledek je jedna struktura.</returns>
        public List<MerenyData> TestIntervalKruh(int pocetTestuNaOblast, int pocetOblasti, List<short> strukt_dat, float xMin, float xMax, float yMin, float yMax, BackgroundWorker worker, int posunProcent)
        {
            List<MerenyData> vyslednyTest = new List<MerenyData>();

            List<PointF> oblasti;
            List<float> radiusy;
            MerenyData temp;

            // The circles are generated once and reused for every selected structure, so all
            // structures are timed on the same queries.
            oblasti = vratOblastiKruh(pocetOblasti, out radiusy, xMin, xMax, yMin, yMax);
            string nazev = "Intervalové vyhledávání kruh (test na oblast: " + pocetTestuNaOblast + " oblasti: " + pocetOblasti + ")";

            // Codes 1 to 3 choose a tree in struktury, and codes 4 and 5 choose database 1 or 2.
            // Any other code is silently skipped and adds no result.
            foreach (short strukt in strukt_dat)
            {
                switch (strukt)
                {
                    case 1:
                        // Min and Max start at the opposite extremes, so the first measured time
                        // replaces both. Prumer starts at 0 because the helper adds to it.
                        temp = new MerenyData { Nazev = "PV strom", TypMereni = nazev, Max = double.MinValue, Min = double.MaxValue, Prumer = 0 };
                        struktury.Aktivuj(1);
                        vypoctiHledaniKruhStruktury(ref temp, pocetTestuNaOblast, oblasti, radiusy);
                        vyslednyTest.Add(temp);
                        // A fixed 500 ms pause separates the structures. Progress is then reported
                        // with the same posunProcent value after each one.
                        System.Threading.Thread.Sleep(500);
                        worker.ReportProgress(posunProcent);
                        break;
                    case 2:
                        temp = new MerenyData { Nazev = "2D strom", TypMereni = nazev, Max = double.MinValue, Min = double.MaxValue, Prumer = 0 };
                        struktury.Aktivuj(2);
                        vypoctiHledaniKruhStruktury(ref temp, pocetTestuNaOblast, oblasti, radiusy);
                        vyslednyTest.Add(temp);
                        System.Threading.Thread.Sleep(500);
                        worker.ReportProgress(posunProcent);
                        break;
                    case 3:
                        temp = new MerenyData { Nazev = "Quad strom", TypMereni = nazev, Max = double.MinValue, Min = double.MaxValue, Prumer = 0 };
                        struktury.Aktivuj(3);
                        vypoctiHledaniKruhStruktury(ref temp, pocetTestuNaOblast, oblasti, radiusy);
                        vyslednyTest.Add(temp);
                        System.Threading.Thread.Sleep(500);
                        worker.ReportProgress(posunProcent);
                        break;
                    case 4:
                        temp = new MerenyData { Nazev = "Oracle", TypMereni = nazev, Max = double.MinValue, Min = double.MaxValue, Prumer = 0 };
                        databaze.Aktivuj(1);
                        vypoctiHledaniKruhDatabaze(ref temp, pocetTestuNaOblast, oblasti, radiusy);
                        vyslednyTest.Add(temp);
                        System.Threading.Thread.Sleep(500);
                        worker.ReportProgress(posunProcent);
                        break;
                    case 5:
                        temp = new MerenyData { Nazev = "MS SQL", TypMereni = nazev, Max = double.MinValue, Min = double.MaxValue, Prumer = 0 };
                        databaze.Aktivuj(2);
                        vypoctiHledaniKruhDatabaze(ref temp, pocetTestuNaOblast, oblasti, radiusy);
                        vyslednyTest.Add(temp);
                        System.Threading.Thread.Sleep(500);
                        worker.ReportProgress(posunProcent);
                        break;
                }

            }
            return vyslednyTest;
        }

        /// <summary>
        /// Metoda, která provádí konkrétní testování metody intervalového vyhledávání kruhu pro databázi.
        /// </summary>
        /// <param name="vyslednyPrvek">Referenční proměnná, do které se přičítají naměřené hodnoty a na konec metody se můžou vypočítat statistiky.</param>
        /// <param name="pocetTestuNaOblast">Počet testů na jednu oblast (na jednu kružnici).</param>
        /// <param name="body">Kdy hledáme.</param>
        /// <param name="radiusy">Výška kružnice.</param>
        private void vypoctiHledaniKruhDatabaze(ref MerenyData vyslednyPrvek, int pocetTestuNaOblast, List<PointF> body, List<float> radiusy)
        {
            double casTemp = 0;
            vyslednyPrvek.Casy = new System.Collections.Generic.List<double>();

            for (int i = 0; i < body.Count; i++)
            {
                for (int j = 0; j < pocetTestuNaOblast; j++)
                {
                    // The same query is repeated pocetTestuNaOblast times. Each time read from
                    // VratCas is kept individually in Casy for the median and the deviation.
                    databaze.VyhledejInterval(body[i].X, body[i].Y, radiusy[i]);
                    double vypoctenyCas = databaze.VratCas();

                    if (vyslednyPrvek.Min > vypoctenyCas)
                        vyslednyPrvek.Min = vypoctenyCas;
                    if (vyslednyPrvek.Max < vypoctenyCas)
                        vyslednyPrvek.Max = vypoctenyCas;

                    casTemp += vypoctenyCas;
                    vyslednyPrvek.Casy.Add(vypoctenyCas);
                }
                // Turns the sum for one circle into that circle's average before adding it to
                // Prumer. After the loop Prumer is divided by the number of circles. For example,
                // with 2 circles, 2 tests each and times 1, 3 and 5, 7, the per-circle means are 2
                // and 6, so Prumer becomes 4.
                casTemp /= pocetTestuNaOblast;
                vyslednyPrvek.Prumer += casTemp;
                casTemp = 0;
            }

            // An empty point list divides by zero. The double division then leaves NaN in Prumer
            // and no exception is thrown.
            vyslednyPrvek.Prumer /= body.Count;
            // The mean given here is the average of the per-area averages. It equals the mean of
            // all times in Casy only because every area contributes exactly pocetTestuNaOblast
            // times.
            vyslednyPrvek.SmerodatnaOdchylka = vypoctiSmerodatnouOdchylku(vyslednyPrvek.Prumer, vyslednyPrvek.Casy);
            vyslednyPrvek.Median = vypoctiMedian(vyslednyPrvek.Casy);
        }

        /// <summary>
        /// Metoda, která provádí konkrétní testování metody intervalového vyhledávání kruhu pro strukturu.
        /// </summary>
        /// <param name="vyslednyPrvek">Referenční proměnná, do které se přičítají naměřené hodnoty a na konec metody se můžou vypočítat statistiky.</param>
        /// <param name="pocetTestuNaOblast">Počet testů na jednu oblast (na jednu kružnici).</param>
        /// <param name="body">Kdy hledáme.</param>
        /// <param name="radiusy">Výška kružnice.</param>
        private void vypoctiHledaniKruhStruktury(ref MerenyData vyslednyPrvek, int pocetTestuNaOblast, List<PointF> body, List<float> radiusy)
        {
            double casTemp = 0;
            vyslednyPrvek.Casy = new System.Collections.Generic.List<double>();

            for (int i = 0; i < body.Count; i++)
            {
                for (int j = 0; j < pocetTestuNaOblast; j++)
                {
                    // Uses whichever tree the caller last activated through struktury.Aktivuj.
                    struktury.VyhledejInterval(body[i].X, body[i].Y, radiusy[i]);
                    double vypoctenyCas = struktury.VratCas();

                    if (vyslednyPrvek.Min > vypoctenyCas)
                        vyslednyPrvek.Min = vypoctenyCas;
                    if (vyslednyPrvek.Max < vypoctenyCas)
                        vyslednyPrvek.Max = vypoctenyCas;

                    casTemp += vypoctenyCas;
                    vyslednyPrvek.Casy.Add(vypoctenyCas);
                }
                casTemp /= pocetTestuNaOblast;
                vyslednyPrvek.Prumer += casTemp;
                casTemp = 0;
            }

            vyslednyPrvek.Prumer /= body.Count;
            vyslednyPrvek.SmerodatnaOdchylka = vypoctiSmerodatnouOdchylku(vyslednyPrvek.Prumer, vyslednyPrvek.Casy);
            vyslednyPrvek.Median = vypoctiMedian(vyslednyPrvek.Casy);
        }

        /// <summary>
        /// Metoda pro funkci generátoru. Vrací list bodů, které byly náhodně vygenerovány v zadaných mezích, a celou a necelou výšku kružnic, které mají tyto body jako své středy.
        /// </summary>
        /// <param name="pocetOblasti">Počet bodů.</param>
        /// <param name="radiusy">Referenční List, do kterého se uloží hodnoty poloměrů.</param>
        /// <param name="xMin">Dolní XGPS mez bodu, kde hledáme.</param>
        /// <param name="xMax">Horní XGPS mez.</param>
        /// <param name="yMin">Dolní YGPS mez.</param>
        /// <param name="yMax">Horní YGPS mez.</param>
        /// <returns>List bodů.</returns>
        private List<PointF> vratOblastiKruh(int pocetOblasti, out List<float> radiusy, float xMin, float xMax, float yMin, float yMax)
        {
            List<PointF> oblasti = new List<PointF>();
            List<float> radiusTemp = new List<float>();
            Random rand = new Random();
            float pomRad;

            for (int i = 0; i < pocetOblasti; i++)
            {
                // Each coordinate is drawn uniformly between its limits and rounded to 4 decimals.
                PointF pom = new PointF { X = (float)Math.Round(xMin + rand.NextDouble() * (xMax - xMin), 4), Y = (float)Math.Round(yMin + rand.NextDouble() * (yMax - yMin), 4) };

                // Odd indices take a radius up to the full X span. Even indices divide it by a
                // random 1..19, so short radii are mixed into the set. For example, with an X span
                // of 2 and a divisor of 10, an even-index radius is at most 0.2.
                if (i % 2 > 0)
                {
                    pomRad = (float)(rand.NextDouble() * (xMax - xMin));
                }
                else
                {
                    pomRad = (float)(rand.NextDouble() * (xMax - xMin) / rand.Next(1, 20));
                }

                // A radius that rounds to 0.00 is rejected and the same index is drawn again
                // through i--. Every accepted circle therefore has a radius of at least about
                // 0.005. If xMax equals xMin, every radius is zero and the loop never ends.
                if ((float)Math.Round(pomRad, 2) == 0)
                {
                    i--;
                }
                else
                {
                    oblasti.Add(pom);
                    // The centre and its radius are appended together, so radiusy[i] always
                    // belongs to oblasti[i]. The search loops rely on this pairing.
                    radiusTemp.Add((float)Math.Round(pomRad, 4));
                }
            }

            radiusy = radiusTemp;
            return oblasti;
        }

        /// <summary>
        /// Metoda, která testuje vyhledávání nejbližšího prvku.
        /// </summary>
        /// <param name="pocetTestuNaOblast">Počet testů na jednu oblast.</param>
        /// <param name="pocetOblasti">Počet oblastí.</param>
        /// <param name="typOblasti">Typ oblastí, podle čísla se provede metoda, která vrátí List bodů.</param>
        /// <param name="strukt_dat">List celých čísel, udává pro které struktury se má test provádět.</param>
        /// <param name="xMin">Dolní XGPS mez bodu, kde hledáme.</param>
        /// <param name="xMax">Horní XGPS mez.</param>
        /// <param name="yMin">Dolní YGPS mez.</param>
        /// <param name="yMax">Horní YGPS mez.</param>
        /// <param name="worker">BackgroundWorker pro běh na pozadí, hlídá ukončení a případně se přes něj provádí aktualizace ProgressBaru.</param>
        /// <param name="posunProcent">Posunutí celkového ProgressBaru po dokončení celé metody (určuje procenta).</param>
        /// <returns>Vrací list výsledků.</returns>
        public List<MerenyData> TestIntervalNejblizsi(int pocetTestuNaOblast, int pocetOblasti, int typOblasti, List<short> strukt_dat, float xMin, float xMax, float yMin, float yMax, BackgroundWorker worker, int posunProcent)
        {
            List<MerenyData> vyslednyTest = new List<MerenyData>();

            MerenyData temp;
            List<PointF> body;
            string nazev = "Vyhledání nejbližšího prvku (test na oblast: " + pocetTestuNaOblast + " oblasti: " + pocetOblasti + ")";
            // A single point set is shared by all structures. A typOblasti outside 1 to 4 makes
            // body null.
            body = vratBody(pocetOblasti, typOblasti, xMin, xMax, yMin, yMax);

            foreach (short strukt in strukt_dat)
            {
                switch (strukt)
                {
                    case 1:
                        temp = new MerenyData { Nazev = "PV strom", TypMereni = nazev, Max = double.MinValue, Min = double.MaxValue, Prumer = 0 };
                        struktury.Aktivuj(1);
                        vypoctiHledaniNejblizsiStruktury(ref temp, pocetTestuNaOblast, body);
                        vyslednyTest.Add(temp);
                        System.Threading.Thread.Sleep(500);
                        worker.ReportProgress(posunProcent);
                        break;
                    case 2:
                        temp = new MerenyData { Nazev = "2D strom", TypMereni = nazev, Max = double.MinValue, Min = double.MaxValue, Prumer = 0 };
                        struktury.Aktivuj(2);
                        vypoctiHledaniNejblizsiStruktury(ref temp, pocetTestuNaOblast, body);
                        vyslednyTest.Add(temp);
                        System.Threading.Thread.Sleep(500);
                        worker.ReportProgress(posunProcent);
                        break;
                    case 3:
                        temp = new MerenyData { Nazev = "Quad strom", TypMereni = nazev, Max = double.MinValue, Min = double.MaxValue, Prumer = 0 };
                        struktury.Aktivuj(3);
                        vypoctiHledaniNejblizsiStruktury(ref temp, pocetTestuNaOblast, body);
                        vyslednyTest.Add(temp);
                        System.Threading.Thread.Sleep(500);
                        worker.ReportProgress(posunProcent);
                        break;
                    case 4:
                        temp = new MerenyData { Nazev = "Oracle", TypMereni = nazev, Max = double.MinValue, Min = double.MaxValue, Prumer = 0 };
                        databaze.Aktivuj(1);
                        vypoctiHledaniNejblizsiDatabaze(ref temp, pocetTestuNaOblast, body);
                        vyslednyTest.Add(temp);
                        System.Threading.Thread.Sleep(500);
                        worker.ReportProgress(posunProcent);
                        break;
                    case 5:
                        temp = new MerenyData { Nazev = "MS SQL", TypMereni = nazev, Max = double.MinValue, Min = double.MaxValue, Prumer = 0 };
                        databaze.Aktivuj(2);
                        vypoctiHledaniNejblizsiDatabaze(ref temp, pocetTestuNaOblast, body);
                        vyslednyTest.Add(temp);
                        System.Threading.Thread.Sleep(500);
                        worker.ReportProgress(posunProcent);
                        break;
                }
            }
            return vyslednyTest;
        }

        /// <summary>
        /// Metoda, která provádí konkrétní testování nejbližšího prvku pro strukturu.
        /// </summary>
        /// <param name="vyslednyPrvek">Referenční proměnná, do které se přičítají naměřené hodnoty a na konec metody se můžou vypočítat statistiky.</param>
        /// <param name="pocetTestuNaOblast">Počet testů na jednu oblast (na jednu kružnici).</param>
        /// <param name="body">Kdy hledáme.</param>
        private void vypoctiHledaniNejblizsiStruktury(ref MerenyData vyslednyPrvek, int pocetTestuNaOblast, List<PointF> body)
        {
            double casTemp = 0;
            vyslednyPrvek.Casy = new System.Collections.Generic.List<double>();

            foreach (var bod in body)
            {
                for (int j = 0; j < pocetTestuNaOblast; j++)
                {
                    // The search result is ignored. Only the elapsed time reported by VratCas is
                    // recorded.
                    struktury.VyhledejNejblizsi(bod.X, bod.Y);
                    double vypoctenyCas = struktury.VratCas();

                    if (vyslednyPrvek.Min > vypoctenyCas)
                        vyslednyPrvek.Min = vypoctenyCas;
                    if (vyslednyPrvek.Max < vypoctenyCas)
                        vyslednyPrvek.Max = vypoctenyCas;

                    casTemp += vypoctenyCas;
                    vyslednyPrvek.Casy.Add(vypoctenyCas);
                }
                casTemp /= pocetTestuNaOblast;
                vyslednyPrvek.Prumer += casTemp;
                casTemp = 0;
            }

            vyslednyPrvek.Prumer /= body.Count;
            vyslednyPrvek.SmerodatnaOdchylka = vypoctiSmerodatnouOdchylku(vyslednyPrvek.Prumer, vyslednyPrvek.Casy);
            vyslednyPrvek.Median = vypoctiMedian(vyslednyPrvek.Casy);
        }

        /// <summary>
        /// Metoda, která provádí konkrétní testování nejbližšího prvku pro databázi.
        /// </summary>
        /// <param name="vyslednyPrvek">Referenční proměnná, do které se přičítají naměřené hodnoty a na konec metody se můžou vypočítat statistiky.</param>
        /// <param name="pocetTestuNaOblast">Počet testů na jednu oblast (na jednu kružnici).</param>
        /// <param name="body">Kdy hledáme.</param>
        private void vypoctiHledaniNejblizsiDatabaze(ref MerenyData vyslednyPrvek, int pocetTestuNaOblast, List<PointF> body)
        {
            double casTemp = 0;
            vyslednyPrvek.Casy = new System.Collections.Generic.List<double>();
            foreach (PointF bod in body)
            {
                for (int j = 0; j < pocetTestuNaOblast; j++)
                {
                    databaze.VyhledejNejblizsi(bod.X, bod.Y);
                    double vypoctenyCas = databaze.VratCas();

                    if (vyslednyPrvek.Min > vypoctenyCas)
                        vyslednyPrvek.Min = vypoctenyCas;
                    if (vyslednyPrvek.Max < vypoctenyCas)
                        vyslednyPrvek.Max = vypoctenyCas;

                    casTemp += vypoctenyCas;
                    vyslednyPrvek.Casy.Add(vypoctenyCas);
                }
                casTemp /= pocetTestuNaOblast;
                vyslednyPrvek.Prumer += casTemp;
                casTemp = 0;
            }

            vyslednyPrvek.Prumer /= body.Count;
            vyslednyPrvek.SmerodatnaOdchylka = vypoctiSmerodatnouOdchylku(vyslednyPrvek.Prumer, vyslednyPrvek.Casy);
            vyslednyPrvek.Median = vypoctiMedian(vyslednyPrvek.Casy);
        }

        /// <summary>
        /// Metoda, která vrací náhodně vygenerované body nejlépe několikanásobek počtu skutečných záznamů.
        /// </summary>
        /// <param name="pocetOblasti">Počet bodů co se má vygenerovat.</param>
        /// <param name="typOblasti">Lze zvolit 4 metody, každá generuje body různým způsobem.</param>
        /// <param name="xMin">Dolní XGPS mez bodu, kde hledáme.</param>
        /// <param name="xMax">Horní XGPS mez.</param>
        /// <param name="yMin">Dolní YGPS mez.</param>
        /// <param name="yMax">Horní YGPS mez.</param>
        /// <returns>Vrací List bodů.</returns>
        private List<PointF> vratBody(int pocetOblasti, int typOblasti, float xMin, float xMax, float yMin, float yMax)
        {
            // Types 1 to 4 choose the generator. Any other value returns null, and the test loops
            // that receive it would then throw.
            switch (typOblasti)
            {
                case 1:
                    Random rand = new Random();
                    List<PointF> pomocnyList = new List<PointF>();
                    for (int i = 0; i < pocetOblasti; i++)
                    {
                        pomocnyList.Add(new PointF { X = (float)Math.Round(xMin + rand.NextDouble() * (xMax - xMin), 4), Y = (float)Math.Round(yMin + rand.NextDouble() * (yMax - yMin), 4) });
                    }
                    return pomocnyList;
                case 2:
                    return vratBodyDoStoM(pocetOblasti);
                case 3:
                    return vratBodyDoPetsetM(pocetOblasti, xMin, xMax, yMin, yMax);
                case 4:
                    return vratBodyNadPetsetM(pocetOblasti, xMin, xMax, yMin, yMax);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Metoda, která vrací body do vzdálenosti 100m k již uloženým zařízením. Určeno pro 1.metodu pro typOblasti.
        /// </summary>
        /// <param name="pocetTestu">Počet bodů v Listu.</param>
        /// <returns>List bodů.</returns>
        private List<PointF> vratBodyDoStoM(int pocetTestu)
        {
            List<Data.Souradnice> pomocnySeznam;
            // Devices are sampled from the trees when they hold records, otherwise from the active
            // database. The loop runs over the returned count, which can differ from pocetTestu.
            if(struktury.VratPocetZaznamu() == 0) pomocnySeznam = databaze.VyberNahodnePrvky(pocetTestu);
            else pomocnySeznam = struktury.VyberNahodnePrvky(pocetTestu);

            List<PointF> vysledek = new List<PointF>();
            Random rand = new Random();

            for (int i = 0; i < pomocnySeznam.Count; i++)
            {
                // Each axis gets an offset of NextDouble() / Next(850, 1300) with a random sign.
                // The offset is at most about 0.00118 (1 / 850).
                PointF p = new PointF { X = (rand.Next() % 2 == 0 ? (float)(pomocnySeznam[i].GPS.X + rand.NextDouble() / rand.Next(850, 1300)) : (float)(pomocnySeznam[i].GPS.X - rand.NextDouble() / rand.Next(850, 1300))),
                    Y = (rand.Next() % 2 == 0 ? (float)(pomocnySeznam[i].GPS.Y + rand.NextDouble() / rand.Next(850, 1300)) : (float)(pomocnySeznam[i].GPS.Y - rand.NextDouble() / rand.Next(850, 1300))) };              

                // The point is kept only when it lies closer than 0.105 to the stored device it
                // was derived from. Otherwise i-- retries the same index with a new offset. Each
                // coordinate moves by less than 1/850, about 0.0012, so the result depends on the
                // units that VratVzdalenost returns.
                if (pomocnySeznam[i].VratVzdalenost(p.X, p.Y) < 0.105)
                {
                    vysledek.Add(p);
                }
                else i--;
            }
            return vysledek;
        }

        /// <summary>
        /// Metoda, která vrací body do 50km od již uložených zařízení. Určeno pro 2. metodu pro typOblasti.
        /// </summary>
        /// <param name="pocetTestu">počet bodů v Listu.</param>
        /// <param name="xMin">Dolní XGPS mez bodu, kde hledáme.</param>
        /// <param name="xMax">Horní XGPS mez.</param>
        /// <param name="yMin">Dolní YGPS mez.</param>
        /// <param name="yMax">Horní YGPS mez.</param>
        /// <returns>List bodů.</returns>
        private List<PointF> vratBodyDoPetsetM(int pocetTestu, float xMin, float xMax, float yMin, float yMax)
        {
            List<PointF> vysledek = new List<PointF>();

            Random rand = new Random();
            Data.Souradnice pomocny;

            for (int i = 0; i < pocetTestu; i++)
            {
                PointF pom = new PointF { X = (float)Math.Round(xMin + rand.NextDouble() * (xMax - xMin), 4), Y = (float)Math.Round(yMin + rand.NextDouble() * (yMax - yMin), 4) };

                if (struktury.VratPocetZaznamu() > 0)
                {
                    pomocny = struktury.VyhledejNejblizsi(pom.X, pom.Y);
                }
                else
                {
                    // With empty trees, the nearest device is taken from database 1. This call
                    // switches the active database as a side effect.
                    databaze.Aktivuj(1);
                    pomocny = databaze.VyhledejNejblizsi(pom.X, pom.Y);
                }

                double vzdalenost = pomocny.VratVzdalenost(pom.X, pom.Y);
                // Only points between 0.1 and 0.505 from the nearest device are kept. Rejected
                // points retry the same index. If no point in the limits can fall in that band,
                // the loop never ends.
                if (vzdalenost < 0.505 && vzdalenost > 0.1) //50km
                {
                    vysledek.Add(pom);
                }
                else i--;
            }
            return vysledek;
        }

        /// <summary>
        /// Metoda, která vrací body nad 50km u již uložených zařízením. Určeno pro 3. metodu pro typOblasti.
        /// </summary>
        /// <param name="pocetTestu">počet bodů v Listu.</param>
        /// <param name="xMin">Dolní XGPS mez bodu, kde hledáme.</param>
        /// <param name="xMax">Horní XGPS mez.</param>
        /// <param name="yMin">Dolní YGPS mez.</param>
        /// <param name="yMax">Horní YGPS mez.</param>
        /// <returns>List bodů.</returns>
        private List<PointF> vratBodyNadPetsetM(int pocetTestu, float xMin, float xMax, float yMin, float yMax)
        {
            List<PointF> vysledek = new List<PointF>();

            Random rand = new Random();
            Data.Souradnice pomocny;

            for (int i = 0; i < pocetTestu; i++)
            {
                PointF pom = new PointF { X = (float)Math.Round(xMin + rand.NextDouble() * (xMax - xMin), 4), Y = (float)Math.Round(yMin + rand.NextDouble() * (yMax - yMin), 4) };

                if (struktury.VratPocetZaznamu() > 0)
                {
                    pomocny = struktury.VyhledejNejblizsi(pom.X, pom.Y);
                }
                else
                {
                    databaze.Aktivuj(1);
                    pomocny = databaze.VyhledejNejblizsi(pom.X, pom.Y);
                }

                double vzdalenost = pomocny.VratVzdalenost(pom.X, pom.Y);
                // Keeps only points farther than 0.5 from the nearest device and retries
                // otherwise. If the limits lie entirely within 0.5 of devices, the loop never
                // ends.
                if (vzdalenost > 0.5) //50km
                {
                    vysledek.Add(pom);
                }
                else i--;
            }
            return vysledek;
        }

        /// <summary>
        /// Metoda, která testuje intervalové vyhledání obdélníku.
        /// </summary>
        /// <param name="pocetTestuNaOblast">Počet testů na jednu oblast.</param>
        /// <param name="pocetOblasti">Počet oblastí.</param>
        /// <param name="strukt_dat">List celých čísel, udává pro které struktury se má test provádět.</param>
        /// <param name="xMin">Dolní XGPS mez bodu, kde hledáme.</param>
        /// <param name="xMax">Horní XGPS mez.</param>
        /// <param name="yMin">Dolní YGPS mez.</param>
        /// <param name="yMax">Horní YGPS mez.</param>
        /// <param name="worker">BackgroundWorker pro běh na pozadí, hlídá ukončení a případně se přes něj provádí aktualizace ProgressBaru.</param>
        /// <param name="posunProcent">Posunutí celkového ProgressBaru po dokončení celé metody (určuje procenta).</param>
        /// <returns>Vrací list výsledků.</returns>
        internal List<MerenyData> TestIntervalObdelnik(int pocetTestuNaOblast, int pocetOblasti, List<short> strukt_dat, float xMin, float xMax, float yMin, float yMax, BackgroundWorker worker, int posunProcent)
        {
            List<MerenyData> vyslednyTest = new List<MerenyData>();

            MerenyData temp;
            // The rectangles are generated once, before the loop, so every structure gets
            // identical regions.
            List<RectangleF> oblasti = vratOblastiObdelnik(pocetOblasti, xMin, xMax, yMin, yMax);
            string nazev = "Intervalové vyhledávání obdélník (test na oblast: " + pocetTestuNaOblast + " oblasti: " + pocetOblasti + ")";

            foreach (short strukt in strukt_dat)
            {
                switch (strukt)
                {
                    case 1:
                        temp = new MerenyData { Nazev = "PV strom", TypMereni = nazev, Max = double.MinValue, Min = double.MaxValue, Prumer = 0 };
                        struktury.Aktivuj(1);
                        vypoctiHledaniObdelnikStruktury(ref temp, pocetTestuNaOblast, oblasti);
                        vyslednyTest.Add(temp);
                        System.Threading.Thread.Sleep(500);
                        worker.ReportProgress(posunProcent);
                        break;
                    case 2:
                        temp = new MerenyData { Nazev = "2D strom", TypMereni = nazev, Max = double.MinValue, Min = double.MaxValue, Prumer = 0 };
                        struktury.Aktivuj(2);
                        vypoctiHledaniObdelnikStruktury(ref temp, pocetTestuNaOblast, oblasti);
                        vyslednyTest.Add(temp);
                        System.Threading.Thread.Sleep(500);
                        worker.ReportProgress(posunProcent);
                        break;
                    case 3:
                        temp = new MerenyData { Nazev = "Quad strom", TypMereni = nazev, Max = double.MinValue, Min = double.MaxValue, Prumer = 0 };
                        struktury.Aktivuj(3);
                        vypoctiHledaniObdelnikStruktury(ref temp, pocetTestuNaOblast, oblasti);
                        vyslednyTest.Add(temp);
                        System.Threading.Thread.Sleep(500);
                        worker.ReportProgress(posunProcent);
                        break;
                    case 4:
                        temp = new MerenyData { Nazev = "Oracle", TypMereni = nazev, Max = double.MinValue, Min = double.MaxValue, Prumer = 0 };
                        databaze.Aktivuj(1);
                        vypoctiHledaniObdelnikDatabaze(ref temp, pocetTestuNaOblast, oblasti);
                        vyslednyTest.Add(temp);
                        System.Threading.Thread.Sleep(500);
                        worker.ReportProgress(posunProcent);
                        break;
                    case 5:
                        temp = new MerenyData { Nazev = "MS SQL", TypMereni = nazev, Max = double.MinValue, Min = double.MaxValue, Prumer = 0 };
                        databaze.Aktivuj(2);
                        vypoctiHledaniObdelnikDatabaze(ref temp, pocetTestuNaOblast, oblasti);
                        vyslednyTest.Add(temp);
                        System.Threading.Thread.Sleep(500);
                        worker.ReportProgress(posunProcent);
                        break;
                }
            }

            return vyslednyTest;
        }

        /// <summary>
        /// Metoda, která provádí konkrétní testování metody intervalového vyhledávání obdélníku pro databázi.
        /// </summary>
        /// <param name="vyslednyPrvek">Referenční proměnná, do které se přičítají naměřené hodnoty a na konec metody se můžou vypočítat statistiky.</param>
        /// <param name="pocetTestuNaOblast">Počet testů na jednu oblast (obdélník).</param>
        /// <param name="oblasti">Kdy hledáme.</param>
        private void vypoctiHledaniObdelnikDatabaze(ref MerenyData vyslednyPrvek, int pocetTestuNaOblast, List<RectangleF> oblasti)
        {
            double casTemp = 0;
            vyslednyPrvek.Casy = new System.Collections.Generic.List<double>();

            foreach (var oblast in oblasti)
            {
                for (int j = 0; j < pocetTestuNaOblast; j++)
                {
                    //oblast je left;top;right;bottom = left;bottom;right;top
                    databaze.VyhledejInterval(oblast.Left, oblast.Bottom, oblast.Right, oblast.Top);
                    double vypoctenyCas = databaze.VratCas();

                    if (vyslednyPrvek.Min > vypoctenyCas)
                        vyslednyPrvek.Min = vypoctenyCas;
                    if (vyslednyPrvek.Max < vypoctenyCas)
                        vyslednyPrvek.Max = vypoctenyCas;

                    casTemp += vypoctenyCas;
                    vyslednyPrvek.Casy.Add(vypoctenyCas);
                }
                casTemp /= pocetTestuNaOblast;
                vyslednyPrvek.Prumer += casTemp;
                casTemp = 0;
            }

            vyslednyPrvek.Prumer /= oblasti.Count;
            vyslednyPrvek.SmerodatnaOdchylka = vypoctiSmerodatnouOdchylku(vyslednyPrvek.Prumer, vyslednyPrvek.Casy);
            vyslednyPrvek.Median = vypoctiMedian(vyslednyPrvek.Casy);
        }

        /// <summary>
        /// Metoda, která provádí konkrétní testování metody intervalového vyhledávání obdélníku pro strukturu.
        /// </summary>
        /// <param name="vyslednyPrvek">Referenční proměnná, do které se přičítají naměřené hodnoty a na konec metody se můžou vypočítat statistiky.</param>
        /// <param name="pocetTestuNaOblast">Počet testů na jednu oblast (obdélník).</param>
        /// <param name="oblasti">Kdy hledáme.</param>
        private void vypoctiHledaniObdelnikStruktury(ref MerenyData vyslednyPrvek, int pocetTestuNaOblast, List<RectangleF> oblasti)
        {
            double casTemp = 0;
            vyslednyPrvek.Casy = new System.Collections.Generic.List<double>();

            foreach (var oblast in oblasti)
            {
                for (int j = 0; j < pocetTestuNaOblast; j++)
                {
                    // Passes the rectangle as left, bottom, right, top, which is the same order
                    // the database variant uses.
                    struktury.VyhledejInterval(oblast.Left, oblast.Bottom, oblast.Right, oblast.Top);
                    double vypoctenyCas = struktury.VratCas();

                    if (vyslednyPrvek.Min > vypoctenyCas)
                        vyslednyPrvek.Min = vypoctenyCas;
                    if (vyslednyPrvek.Max < vypoctenyCas)
                        vyslednyPrvek.Max = vypoctenyCas;

                    casTemp += vypoctenyCas;
                    vyslednyPrvek.Casy.Add(vypoctenyCas);
                }
                casTemp /= pocetTestuNaOblast;
                vyslednyPrvek.Prumer += casTemp;
                casTemp = 0;
            }

            vyslednyPrvek.Prumer /= oblasti.Count;
            vyslednyPrvek.SmerodatnaOdchylka = vypoctiSmerodatnouOdchylku(vyslednyPrvek.Prumer, vyslednyPrvek.Casy);
            vyslednyPrvek.Median = vypoctiMedian(vyslednyPrvek.Casy);
        }

        /// <summary>
        /// Metoda pro funkci generátoru. Vrací list obdélníků, které byly náhodně vygenerovány v zadaných mezích.
        /// </summary>
        /// <param name="pocetOblasti">Počet bodů, které vrátí.</param>
        /// <param name="xMin">Dolní XGPS mez bodu, kde hledáme.</param>
        /// <param name="xMax">Horní XGPS mez.</param>
        /// <param name="yMin">Dolní YGPS mez.</param>
        /// <param name="yMax">Horní YGPS mez.</param>
        /// <returns>Vrací list obdélníků, domluveně reprezentovaných jako RectangleF.</returns>
        private List<RectangleF> vratOblastiObdelnik(int pocetOblasti, float xMin, float xMax, float yMin, float yMax)
        {
            List<RectangleF> oblasti = new List<RectangleF>();

            Random rand = new Random();

            // A while loop is used so that rejected rectangles do not count. The list always ends
            // with exactly pocetOblasti items.
            while (oblasti.Count < pocetOblasti)
            {
                float X = (float)(xMin + rand.NextDouble() * (xMax - xMin));
                float Y = (float)(yMin + rand.NextDouble() * (yMax - yMin));
                float W;
                // Next(1, 3) returns 1 or 2, so each branch is taken with roughly equal odds. The
                // shorter branch divides the side by a random 1..19.
                if (rand.Next(1, 3) > 1)
                {
                    W = (float)(rand.NextDouble() * (xMax - xMin));
                }
                else
                {
                    W = (float)(rand.NextDouble() * (xMax - xMin) / rand.Next(1, 20));
                }
                // A width that rounds to 0 at 4 decimals is discarded, together with its X and Y,
                // and a new rectangle is drawn. The height check below does the same.
                if ((float)Math.Round(W, 4) == 0)
                {
                    continue;
                }

                float H;
                if(rand.Next(1,3) > 1)
                {
                    H = (float)(rand.NextDouble() * (yMax - yMin));
                }
                else
                {
                    H = (float)(rand.NextDouble() * (yMax - yMin) / rand.Next(1, 20));
                }
                if ((float)Math.Round(H, 4) == 0)
                {
                    continue;
                }

                // RectangleF treats Y as the top and Y + H as the bottom, so Bottom is the larger
                // Y value. The rectangle may extend past xMax or yMax by up to its width or
                // height.
                oblasti.Add(new RectangleF((float)Math.Round(X, 4), (float)Math.Round(Y, 4), (float)Math.Round(W, 4), (float)Math.Round(H, 4)));
            }

            return oblasti;
        }

        /// <summary>
        /// Metoda pro výpočet směrodatné odchylky.
        /// </summary>
        /// <param name="prum">Průměr.</param>
        /// <param name="list">List.</param>
        /// <returns>Vypočtená směrodatná odchylka.</returns>
        private double vypoctiSmerodatnouOdchylku(double prum, List<double> list)
        {
            double soucet = 0;
            double hodnotaTemp;
            foreach (var x in list)
            {
                hodnotaTemp = x;
                soucet += Math.Pow(hodnotaTemp - prum, 2);
            }
            // Sample standard deviation: divides by the count minus one. With the times 2, 4 and 6
            // and a mean of 4 the sum of squares is 8, so the result is sqrt(8 / 2) = 2. A zero
            // sum returns 0 before the division, so a single equal time gives 0 rather than 0 / 0.
            // An empty list also gives 0.
            return soucet == 0 ? 0 : Math.Sqrt(soucet / (list.Count - 1));
        }

        /// <summary>
        /// Metoda pro výpočet mediánu z daného listu.
        /// </summary>
        /// <param name="list">List.</param>
        /// <returns>Vrací medián.</returns>
        private double vypoctiMedian(List<double> list)
        {
            // Sorts a copy, so the order of the times in Casy is kept for the other statistics.
            double[] pole = list.ToArray();
            int len = list.Count;
            Array.Sort(pole);
            double median = 0d;
            // For an even count the median is the mean of the two middle sorted values. For {1, 2,
            // 3, 4}, indices 1 and 2 give (2 + 3) / 2 = 2.5. With an odd count the single middle
            // element is used. An empty list takes the even branch and reads index -1, which
            // throws.
            if (len % 2 == 0)
            {
                double x = pole[(len / 2) - 1];
                double y = pole[len / 2];
                median = (x + y) / 2;
            }
            else
            {
                median = pole[len / 2];
            }
            return median;
        }
    }
}
