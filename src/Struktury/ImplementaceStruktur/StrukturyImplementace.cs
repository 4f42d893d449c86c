using System;
using System.Collections.Generic;
using System.Diagnostics;

using DiplomovaPrace.Data;
using DiplomovaPrace.Rozhrani;

using System.Linq;

namespace DiplomovaPrace.ImplementaceStruktur
{
    /// <summary>
    /// Reprezentace jednotlivych struktur pouzivanych pro implementaci aplikace. 
    /// </summary>
    public class StrukturyImplementace : IImplementace
    {
        /// <summary>
        /// Hlavni struktura pouzivana v implementaci
        /// </summary>
        private IStrukturyHledani struktura;
        /// <summary>
        /// Posledni cas provedene operace
        /// </summary>
        private double cas;
        /// <summary>
        /// Variabale inicializovana pro mereni casu provedene operace
        /// </summary>
        private Stopwatch stopky;
        /// <summary>
        /// Nactena data pro operace
        /// </summary>
        private List<Souradnice> poleSouradnic;

        /// <summary>
        /// Holds the active structure: 1 is the priority search tree, 2 the 2D tree, 3 the
        /// quadtree, and any other value means none is active, which every query checks before
        /// touching struktura.
        /// </summary>
        private int typStromu;
        public int TypStromu
        {
            get { return typStromu; }
            set { typStromu = value; }
        }
        
        /// <summary>
        /// Vychozi konstruktor, nenastavi zadnou strukturu
        /// </summary>
        public StrukturyImplementace()
        {
            // Only the type is reset here; poleSouradnic and stopky stay null, so Aktivuj and the
            // query methods throw on this instance until the other constructor is used.
            TypStromu = 0;
        }
        /// <summary>
        /// Konstruktor pro plnou kontrolu inplementace nad strukturami
        /// </summary>
        /// <param name="typ"> Typ struktury pro budovani </param>
        /// <param name="pole"> Nactena data </param>
        public StrukturyImplementace(int typ, List<Souradnice> pole)
        {
            TypStromu = typ;
            poleSouradnic = pole;
            stopky = new Stopwatch();
            // The structure is built here, so creating the object already times one build and
            // fills cas.
            Aktivuj(typ);
        }
        /// <summary>
        /// Metoda pro aktivaci nove struktury. Pri zmene se vymaze stavajici struktura
        /// </summary>
        /// <param name="typ"> Typ pozadovane struktury </param>
        /// <returns></returns>
        public string Aktivuj(int typ)
        {
            // An empty list stops the build here, so a structure is never built over zero points.
            if(poleSouradnic.Count == 0) 
                throw new System.NullReferenceException("Je nutné nejdříve načíst prvky do struktury");

            // Each case builds the structure inside the stopwatch, so cas holds only construction
            // time in milliseconds, and Reset lets the next operation start from zero.
            if (typ >= 1 && typ <= 3) TypStromu = typ;
            switch (typ)
            {
                case 1:
                    // Prioritni vyhledavaci strom
                    stopky.Start();
                    struktura = new PVStrom_Hledani();
                    struktura.Vybuduj(poleSouradnic);
                    stopky.Stop();
                    cas = stopky.Elapsed.TotalMilliseconds;
                    stopky.Reset();
                    return "Prioritni vyhledavaci strom je nacten";
                case 2:
                    // 2D strom
                    stopky.Start();
                    struktura = new _2DStrom_Hledani();
                    struktura.Vybuduj(poleSouradnic);
                    stopky.Stop();
                    cas = stopky.Elapsed.TotalMilliseconds;
                    stopky.Reset();
                    return "2D strom je nacten";
                case 3:
                    // QuadStrom
                    stopky.Start();
                    // The quadtree is the only structure given bounds; they come from Extremy, so
                    // the extremes must match poleSouradnic before this call or points may fall
                    // outside the root.
                    struktura = new QuadStrom_Hledani(new QuadStromStruktura.RozdelComparable(Delegat.RozdelovacStatic.Rozdelovac),
                        Extremy.GetXMin(), Extremy.GetXMax(), Extremy.GetYMin(), Extremy.GetYMax());
                    struktura.Vybuduj(poleSouradnic);
                    stopky.Stop();
                    cas = stopky.Elapsed.TotalMilliseconds;
                    stopky.Reset();
                    return "Je nacten QuadStrom";
                default:
                    // An unknown type throws only when no valid structure is active; otherwise the
                    // old structure and cas are kept and an empty string is returned.
                    if (TypStromu < 1 || TypStromu > 3)
                        throw new System.NullReferenceException("Není aktivovaná žádná struktura");
                    return string.Empty;

            }
        }
        /// <summary>
        /// Smazani aktualni struktury
        /// </summary>
        public void Vymaz()
        {
            // Setting TypStromu to 0 makes every later query and VratCas throw until Aktivuj
            // builds a new structure.
            TypStromu = 0;
            struktura = null;
        }
        /// <summary>
        /// Vyber a vraceni nahodneho mnozstvi bodu
        /// </summary>
        /// <param name="pocet"> Pocet bodu, ktere se maji vybrat a vratit</param>
        /// <returns></returns>
        public List<Souradnice> VyberNahodnePrvky(int pocet)
        {
            if (poleSouradnic.Count == 0) // test zda je neco alespon nacteno => existuje pozadovana struktura
                return null;
            // A count of zero passes this check and returns an empty list.
            if (pocet > poleSouradnic.Count || pocet < 0) return null; /* kontrola zda je mozne vybrat danny pocet prvku) */

            List<Souradnice> pomPole = new List<Souradnice>();
            // A new Random per call is seeded from the clock, so two calls in quick succession can
            // return the same sequence.
            Random rand = new Random();  // generator nahodnosti

            for (int i = 0; i < pocet; i++)
            {
                // Draws with replacement, so one point can appear more than once; for example,
                // asking for 3 of 5 points may return the same point twice.
                pomPole.Add(poleSouradnic[rand.Next(0, poleSouradnic.Count)]);
            }

            return pomPole;
        }
        /// <summary>
        /// Vraceni poctu bodu v aktualne nactene strukture
        /// </summary>
        /// <returns></returns>
        public int VratPocetZaznamu()
        {
            return poleSouradnic == null ? 0 : poleSouradnic.Count;
        }
        /// <summary>
        /// Vraceni vsech bodu ulozenych ve strukture pro vykresleni
        /// </summary>
        /// <returns></returns>
        public List<Souradnice> VratVsechnyPrvky()
        {
            // Returns the loaded list itself, so a caller that changes it also changes the data
            // later builds use.
            return poleSouradnic;
        }
        /// <summary>
        /// Vraceni casu posledni provedene operace
        /// </summary>
        /// <returns></returns>
        public double VratCas()
        {
            // cas holds the time of the last build or query, whichever ran last.
            if (TypStromu < 1 || TypStromu > 3) // test zda je neco alespon nacteno => existuje pozadovana struktura
                throw new System.NullReferenceException("Není aktivovaná žádná struktura");
            return cas;
        }
        /// <summary>
        /// Vyhledani prvku v obdelniku definovanym dvema body.Body musi splnovat A < B !
        /// </summary>
        /// <param name="bodA_X"></param>
        /// <param name="bodA_Y"></param>
        /// <param name="bodB_X"></param>
        /// <param name="bodB_Y"></param>
        /// <returns></returns>
        public List<Souradnice> VyhledejInterval(float bodA_X, float bodA_Y,float bodB_X, float bodB_Y)
        {
            if (TypStromu < 1 || TypStromu > 3) // test zda je neco alespon nacteno => existuje pozadovana struktura
                throw new System.NullReferenceException("Není aktivovaná žádná struktura");
            stopky.Start();
            // The argument order differs from this method's parameters: the interface takes x-min,
            // x-max, then the two y bounds, passed here as A_Y and B_Y.
            IEnumerable<Souradnice> pomList = struktura.IntervalHledani(bodA_X, bodB_X, bodA_Y, bodB_Y);
            stopky.Stop();
            cas = stopky.Elapsed.TotalMilliseconds;
            stopky.Reset();
            // ToList gives the caller its own list, and when a structure returns null for an empty
            // tree this call throws.
            return pomList.ToList();
        }
        /// <summary>
        /// Vyhledani prvku v kruhu soustredenem v bode x,y s polomerem radius.
        /// </summary>
        /// <param name="bod_X"></param>
        /// <param name="bod_Y"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        public List<Souradnice> VyhledejInterval(float bod_X, float bod_Y, float radius)
        {
            if (TypStromu < 1 || TypStromu > 3) // test zda je neco alespon nacteno => existuje pozadovana struktura
                throw new System.NullReferenceException("Není aktivovaná žádná struktura");
            stopky.Start();
            IEnumerable<Souradnice> pomList = struktura.IntervalHledani(bod_X, bod_Y, radius);
            stopky.Stop();
            cas = stopky.Elapsed.TotalMilliseconds;
            stopky.Reset();
            return pomList.ToList();
        }
        /// <summary>
        /// Vyhledani bodu, ktery je v nactene strukture nejbliz bodu s.
        /// </summary>
        /// <param name="sx">Souradnice x</param>
        /// <param name="sy">Souradnice y</param>
        /// <returns></returns>
        public Souradnice VyhledejNejblizsi(float sx, float sy)
        {
            if (TypStromu < 1 || TypStromu > 3) // test zda je neco alespon nacteno => existuje pozadovana struktura
                throw new System.NullReferenceException("Není aktivovaná žádná struktura");
            stopky.Start();
            // The timed call covers only the search; the returned point is not copied.
            var pomSouradnice = struktura.VyhledejNejblizsiPrvek(sx, sy);
            stopky.Stop();
            cas = stopky.Elapsed.TotalMilliseconds;
            stopky.Reset();

            return pomSouradnice;
        }
    }
}
