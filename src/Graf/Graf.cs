using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;

namespace DiplomovaPrace
{
    /// <summary>
    /// Enumerating a Graf yields its vertices in vrcholy order. Per-vertex edge lists come from
    /// ZpristupniNasledniky, ZpristupniPredchudce and the Incidence methods.
    /// </summary>
    public class Graf:IEnumerable
    {
        private String nazev;
        /// <summary>
        /// A separate counter, not vrcholy.Count. VlozVrchol, OdeberVrchol and NactiVrcholy keep it
        /// in step.
        /// </summary>
        private int pocetVrcholu = 0;
        /// <summary>
        /// Set by NajdiNejblizsiUzel and NajdiNejblizsiHranu from a mouse position. Kresli draws
        /// both again in highlight colors after everything else.
        /// </summary>
        private Vrchol nejblizsiUzel = null;
        private Hrana nejblizsiHrana = null;
        private Graphics grafika;
        /// <summary>
        /// The end vertex's earliest time, stored by either backward pass. AlgoritmusBaB gives it
        /// to each solution-tree root as its first estimate, so a backward pass must run before the
        /// search.
        /// </summary>
        private double hodnotaCPM = 0;
        private DateTime zacatekProjektu;
        /// <summary>
        /// Number for the next solution-tree key, formatted with D4, so 1 gives V0001 and 12 gives
        /// V0012. Only Init and InitKeepZdroje set it back to 1, so a second AlgoritmusBaB without
        /// them continues the numbering.
        /// </summary>
        private int poradiVrcholuPrastromu=1;
        /// <summary>
        /// Passed to every VykresliUzel call in Kresli.
        /// </summary>
        public Boolean kreslitBaB = false;
        /// <summary>
        /// Besides being saved with the project, it decides the edge label in KresliHranu: a single
        /// duration when it is "CPM", the A-M-B triple otherwise.
        /// </summary>
        private String typOhodnoceniHran = "CPM";
        /// <summary>
        /// Rebuilt by each backward pass from the edges whose total reserve RC is exactly 0 after
        /// rounding. Kresli draws them over the ordinary edges.
        /// </summary>
        public SeznamHran kritickaCesta = new SeznamHran();
        /// <summary>
        /// The open leaves of the solution tree during AlgoritmusBaB.
        /// ziskatIndexListuNejnizsihoCasu picks from it and VytvorNovaSubreseni adds each new
        /// child.
        /// </summary>
        private PoleVrcholu neprozkoumanaReseni = new PoleVrcholu();
        /// <summary>
        /// Length of the best complete schedule found so far. Open nodes whose estimate exceeds it
        /// are not taken. AlgoritmusBaB resets it to MaxValue when it starts.
        /// </summary>
        private double minimumProjektu = Double.MaxValue;

        /// <summary>
        /// Must be sorted by key before lookups by key; VlozHranu, OdeberHranu and OdeberVrchol
        /// sort it when Sorted is false. Its order also fixes the order of the vertex blocks in
        /// naslednici and predchudci.
        /// </summary>
        public PoleVrcholu vrcholy = new PoleVrcholu();
        /// <summary>
        /// Incoming edges grouped by target vertex in vrcholy order. Each vertex's block starts at
        /// IndexPrvnihoPredchudce and holds PocetPredchudcu edges. VlozHranu puts the same Hrana
        /// object into both lists.
        /// </summary>
        public SeznamHran predchudci = new SeznamHran();
        /// <summary>
        /// Outgoing edges grouped by source vertex in vrcholy order, addressed through
        /// IndexPrvnihoNaslednika and PocetNasledniku. The save methods write edges from this list
        /// only, so each edge is stored once.
        /// </summary>
        public SeznamHran naslednici = new SeznamHran();
        public SeznamZdroju zdroje = new SeznamZdroju();
        

        public String Nazev
        {
            get { return nazev; }
            set { nazev = value; }
        }

        public DateTime ZacatekProjektu
        {
            get { return zacatekProjektu; }
            set { zacatekProjektu = value; }
        }

        public String TypOhodnoceniHran
        {
            get { return typOhodnoceniHran; }
            set { typOhodnoceniHran = value; }
        }

        public Hrana NejblizsiHrana
        {
            get { return nejblizsiHrana; }
            set { nejblizsiHrana = value; }
        }

        public Vrchol NejblizsiUzel
        {
            get { return nejblizsiUzel; }
            set { nejblizsiUzel = value; }
        }

        public int PocetVrcholu
        {
            get { return pocetVrcholu; }
            set { pocetVrcholu = value; }
        }

        /// <summary>
        /// Returns 1 and changes nothing when a vertex with the same key exists, else 0. The block
        /// fields are reset because a new vertex has no edges; -1 marks an empty block, and
        /// VlozHranu computes the real start when the first edge arrives.
        /// </summary>
        public int VlozVrchol(Vrchol vrchol)
        {
            int indexUzlu = this.vrcholy.Najdi(vrchol, 0);

            if (indexUzlu >= 0)
            {
                return 1; //uzel již existuje
            }

            vrchol.IndexPrvnihoNaslednika = -1;
            vrchol.PocetNasledniku = 0;
            vrchol.IndexPrvnihoPredchudce = -1;
            vrchol.PocetPredchudcu = 0;
            vrcholy.Insert(vrchol);
            pocetVrcholu++;
            return 0;
        }

        /// <summary>
        /// Returns 0 on success. Returns 1 if either endpoint key is not a vertex, 2 if Najdi
        /// already finds the edge in naslednici, and 3 for an edge from a vertex to itself. The
        /// edge goes into both lists, and the block start of every later vertex moves by one.
        /// </summary>
        public int VlozHranu(Hrana hrana)
        {
            // A probe vertex. Its key is set to each endpoint in turn, and it serves only for
            // lookups.
            Vrchol vrchol = new Vrchol();
            // Lookups by key in vrcholy are done only after this sort.
            if (!vrcholy.Sorted) this.vrcholy.Sort(new CompareKlic(true));
            vrchol.Klic.SetKlic(hrana.Vrchol1.GetKlic());
            Int32 index1 = this.vrcholy.Najdi(vrchol, 0);
            if (index1 <= -1)
            {
                return 1; //neni u nás :-)
            }
            vrchol.Klic.SetKlic(hrana.Vrchol2.GetKlic());
            Int32 index2 = this.vrcholy.Najdi(vrchol, 0);
            if (index2 <= -1)
            {
                return 1;
            }
            if (this.naslednici.Najdi(hrana, 0) >= 0) return 2;
            if (hrana.Vrchol1.GetKlic()==hrana.Vrchol2.GetKlic()) return 3;
            vrchol = (Vrchol)this.vrcholy[index1];
            if (this.naslednici.Count > 0)
            {
                Int32 indexVlozeni = -1;

                // A vertex that already has successors gets the new edge at the start of its
                // block, so only an empty block needs a position. It goes right after the block of
                // the nearest earlier vertex with successors, or at 0 if there is none. Example: A
                // holds indexes 0–1 and C holds 2; adding B's first edge scans back to A, inserts
                // at 0 + 2 = 2, and C moves to 3.
                if (vrchol.PocetNasledniku == 0)
                {
                    for (int i = index1 - 1; i >= 0; i--)
                    {
                        if (((Vrchol)(this.vrcholy[i])).PocetNasledniku > 0)
                        {
                            indexVlozeni = ((Vrchol)(this.vrcholy[i])).IndexPrvnihoNaslednika + ((Vrchol)(this.vrcholy[i])).PocetNasledniku;
                            break;
                        }
                    }

                    if (indexVlozeni == -1) indexVlozeni = 0;

                    vrchol.IndexPrvnihoNaslednika = indexVlozeni;
                }
            }
            else
            {
                vrchol.IndexPrvnihoNaslednika = 0;
            }
            this.naslednici.Insert(vrchol.IndexPrvnihoNaslednika, hrana);
            vrchol.PocetNasledniku = vrchol.PocetNasledniku + 1;
            // Blocks of later vertices shift up by one. Vertices without successors are skipped,
            // since their start is recomputed when they get an edge.
            for (int i = index1+1; i < this.vrcholy.Count; i++)
            {
                if (((Vrchol)(this.vrcholy[i])).PocetNasledniku > 0)
                    ((Vrchol)(this.vrcholy[i])).IndexPrvnihoNaslednika = ((Vrchol)(this.vrcholy[i])).IndexPrvnihoNaslednika + 1;
            }

            // The same placement is repeated for the target vertex in predchudci.
            vrchol = (Vrchol)this.vrcholy[index2];
            if (this.predchudci.Count > 0)
            {
                Int32 indexVlozeni = -1;

                if (vrchol.PocetPredchudcu == 0)
                {
                    for (int i = index2 - 1; i >= 0; i--)
                    {
                        if (((Vrchol)(this.vrcholy[i])).PocetPredchudcu > 0)
                        {
                            indexVlozeni = ((Vrchol)(this.vrcholy[i])).IndexPrvnihoPredchudce + ((Vrchol)(this.vrcholy[i])).PocetPredchudcu;
                            break;
                        }
                    }

                    if (indexVlozeni == -1) indexVlozeni = 0;
                    vrchol.IndexPrvnihoPredchudce = indexVlozeni;
                }
            }
            else
            {
                vrchol.IndexPrvnihoPredchudce = 0;
            }
            this.predchudci.Insert(vrchol.IndexPrvnihoPredchudce, hrana);
            vrchol.PocetPredchudcu = vrchol.PocetPredchudcu + 1;
            for (int i = index2 + 1; i < this.vrcholy.Count; i++)
            {
                if (((Vrchol)(this.vrcholy[i])).PocetPredchudcu > 0)
                    ((Vrchol)(this.vrcholy[i])).IndexPrvnihoPredchudce = ((Vrchol)(this.vrcholy[i])).IndexPrvnihoPredchudce + 1;
            }

            return 0;
        }

        /// <summary>
        /// Yields the incoming edges of the given vertex. The argument must be the vertex object
        /// held in vrcholy, because a probe carrying only a key has no block start or count. A
        /// count of 0 gives an empty range even when the start is -1.
        /// </summary>
        public IEnumerator GetEnumerator(Vrchol vrchol)
        {
            for (Int32 i = vrchol.IndexPrvnihoPredchudce; i < vrchol.IndexPrvnihoPredchudce + vrchol.PocetPredchudcu; i++)
            {
                yield return this.predchudci[i];
            }
        }

        /// <summary>
        /// Same range as GetEnumerator(Vrchol), but returned as an IEnumerable so it can be used in
        /// foreach.
        /// </summary>
        public IEnumerable ZpristupniPredchudce(Vrchol vrchol)//tato funkce vraci kolekci hran
        {
            for (Int32 i = vrchol.IndexPrvnihoPredchudce; i < vrchol.IndexPrvnihoPredchudce + vrchol.PocetPredchudcu; i++)
            {
                {
                    yield return this.predchudci[i];
                }
            }
        }

        public IEnumerable ZpristupniNasledniky(Vrchol vrchol)//tato funkce vraci kolekci hran
        {
            for (Int32 i = vrchol.IndexPrvnihoNaslednika; i < vrchol.IndexPrvnihoNaslednika + vrchol.PocetNasledniku; i++)
            {
                {
                    yield return this.naslednici[i];
                }
            }
        }

        /// <summary>
        /// Returns 1 if there are no edges, if an endpoint is not a vertex, or if no matching edge
        /// is found in a block; otherwise 0. The edge is identified by its endpoint keys, not by
        /// reference.
        /// </summary>
        public int OdeberHranu(Hrana hrana)
        {
            if (this.naslednici.Count <= 0) return 1;
            Vrchol vrchol = new Vrchol();
            if (!vrcholy.Sorted) this.vrcholy.Sort(new CompareKlic(true));
            vrchol.Klic.SetKlic(hrana.Vrchol1.GetKlic());
            Int32 index1 = this.vrcholy.Najdi(vrchol, 0);
            if (index1 <= -1)
            {
                return 1; //neni u nás :-)
            }
            vrchol.Klic.SetKlic(hrana.Vrchol2.GetKlic());
            Int32 index2 = this.vrcholy.Najdi(vrchol, 0);
            if (index2 <= -1)
            {
                return 1;
            }
            vrchol = (Vrchol)this.vrcholy[index1];

            // uzel je spojen s dalším uzlem 
            Int32 pocetNasledniku = vrchol.PocetNasledniku;
            Int32 indexOdebrani = -1;
            // Searches only the source's block, comparing each edge's target key with the target
            // vertex's key; the first match is taken.
            for (int i = vrchol.IndexPrvnihoNaslednika; i < vrchol.IndexPrvnihoNaslednika + pocetNasledniku; i++)
            {
                if (((Hrana)(this.naslednici[i])).Vrchol2.GetKlic() == ((Vrchol)(this.vrcholy[index2])).Klic.GetKlic())
                {
                    indexOdebrani = i;
                    break;
                }
            }
            if (indexOdebrani == -1) return 1;
            this.naslednici[indexOdebrani] = null;
            this.naslednici.RemoveAt(indexOdebrani);

            vrchol.PocetNasledniku = vrchol.PocetNasledniku - 1;
            // An emptied block gets -1, the same marker VlozVrchol sets, so VlozHranu will place
            // it again later.
            if (vrchol.PocetNasledniku == 0) vrchol.IndexPrvnihoNaslednika = -1;
            // After RemoveAt, later blocks in naslednici sit one slot lower, so their starts move
            // down by one.
            for (int i = index1 + 1; i < this.vrcholy.Count; i++)
            {
                if (((Vrchol)(this.vrcholy[i])).PocetNasledniku > 0)
                    ((Vrchol)(this.vrcholy[i])).IndexPrvnihoNaslednika = ((Vrchol)(this.vrcholy[i])).IndexPrvnihoNaslednika - 1;
            }
            // ---------------------------------------------------------------------------------------------

            // uzel je spojen s dalším uzlem
            vrchol = (Vrchol)this.vrcholy[index2];
            // Same search and shift on the target's block in predchudci, this time matching the
            // source key.
            pocetNasledniku = vrchol.PocetPredchudcu;
            indexOdebrani = -1;
            for (int i = vrchol.IndexPrvnihoPredchudce; i < vrchol.IndexPrvnihoPredchudce + pocetNasledniku; i++)
            {
                if (((Hrana)(this.predchudci[i])).Vrchol1.GetKlic() == ((Vrchol)(this.vrcholy[index1])).Klic.GetKlic())
                {
                    indexOdebrani = i;
                    break;
                }
            }
            if (indexOdebrani == -1) return 1;
            this.predchudci[indexOdebrani] = null;
            this.predchudci.RemoveAt(indexOdebrani);

            vrchol.PocetPredchudcu = vrchol.PocetPredchudcu - 1;
            if (vrchol.PocetPredchudcu == 0) vrchol.IndexPrvnihoPredchudce = -1;
            for (int i = index2 + 1; i < this.vrcholy.Count; i++)
            {
                if (((Vrchol)(this.vrcholy[i])).PocetPredchudcu > 0)
                    ((Vrchol)(this.vrcholy[i])).IndexPrvnihoPredchudce = ((Vrchol)(this.vrcholy[i])).IndexPrvnihoPredchudce - 1;
            }
            // ---------------------------------------------------------------------------------------------


            return 0;
        }

        public int OdeberVrchol(Vrchol vrchol)
        {
            // Removes every edge at the vertex through OdeberHranu, then the vertex itself.
            // Returns 1 when the vertex is not found. Each count is read before its loop because
            // every removal lowers it.
            if (!vrcholy.Sorted) this.vrcholy.Sort(new CompareKlic(true));
            Int32 index = this.vrcholy.Najdi(vrchol, 0);
            if (index < 0)
            {
                return 1; //neni u nás :-)
            }
            // uzel je spojen s dalším uzlem 
            Int32 pocetNasledniku = ((Vrchol)(this.vrcholy[index])).PocetNasledniku;
            Hrana hrana;
            // Each pass takes the edge at the start of the block. Removing it moves the next edge
            // into that slot, so the start index stays valid until the block is empty.
            for (int i = 0; i < pocetNasledniku; i++)
            {
                hrana = ((Hrana)this.naslednici[((Vrchol)(this.vrcholy[index])).IndexPrvnihoNaslednika]);
                if (!(OdeberHranu(hrana) > -1))//jelikož bude je pokaždé nasledníkem 0 budeme mazat vždy tu první hranu
                {
                    return 1;
                }
            }

            pocetNasledniku = ((Vrchol)(this.vrcholy[index])).PocetPredchudcu;
            for (int i = 0; i < pocetNasledniku; i++)
            {
                hrana = ((Hrana)this.predchudci[((Vrchol)(this.vrcholy[index])).IndexPrvnihoPredchudce]);
                if (!(OdeberHranu(hrana) > -1))//jelikož bude je pokaždé nasledníkem 0 budeme mazat vždy tu první hranu
                {
                    return 1;
                }
            }

            
            // The vertex goes only after its edges, because OdeberHranu looks up both endpoints in
            // vrcholy. Block starts point into the edge lists, so removing an entry from vrcholy
            // does not shift them.
            this.vrcholy[index] = null;
            this.vrcholy.RemoveAt(index);
            pocetVrcholu--;
            return 0;
        }

        /// <summary>
        /// Returns the first vertex in vrcholy order without predecessors, or null when there is
        /// none, for example in an empty graph.
        /// </summary>
        public Vrchol ZpristupniPocatecniUzel()
        {
            foreach (Vrchol vrchol in this.vrcholy)
            {
                if (vrchol.PocetPredchudcu == 0) return vrchol;
            }
            return null;
        }

        /// <summary>
        /// Pushes each successor's SouradniceY down to at least the largest SouradniceY among its
        /// predecessors, walking recursively along every outgoing path.
        /// </summary>
        public void Prohlidka(Vrchol vrchol)
        {
            // For each outgoing edge, the vertex being visited is raised to the largest
            // SouradniceY among the source vertices of its own incoming edges, counting from 0.
            // The walk then moves to that edge's target. A vertex without successors is never
            // changed, because the raise happens inside the loop over outgoing edges. A vertex
            // reached by several paths is processed once per path.
            if (vrchol.PocetNasledniku>0)
            {
                Int32 max;
                foreach (Hrana hrana in ZpristupniNasledniky(vrchol))
                {
                    max = 0;
                    foreach (Hrana predchudce in ZpristupniPredchudce(vrchol))
                    {
                        Vrchol vrch = new Vrchol(predchudce.Vrchol1.GetKlic());
                        vrch = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrch, 0)];
                        if (vrch.SouradniceY > max) max = vrch.SouradniceY;
                    }
                    if (vrchol.SouradniceY < max) vrchol.SouradniceY = max;
                    Vrchol vrch2 = new Vrchol(hrana.Vrchol2.GetKlic());
                    vrch2 = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrch2, 0)];
                    Prohlidka(vrch2);
                }
            }
        }

        public int VlozZdroj(Zdroj zdroj)
        {
            // Returns 1 without adding when zdroje already matches the resource, else 0.
            // OdeberZdroj mirrors this and returns 1 when nothing matches.
            if (this.zdroje.Najdi(zdroj, 0) >= 0) return 1;
            this.zdroje.Add(zdroj);

            return 0;
        }

        public int OdeberZdroj(Zdroj zdroj)
        {
            Int32 index = this.zdroje.Najdi(zdroj, 0);
            if (index < 0) return 1;
            this.zdroje.RemoveAt(index);
            return 0;
        }

        public void InitGraphics(Graphics g)
        {
            this.grafika = g;
        }

        public void Init()
        {
            // Clears the whole project, resources included, and sets the start date to now.
            // neprozkoumanaReseni and minimumProjektu are left alone, because AlgoritmusBaB resets
            // them itself; the name, rating type and kreslitBaB also keep their values.
            this.ZacatekProjektu = DateTime.Now;
            this.vrcholy.Clear();
            this.naslednici.Clear();
            this.predchudci.Clear();
            this.zdroje.Clear();
            this.kritickaCesta.Clear();
            this.pocetVrcholu = 0;
            this.nejblizsiUzel = null;
            this.nejblizsiHrana = null;
            this.hodnotaCPM = 0;
            this.poradiVrcholuPrastromu = 1;
        }

        public void InitKeepZdroje()
        {
            // Same reset as Init, but zdroje and ZacatekProjektu are kept, so a new network can be
            // built against the existing resources.
            this.vrcholy.Clear();
            this.naslednici.Clear();
            this.predchudci.Clear();
            this.kritickaCesta.Clear();
            this.pocetVrcholu = 0;
            this.nejblizsiUzel = null;
            this.nejblizsiHrana = null;
            this.hodnotaCPM = 0;
            this.poradiVrcholuPrastromu = 1;
        }

        public IEnumerator GetEnumerator()
        {
            for (Int32 i=0;i<vrcholy.Count;i++)
            {
                yield return (Vrchol)this.vrcholy[i];
            }
        }

        /// <summary>
        /// Typed variant of ZpristupniNasledniky; IncidencePredchudci below is the same for
        /// incoming edges.
        /// </summary>
        public IEnumerable IncidenceNaslednici(Vrchol vrchol)//tato funkce vraci kolekci hran
        {
            for (Int32 i = vrchol.IndexPrvnihoNaslednika; i < vrchol.IndexPrvnihoNaslednika + vrchol.PocetNasledniku; i++)
            {
                {
                    yield return (Hrana)this.naslednici[i];
                }
            }
        }

        public IEnumerable IncidencePredchudci(Vrchol vrchol)//tato funkce vraci kolekci hran
        {
            for (Int32 i = vrchol.IndexPrvnihoPredchudce; i < vrchol.IndexPrvnihoPredchudce + vrchol.PocetPredchudcu; i++)
            {
                {
                    yield return (Hrana)this.predchudci[i];
                }
            }
        }

        public void NactiZeSouboru(StreamReader sr)
        {
            // Reads in the order UlozDoSouboru writes: name, rating type, start date, vertices,
            // edges, resources. A date that fails to parse becomes DateTime.MinValue rather than
            // an error, because TryParse sets its out value to the default.
            this.nazev = sr.ReadLine();
            this.typOhodnoceniHran = sr.ReadLine();
            String datum = sr.ReadLine();
            DateTime.TryParse(datum, out this.zacatekProjektu);

            NactiVrcholy(sr);
            NactiHrany(sr);
            NactiZdroje(sr);
        }

        public void NactiZeSouboru(BinaryReader br)
        {
            // Binary counterpart. Strings are length-prefixed by BinaryWriter, and the date is
            // stored as text, as in the text format.
            this.nazev = br.ReadString();
            this.typOhodnoceniHran = br.ReadString();
            String datum = br.ReadString();
            DateTime.TryParse(datum, out this.zacatekProjektu);

            NactiVrcholy(br);
            NactiHrany(br);
            NactiZdroje(br);
        }

        public void UlozDoSouboru(StreamWriter sw)
        {
            sw.WriteLine(this.nazev);
            sw.WriteLine(this.typOhodnoceniHran);
            sw.WriteLine(this.ZacatekProjektu.ToString());

            UlozVrcholy(sw);
            UlozHrany(sw);
            UlozZdroje(sw);
        }

        public void UlozDoSouboru(BinaryWriter bw)
        {
            bw.Write(this.nazev);
            bw.Write(this.typOhodnoceniHran);
            bw.Write(this.zacatekProjektu.ToString());

            UlozVrcholy(bw);
            UlozHrany(bw);
            UlozZdroje(bw);
        }

        public void NactiVrcholy(StreamReader sr)
        {
            // If reading fails, vrcholy is left empty and the exception is rethrown. On success
            // pocetVrcholu takes the count that Nacti returns.
            this.vrcholy.Clear();
            try
            {
                this.pocetVrcholu = this.vrcholy.Nacti(sr);
            }
            catch (Exception)
            {
                this.vrcholy.Clear();
                throw;
            }
        }

        public void NactiVrcholy(BinaryReader br)
        {
            this.vrcholy.Clear();
            try
            {
                this.pocetVrcholu = this.vrcholy.Nacti(br);
            }
            catch (Exception)
            {
                this.vrcholy.Clear();
                throw;
            }
        }

        public void UlozVrcholy(StreamWriter sw)
        {
            this.vrcholy.Uloz(sw);
        }

        public void UlozVrcholy(BinaryWriter bw)
        {
            this.vrcholy.Uloz(bw);
        }

        public void NactiHrany(StreamReader sr)
        {
            // Vertices must be loaded first. Each edge goes through VlozHranu, which rebuilds the
            // block indexes, and its return code is ignored here. So an edge with an unknown
            // endpoint, a duplicate or a self-loop is left out without an error. On failure both
            // edge lists are emptied and the exception passes on.
            this.predchudci.Clear();
            this.naslednici.Clear();
            try
            {
                // The first line holds the edge count written by UlozHrany. Int32.Parse throws on
                // a missing or non-numeric line, which lands in the catch.
                Int32 pocet = Int32.Parse(sr.ReadLine());
                for (int a = 0; a < pocet; a++)
                {
                    Hrana hrana = new Hrana();
                    hrana.Nacti(sr);
                    this.VlozHranu(hrana);
                }
            }
            catch (Exception)
            {
                this.predchudci.Clear();
                this.naslednici.Clear();
                throw;
            }
        }

        public void NactiHrany(BinaryReader br)
        {
            this.predchudci.Clear();
            this.naslednici.Clear();
            try
            {
                Int32 pocet = br.ReadInt32();
                for (int a = 0; a < pocet; a++)
                {
                    Hrana hrana = new Hrana();
                    hrana.Nacti(br);
                    this.VlozHranu(hrana);
                }
            }
            catch (Exception)
            {
                this.predchudci.Clear();
                this.naslednici.Clear();
                throw;
            }
        }

        public void UlozHrany(StreamWriter sw)
        {
            // Writes the count, then each edge in naslednici order. Loading them back through
            // VlozHranu rebuilds both lists from this one.
            sw.WriteLine(this.naslednici.Count);
            foreach (Hrana hrana in this.naslednici)
            {
                hrana.Uloz(sw);
            }
        }

        public void UlozHrany(BinaryWriter bw)
        {
            bw.Write(this.naslednici.Count);
            foreach (Hrana hrana in this.naslednici)
            {
                hrana.Uloz(bw);
            }
        }

        public void NactiZdroje(StreamReader sr)
        {
            // Unlike the binary reader, this wraps any failure in a new Exception with the
            // original as its inner exception. VlozZdroj skips duplicate resources.
            this.zdroje.Clear();
            try
            {
                Int32 pocet = Int32.Parse(sr.ReadLine());
                Zdroj zdroj;
                for (int a = 0; a < pocet; a++)
                {
                    zdroj = new Zdroj();
                    zdroj.Nacti(sr);
                    this.VlozZdroj(zdroj);
                }
            }
            catch (Exception ex)
            {
                this.zdroje.Clear();
                throw new Exception("Špatný formát souboru", ex);
            }
        }

        public void NactiZdroje(BinaryReader br)
        {
            this.zdroje.Clear();
            try
            {
                Int32 pocet = br.ReadInt32();
                Zdroj zdroj;
                for (int a = 0; a < pocet; a++)
                {
                    zdroj = new Zdroj();
                    zdroj.Nacti(br);
                    this.VlozZdroj(zdroj);
                }
            }
            catch (Exception)
            {
                this.zdroje.Clear();
                throw;
            }
        }

        public void UlozZdroje(StreamWriter sw)
        {
            // Same count-then-items layout as UlozHrany.
            sw.WriteLine(this.zdroje.Count);
            foreach (Zdroj zdroj in this.zdroje)
            {
                zdroj.Uloz(sw);
            }
        }

        public void UlozZdroje(BinaryWriter bw)
        {
            bw.Write(this.zdroje.Count);
            foreach (Zdroj zdroj in this.zdroje)
            {
                zdroj.Uloz(bw);
            }
        }

        //forward propagation
        public double AlgoritmusTopologickehoUsporadani(Boolean kontrola)
        {
            // Forward pass of the critical path method: vertices whose incoming edges are all
            // processed are taken one by one. It returns the largest earliest time, or a negative
            // code. -1 means more than one start and -2 more than one end (both only with
            // kontrola), -3 no start, -4 no end, -5 vertices left over by a cycle, and -6 a
            // processed vertex missing from the working list.
            TopologickeUsporadaniVrchol start=null;
            Boolean end=false;
            Double doba = 0;
            PoleTopologickeUsporadani grafVrcholy = new PoleTopologickeUsporadani();
            PoleTopologickeUsporadani mnozinaM = new PoleTopologickeUsporadani();

            TopologickeUsporadaniVrchol pom2;
            foreach (Vrchol vrcholGrafu in vrcholy)//iterace pres vrcholy
            {
                pom2 = new TopologickeUsporadaniVrchol(vrcholGrafu);
                // OhodnoceniC counts the incoming edges not yet processed, and a vertex becomes
                // ready when it reaches 0. Earliest times start at -infinity so that the first
                // real time reaching a vertex always wins.
                pom2.OhodnoceniC = pom2.Vrchol.PocetPredchudcu;
                pom2.Vrchol.MinimalniCas = Double.NegativeInfinity;
                pom2.Vrchol.SigmaMin = Double.NegativeInfinity;
                
                // Without kontrola, a vertex with no edges at all is left out, so it can be
                // neither start nor end and does not block the cycle test.
                if (!kontrola && pom2.Vrchol.PocetPredchudcu == 0 && pom2.Vrchol.PocetNasledniku == 0) continue;
                grafVrcholy.Insert(pom2);
                // With kontrola false, several sources are accepted and the last one in vrcholy
                // order becomes start. Only that one gets time 0, and -infinity plus a duration is
                // still -infinity, so paths from the other sources set no times.
                if (pom2.Vrchol.PocetPredchudcu == 0)
                {
                    if (start != null && kontrola) return -1;//v grafu je více než jeden počáteční vrchol - chyba
                    start = pom2;
                    start.OhodnoceniC = 0;
                }

                if (pom2.Vrchol.PocetNasledniku == 0)
                {
                    if (end && kontrola) return -2;//v grafu je více než jeden koncový vrchol - chyba
                    end = true;
                }
            }

            if (start == null) return -3;//v grafu nemáme počáteční vrchol - chyba
            if (!end) return -4;//v grafu nemáme koncový vrchol - chyba

            // Sorted by key so that Najdi can find a vertex's wrapper from an edge endpoint.
            grafVrcholy.Sort(new CompareKlicTU(true));
            start.CasoveOhodnoceni = 0;
            start.Vrchol.MinimalniCas = 0;
            start.Vrchol.SigmaMin = 0;
            // Fills mnozinaM with every wrapper whose counter is 0; at this point those are
            // exactly the sources.
            VyberVrcholuTU(grafVrcholy, mnozinaM);
            
            TopologickeUsporadaniVrchol naslednik;
            Hrana hranaX;
            int indexVrcholu1Hrany = -1;
            int indexNasledniku;
            TopologickeUsporadaniVrchol vrchol1grafu = null;

            // Example: edges S→X 3, S→Y 2, Y→X 4. Processing S gives X time 3 and Y time 2, and X
            // still waits on one edge. Processing Y raises X to 6, and 6 is returned.
            while (mnozinaM.Count > 0)//dokud není množina vrcholů M s nulovým ohodnocením prázdná
            {
                start = (TopologickeUsporadaniVrchol)mnozinaM[0];
                indexVrcholu1Hrany = -1;

                for (indexNasledniku = start.Vrchol.IndexPrvnihoNaslednika; indexNasledniku < start.Vrchol.IndexPrvnihoNaslednika + start.Vrchol.PocetNasledniku; indexNasledniku++)
                {
                    hranaX = (Hrana)this.naslednici[indexNasledniku];
                    vrchol1grafu = new TopologickeUsporadaniVrchol();
                    vrchol1grafu.Vrchol.Klic.SetKlic(hranaX.Vrchol2.GetKlic());
                    indexVrcholu1Hrany = grafVrcholy.Najdi(vrchol1grafu, 0);
                    if (indexVrcholu1Hrany < 0) MessageBox.Show("TopolUspor chyba - 001");
                    naslednik = (TopologickeUsporadaniVrchol)grafVrcholy[indexVrcholu1Hrany];
                    naslednik.OhodnoceniC = naslednik.OhodnoceniC - 1;

                    // Keeps the longest path, so a successor's time only grows. Its SigmaMin
                    // follows the same edge and adds that activity's PERT variance ((B - A) / 6)²;
                    // for example A = 2 and B = 8 add 1.
                    if (start.Vrchol.MinimalniCas + hranaX.Data.Ohodnoceni > naslednik.Vrchol.MinimalniCas)
                    {
                        naslednik.Vrchol.MinimalniCas = start.Vrchol.MinimalniCas + hranaX.Data.Ohodnoceni;
                        naslednik.Vrchol.SigmaMin = start.Vrchol.SigmaMin + Math.Pow(hranaX.Data.B - hranaX.Data.A, 2) / 36;

                        // Keeps the largest earliest time reached, which is the end vertex's time,
                        // the project length.
                        doba = Math.Max(doba, naslednik.Vrchol.MinimalniCas);
                    }
                }

                indexVrcholu1Hrany = grafVrcholy.Najdi(start, 0);
                if (indexVrcholu1Hrany < 0)
                {
                    MessageBox.Show("TopolUspor chyba - 002\n" + start.Vrchol.Klic.GetKlic());
                    return -6;
                }
                // The processed vertex leaves both lists before VyberVrcholuTU runs again, so it
                // is never picked twice. Vertices whose counters just dropped to 0 join the end of
                // mnozinaM.
                grafVrcholy.RemoveAt(indexVrcholu1Hrany);
                mnozinaM.RemoveAt(0);
                VyberVrcholuTU(grafVrcholy, mnozinaM);
            }
            // Any vertex still here never had its counter reach 0, so it lies on or behind a
            // cycle.
            if (grafVrcholy.Count > 0) return -5;//neni to strom chyba
            return doba;
        }

        public double AlgoritmusTopologickehoUsporadani(Boolean kontrola, VypocetPostup postup)
        {
            // Same forward pass and return codes as the overload above. It also writes the start
            // and every time that grows, with old and new value, into postup.
            TopologickeUsporadaniVrchol start = null;
            Boolean end = false;
            Double doba = 0;

            postup.Vloz("Vypočítáme nejdříve možné začátky všech činností");
            postup.Vloz("Čas nejdříve možného začátku všech uzlů nastavíme na -nekonečno.");

            PoleTopologickeUsporadani grafVrcholy = new PoleTopologickeUsporadani();
            PoleTopologickeUsporadani mnozinaM = new PoleTopologickeUsporadani();

            TopologickeUsporadaniVrchol pom2;
            foreach (Vrchol vrcholGrafu in vrcholy)//iterace pres vrcholy
            {
                pom2 = new TopologickeUsporadaniVrchol(vrcholGrafu);
                pom2.OhodnoceniC = pom2.Vrchol.PocetPredchudcu;
                pom2.Vrchol.MinimalniCas = Double.NegativeInfinity;
                pom2.Vrchol.SigmaMin = Double.NegativeInfinity;

                if (!kontrola && pom2.Vrchol.PocetPredchudcu == 0 && pom2.Vrchol.PocetNasledniku == 0) continue;
                grafVrcholy.Insert(pom2);
                if (pom2.Vrchol.PocetPredchudcu == 0)
                {
                    if (start != null && kontrola) return -1;//v grafu je více než jeden počáteční vrchol - chyba
                    start = pom2;
                    start.OhodnoceniC = 0;
                }

                if (pom2.Vrchol.PocetNasledniku == 0)
                {
                    if (end && kontrola) return -2;//v grafu je více než jeden koncový vrchol - chyba
                    end = true;
                }
            }

            if (start == null) return -3;//v grafu nemáme počáteční vrchol - chyba
            if (!end) return -4;//v grafu nemáme koncový vrchol - chyba

            grafVrcholy.Sort(new CompareKlicTU(true));
            start.CasoveOhodnoceni = 0;
            start.Vrchol.MinimalniCas = 0;
            start.Vrchol.SigmaMin = 0;

            postup.Vloz("Počáteční uzel: " + start.Vrchol.Nazev + " má nejdříve možný začátek: 0.");

            VyberVrcholuTU(grafVrcholy, mnozinaM);
            
            TopologickeUsporadaniVrchol naslednik;
            Hrana hranaX;
            int indexVrcholu1Hrany = -1;
            int indexNasledniku;
            TopologickeUsporadaniVrchol vrchol1grafu = null;

            while (mnozinaM.Count > 0)//dokud není množina vrcholů M s nulovým ohodnocením prázdná
            {
                start = (TopologickeUsporadaniVrchol)mnozinaM[0];
                indexVrcholu1Hrany = -1;

                for (indexNasledniku = start.Vrchol.IndexPrvnihoNaslednika; indexNasledniku < start.Vrchol.IndexPrvnihoNaslednika + start.Vrchol.PocetNasledniku; indexNasledniku++)
                {
                    hranaX = (Hrana)this.naslednici[indexNasledniku];
                    vrchol1grafu = new TopologickeUsporadaniVrchol();
                    vrchol1grafu.Vrchol.Klic.SetKlic(hranaX.Vrchol2.GetKlic());
                    indexVrcholu1Hrany = grafVrcholy.Najdi(vrchol1grafu, 0);
                    if (indexVrcholu1Hrany < 0) MessageBox.Show("TopolUspor chyba - 001");
                    naslednik = (TopologickeUsporadaniVrchol)grafVrcholy[indexVrcholu1Hrany];
                    naslednik.OhodnoceniC = naslednik.OhodnoceniC - 1;

                    if (start.Vrchol.MinimalniCas + hranaX.Data.Ohodnoceni > naslednik.Vrchol.MinimalniCas)
                    {
                        postup.Vloz("Uzel " + naslednik.Vrchol.Nazev + " - Původní ohodnocení: " + naslednik.Vrchol.MinimalniCas + " Nové ohodnocení: " + (start.Vrchol.MinimalniCas + hranaX.Data.Ohodnoceni));
                        naslednik.Vrchol.MinimalniCas = start.Vrchol.MinimalniCas + hranaX.Data.Ohodnoceni;
                        naslednik.Vrchol.SigmaMin = start.Vrchol.SigmaMin + Math.Pow(hranaX.Data.B - hranaX.Data.A, 2) / 36;

                        doba = Math.Max(doba, naslednik.Vrchol.MinimalniCas);
                    }
                }

                indexVrcholu1Hrany = grafVrcholy.Najdi(start, 0);
                if (indexVrcholu1Hrany < 0)
                {
                    MessageBox.Show("TopolUspor chyba - 002\n" + start.Vrchol.Klic.GetKlic());
                    return -6;
                }
                grafVrcholy.RemoveAt(indexVrcholu1Hrany);
                mnozinaM.RemoveAt(0);
                VyberVrcholuTU(grafVrcholy, mnozinaM);
            }
            if (grafVrcholy.Count > 0) return -5;//neni to strom chyba
            return doba;

        }

        public double AlgoritmusTopologickehoUsporadaniMin(Boolean kontrola)
        {
            // Shortest-path version of the forward pass. Each vertex's MaximalniCas is overwritten
            // with the shortest distance from the start, lowered from +infinity. MinimalniCas and
            // SigmaMin are not touched, and the return codes match the longest-path pass.
            TopologickeUsporadaniVrchol start = null;
            Boolean end = false;
            Double doba = 0;
            PoleTopologickeUsporadani grafVrcholy = new PoleTopologickeUsporadani();
            PoleTopologickeUsporadani mnozinaM = new PoleTopologickeUsporadani();

            TopologickeUsporadaniVrchol pom2;
            foreach (Vrchol vrcholGrafu in vrcholy)//iterace pres vrcholy
            {
                pom2 = new TopologickeUsporadaniVrchol(vrcholGrafu);
                pom2.OhodnoceniC = pom2.Vrchol.PocetPredchudcu;
                pom2.Vrchol.MaximalniCas = Double.PositiveInfinity;

                if (!kontrola && pom2.Vrchol.PocetPredchudcu == 0 && pom2.Vrchol.PocetNasledniku == 0) continue;
                grafVrcholy.Insert(pom2);
                if (pom2.Vrchol.PocetPredchudcu == 0)
                {
                    if (start != null && kontrola) return -1;//v grafu je více než jeden počáteční vrchol - chyba
                    start = pom2;
                    start.OhodnoceniC = 0;
                }

                if (pom2.Vrchol.PocetNasledniku == 0)
                {
                    if (end && kontrola) return -2;//v grafu je více než jeden koncový vrchol - chyba
                    end = true;
                }
            }

            if (start == null) return -3;//v grafu nemáme počáteční vrchol - chyba
            if (!end) return -4;//v grafu nemáme koncový vrchol - chyba

            grafVrcholy.Sort(new CompareKlicTU(true));
            start.CasoveOhodnoceni = 0;
            start.Vrchol.MaximalniCas = 0;
            VyberVrcholuTU(grafVrcholy, mnozinaM);

            TopologickeUsporadaniVrchol naslednik;
            Hrana hranaX;
            int indexVrcholu1Hrany = -1;
            int indexNasledniku;
            TopologickeUsporadaniVrchol vrchol1grafu = null;

            while (mnozinaM.Count > 0)//dokud není množina vrcholů M s nulovým ohodnocením prázdná
            {
                start = (TopologickeUsporadaniVrchol)mnozinaM[0];
                indexVrcholu1Hrany = -1;

                for (indexNasledniku = start.Vrchol.IndexPrvnihoNaslednika; indexNasledniku < start.Vrchol.IndexPrvnihoNaslednika + start.Vrchol.PocetNasledniku; indexNasledniku++)
                {
                    hranaX = (Hrana)this.naslednici[indexNasledniku];
                    vrchol1grafu = new TopologickeUsporadaniVrchol();
                    vrchol1grafu.Vrchol.Klic.SetKlic(hranaX.Vrchol2.GetKlic());
                    indexVrcholu1Hrany = grafVrcholy.Najdi(vrchol1grafu, 0);
                    if (indexVrcholu1Hrany < 0) MessageBox.Show("TopolUspor chyba - 001");
                    naslednik = (TopologickeUsporadaniVrchol)grafVrcholy[indexVrcholu1Hrany];
                    naslednik.OhodnoceniC = naslednik.OhodnoceniC - 1;

                    // A successor's value only gets smaller, and +infinity at the start means the
                    // first edge reaching it always sets it.
                    if (start.Vrchol.MaximalniCas + hranaX.Data.Ohodnoceni < naslednik.Vrchol.MaximalniCas)
                    {
                        naslednik.Vrchol.MaximalniCas = start.Vrchol.MaximalniCas + hranaX.Data.Ohodnoceni;

                        // Only the end vertex gives the result, the shortest distance to it.
                        if (naslednik.Vrchol.PocetNasledniku == 0) doba = naslednik.Vrchol.MaximalniCas;
                    }
                }

                indexVrcholu1Hrany = grafVrcholy.Najdi(start, 0);
                if (indexVrcholu1Hrany < 0)
                {
                    MessageBox.Show("TopolUspor chyba - 002\n" + start.Vrchol.Klic.GetKlic());
                    return -6;
                }
                grafVrcholy.RemoveAt(indexVrcholu1Hrany);
                mnozinaM.RemoveAt(0);
                VyberVrcholuTU(grafVrcholy, mnozinaM);
            }
            if (grafVrcholy.Count > 0) return -5;//neni to strom chyba
            return doba;

        }

        //backward propagation
        public Int32 AlgoritmusTopologickehoUsporadani2(VypocetPostup postup)
        {
            // Backward pass: latest times from the end vertex toward the start, then reserves and
            // kritickaCesta. It reads MinimalniCas, so a forward pass must run first. Returns 0,
            // or a positive code: 1 more than one vertex without successors, 2 more than one
            // without predecessors, 3 none without successors, 4 none without predecessors, 5
            // vertices left unprocessed, 6 a processed vertex missing from the working list. There
            // is no kontrola flag, so a vertex with no edges counts as both start and end.
            TopologickeUsporadaniVrchol konec = null;
            Boolean pocatek = false;
            PoleTopologickeUsporadani grafVrcholy = new PoleTopologickeUsporadani();
            PoleTopologickeUsporadani mnozinaM = new PoleTopologickeUsporadani();

            TopologickeUsporadaniVrchol pom2;
            foreach (Vrchol vrcholGrafu in vrcholy)//iterace pres vrcholy
            {
                pom2 = new TopologickeUsporadaniVrchol(vrcholGrafu);
                // Here the counter holds the outgoing edges not yet processed, so vertices become
                // ready from the end backward.
                pom2.OhodnoceniC = pom2.Vrchol.PocetNasledniku;//pocet nasledniku byl puvodne PocetPredchudcu
                pom2.Vrchol.MaximalniCas = Double.PositiveInfinity;
                pom2.Vrchol.SigmaMax = Double.PositiveInfinity;
                grafVrcholy.Insert(pom2);
                if (pom2.Vrchol.PocetNasledniku == 0)//prohozeno s PocetPredchudcu
                {
                    if (konec != null) return 1;//v grafu je více než jeden počáteční vrchol - chyba
                    konec = pom2;
                    konec.OhodnoceniC = 0;
                    // The end vertex's latest time is set to its earliest time, the project
                    // length, and hodnotaCPM keeps the same value.
                    konec.Vrchol.MaximalniCas = konec.Vrchol.MinimalniCas;

                    konec.Vrchol.SigmaMax = 0;
                    hodnotaCPM = konec.Vrchol.MinimalniCas;
                }

                if (pom2.Vrchol.PocetPredchudcu == 0)
                {
                    if (pocatek) return 2;//v grafu je více než jeden koncový vrchol - chyba
                    pocatek = true;
                }
            }

            if (konec == null) return 3;//v grafu nemáme počáteční vrchol - chyba
            if (!pocatek) return 4;//v grafu nemáme koncový vrchol - chyba

            grafVrcholy.Sort(new CompareKlicTU(true));
            konec.CasoveOhodnoceni = 0;
            postup.Vloz("Čas nejpozději možného ukončení projektu: " + hodnotaCPM);
            postup.Vloz("Vypočítáme nejpozději možné ukončení všech činností");
            postup.Vloz("Koncový uzel: " + konec.Vrchol.Nazev + " má nejpozději možné ukončení: " + hodnotaCPM);
            VyberVrcholuTU(grafVrcholy, mnozinaM);
            
            TopologickeUsporadaniVrchol predchudce;
            Hrana hranaX;
            int indexVrcholu1Hrany = -1;
            int indexPredchudce;
            TopologickeUsporadaniVrchol vrchol1grafu = null;

            while (mnozinaM.Count > 0)//dokud není množina vrcholů M s nulovým ohodnocením prázdná
            {
                konec = (TopologickeUsporadaniVrchol)mnozinaM[0];
                indexVrcholu1Hrany = -1;

                for (indexPredchudce = konec.Vrchol.IndexPrvnihoPredchudce; indexPredchudce < konec.Vrchol.IndexPrvnihoPredchudce + konec.Vrchol.PocetPredchudcu; indexPredchudce++)
                {
                    hranaX = (Hrana)this.predchudci[indexPredchudce];
                    vrchol1grafu = new TopologickeUsporadaniVrchol();
                    vrchol1grafu.Vrchol.Klic.SetKlic(hranaX.Vrchol1.GetKlic());//z Vrchol2
                    indexVrcholu1Hrany = grafVrcholy.Najdi(vrchol1grafu, 0);
                    if (indexVrcholu1Hrany < 0) MessageBox.Show("TU2 chyba - 001");
                    predchudce = (TopologickeUsporadaniVrchol)grafVrcholy[indexVrcholu1Hrany];
                    predchudce.OhodnoceniC = predchudce.OhodnoceniC - 1;

                    // Keeps the smallest latest time over all outgoing edges. Example: P reaches
                    // the end at 10 by a 4-day edge and Q, with latest time 5, by a 2-day edge.
                    // These give 6 and 3, and P keeps 3.
                    if (konec.Vrchol.MaximalniCas - hranaX.Data.Ohodnoceni < predchudce.Vrchol.MaximalniCas)
                    {
                        postup.Vloz("Uzel " + predchudce.Vrchol.Nazev + " - Původní ohodnocení: " + predchudce.Vrchol.MaximalniCas + " Nové ohodnocení: " + (konec.Vrchol.MaximalniCas - hranaX.Data.Ohodnoceni));
                        predchudce.Vrchol.MaximalniCas = konec.Vrchol.MaximalniCas - hranaX.Data.Ohodnoceni;
                        predchudce.Vrchol.SigmaMax = konec.Vrchol.SigmaMax + Math.Pow(hranaX.Data.B - hranaX.Data.A, 2) / 36;
                    }
                }

                indexVrcholu1Hrany = grafVrcholy.Najdi(konec, 0);
                if (indexVrcholu1Hrany < 0)
                {
                    MessageBox.Show("TU2 chyba - 002\n" + konec.Vrchol.Klic.GetKlic());
                    return 6;
                }
                grafVrcholy.RemoveAt(indexVrcholu1Hrany);
                mnozinaM.RemoveAt(0);
                VyberVrcholuTU(grafVrcholy, mnozinaM);
            }
            // Reserves need the times from both passes, so they are computed only after the
            // backward loop.
            VypocetRezerv();

            this.kritickaCesta.Clear();

            // An edge is critical when RC equals 0. RC was rounded to two decimals, so tiny
            // floating-point leftovers from the subtractions still compare equal to 0.
            foreach (Hrana hran in naslednici)
            {
                Vrchol vrch1 = new Vrchol();
                Vrchol vrch2 = new Vrchol();
                vrch1.Klic.SetKlic(hran.Vrchol1.GetKlic());
                vrch2.Klic.SetKlic(hran.Vrchol2.GetKlic());
                vrch1 = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrch1, 0)];
                vrch2 = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrch2, 0)];
                if (hran.Data.RC==0) this.kritickaCesta.Add(hran);
            }
            // The cycle check comes after the reserves and kritickaCesta are rebuilt, so both have
            // already changed when 5 is returned.
            if (grafVrcholy.Count > 0) return 5;//neni to strom chyba
            return 0;

        }

        public Int32 AlgoritmusTopologickehoUsporadani2()
        {
            // Same backward pass, return codes and kritickaCesta rebuild as the overload above,
            // without writing steps into postup.
            TopologickeUsporadaniVrchol konec = null;
            Boolean pocatek = false;
            PoleTopologickeUsporadani grafVrcholy = new PoleTopologickeUsporadani();
            PoleTopologickeUsporadani mnozinaM = new PoleTopologickeUsporadani();

            TopologickeUsporadaniVrchol pom2;
            foreach (Vrchol vrcholGrafu in vrcholy)//iterace pres vrcholy
            {
                pom2 = new TopologickeUsporadaniVrchol(vrcholGrafu);
                pom2.OhodnoceniC = pom2.Vrchol.PocetNasledniku;//pocet nasledniku byl puvodne PocetPredchudcu
                pom2.Vrchol.MaximalniCas = Double.PositiveInfinity;
                pom2.Vrchol.SigmaMax = Double.PositiveInfinity;
                grafVrcholy.Insert(pom2);
                if (pom2.Vrchol.PocetNasledniku == 0)//prohozeno s PocetPredchudcu
                {
                    if (konec != null) return 1;//v grafu je více než jeden počáteční vrchol - chyba
                    konec = pom2;
                    konec.OhodnoceniC = 0;
                    konec.Vrchol.MaximalniCas = konec.Vrchol.MinimalniCas;

                    konec.Vrchol.SigmaMax = 0;
                    hodnotaCPM = konec.Vrchol.MinimalniCas;
                }

                if (pom2.Vrchol.PocetPredchudcu == 0)
                {
                    if (pocatek) return 2;//v grafu je více než jeden koncový vrchol - chyba
                    pocatek = true;
                }
            }

            if (konec == null) return 3;//v grafu nemáme počáteční vrchol - chyba
            if (!pocatek) return 4;//v grafu nemáme koncový vrchol - chyba

            grafVrcholy.Sort(new CompareKlicTU(true));
            konec.CasoveOhodnoceni = 0;
            VyberVrcholuTU(grafVrcholy, mnozinaM);

            TopologickeUsporadaniVrchol predchudce;
            Hrana hranaX;
            int indexVrcholu1Hrany = -1;
            int indexPredchudce;
            TopologickeUsporadaniVrchol vrchol1grafu = null;

            while (mnozinaM.Count > 0)//dokud není množina vrcholů M s nulovým ohodnocením prázdná
            {
                konec = (TopologickeUsporadaniVrchol)mnozinaM[0];
                indexVrcholu1Hrany = -1;

                for (indexPredchudce = konec.Vrchol.IndexPrvnihoPredchudce; indexPredchudce < konec.Vrchol.IndexPrvnihoPredchudce + konec.Vrchol.PocetPredchudcu; indexPredchudce++)
                {
                    hranaX = (Hrana)this.predchudci[indexPredchudce];
                    vrchol1grafu = new TopologickeUsporadaniVrchol();
                    vrchol1grafu.Vrchol.Klic.SetKlic(hranaX.Vrchol1.GetKlic());//z Vrchol2
                    indexVrcholu1Hrany = grafVrcholy.Najdi(vrchol1grafu, 0);
                    if (indexVrcholu1Hrany < 0) MessageBox.Show("TU2 chyba - 001");
                    predchudce = (TopologickeUsporadaniVrchol)grafVrcholy[indexVrcholu1Hrany];
                    predchudce.OhodnoceniC = predchudce.OhodnoceniC - 1;

                    if (konec.Vrchol.MaximalniCas - hranaX.Data.Ohodnoceni < predchudce.Vrchol.MaximalniCas)
                    {
                        predchudce.Vrchol.MaximalniCas = konec.Vrchol.MaximalniCas - hranaX.Data.Ohodnoceni;
                        predchudce.Vrchol.SigmaMax = konec.Vrchol.SigmaMax + Math.Pow(hranaX.Data.B - hranaX.Data.A, 2) / 36;
                    }
                }

                indexVrcholu1Hrany = grafVrcholy.Najdi(konec, 0);
                if (indexVrcholu1Hrany < 0)
                {
                    MessageBox.Show("TU2 chyba - 002\n" + konec.Vrchol.Klic.GetKlic());
                    return 6;
                }
                grafVrcholy.RemoveAt(indexVrcholu1Hrany);
                mnozinaM.RemoveAt(0);
                VyberVrcholuTU(grafVrcholy, mnozinaM);
            }

            VypocetRezerv();

            this.kritickaCesta.Clear();

            foreach (Hrana hran in naslednici)
            {
                Vrchol vrch1 = new Vrchol();
                Vrchol vrch2 = new Vrchol();
                vrch1.Klic.SetKlic(hran.Vrchol1.GetKlic());
                vrch2.Klic.SetKlic(hran.Vrchol2.GetKlic());
                vrch1 = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrch1, 0)];
                vrch2 = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrch2, 0)];
                if (hran.Data.RC == 0) this.kritickaCesta.Add(hran);
            }
            if (grafVrcholy.Count > 0) return 5;//neni to strom chyba
            return 0;
        }

        private Int32 VyberVrcholuTU(PoleTopologickeUsporadani vrcholyGrafu, PoleTopologickeUsporadani mnozinaM)
        {
            // Appends to mnozinaM every wrapper whose counter is 0 and that mnozinaM does not hold
            // yet. Processed vertices have already left vrcholyGrafu, so they cannot return.
            // Always returns 0.
            foreach (TopologickeUsporadaniVrchol vrchol in vrcholyGrafu)
            {
                if (vrchol.OhodnoceniC == 0)
                {
                    if (mnozinaM.Najdi(vrchol, 0) < 0) mnozinaM.Add(vrchol);
                }
            }
            return 0;
        }
        
        public void VypocetRezerv()
        {
            // For each activity i→j with duration t, using earliest times Min and latest times Max
            // at the vertices: RC = Max(j) - Min(i) - t, RN = max(0, Min(j) - Max(i) - t), RV =
            // Min(j) - Min(i) - t. Example: Min(i) 2, Max(i) 4, Min(j) 7, Max(j) 10 and t 5 give
            // RC 3 and RV 0. RN is also 0, because 7 - 4 - 5 = -2 is raised to 0.
            for (int i = 0; i < naslednici.Count; i++)
            {
                Hrana curEdg = (Hrana)naslednici[i];
                Vrchol vrch = new Vrchol(curEdg.Vrchol1.GetKlic());
                Vrchol vrch2 = new Vrchol(curEdg.Vrchol2.GetKlic());

                vrch = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrch, 0)];
                vrch2 = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrch2, 0)];

                curEdg.Data.RC = vrch2.MaximalniCas - vrch.MinimalniCas - curEdg.Data.Ohodnoceni;
                curEdg.Data.RN = Math.Max(0, vrch2.MinimalniCas - vrch.MaximalniCas - curEdg.Data.Ohodnoceni);
                curEdg.Data.RV = vrch2.MinimalniCas - vrch.MinimalniCas - curEdg.Data.Ohodnoceni;
                // RC is rounded to two decimals by formatting it as a string and parsing it back
                // with Double.Parse, both in the current culture. The backward passes rely on this
                // rounding when they test RC == 0.
                String s = String.Format("{0:F2}", curEdg.Data.RC);
                curEdg.Data.RC = Double.Parse(s);
            }
        }

        public void VypocetRezerv(VypocetPostup postup, NastaveniVzhled nastaveni)
        {
            // Same reserves as VypocetRezerv, but all three values are rounded. Each is written
            // into postup as its subtraction, labelled with the activity's Zkratka when
            // PopisCinnosti is 1 and with Nazev otherwise.
            postup.Vloz(" ");
            postup.Vloz("Výpočet rezerv činností");

            for (int i = 0; i < naslednici.Count; i++)
            {
                Hrana curEdg = (Hrana)naslednici[i];
                Vrchol vrch = new Vrchol(curEdg.Vrchol1.GetKlic());
                Vrchol vrch2 = new Vrchol(curEdg.Vrchol2.GetKlic());

                vrch = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrch, 0)];
                vrch2 = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrch2, 0)];

                // pom is the edge that Najdi finds in naslednici for the same pair of endpoint
                // keys; it supplies only the label.
                Hrana pom = new Hrana(vrch.Klic, vrch2.Klic);
                pom = (Hrana)this.naslednici[this.naslednici.Najdi(pom, 0)];

                curEdg.Data.RC = vrch2.MaximalniCas - vrch.MinimalniCas - curEdg.Data.Ohodnoceni;
                curEdg.Data.RN = Math.Max(0, vrch2.MinimalniCas - vrch.MaximalniCas - curEdg.Data.Ohodnoceni);
                curEdg.Data.RV = vrch2.MinimalniCas - vrch.MinimalniCas - curEdg.Data.Ohodnoceni;

                if (nastaveni.PopisCinnosti == 1) postup.Vloz("Činnost: " + pom.Data.Zkratka);
                else postup.Vloz("Činnost: " + pom.Data.Nazev);

                String s = String.Format("{0:F2}", curEdg.Data.RC);
                curEdg.Data.RC = Double.Parse(s);
                s = String.Format("{0:F2}", curEdg.Data.RN);
                curEdg.Data.RN = Double.Parse(s);
                s = String.Format("{0:F2}", curEdg.Data.RV);
                curEdg.Data.RV = Double.Parse(s);
                // The operands are printed with two decimals while the result is the parsed value,
                // so a line reads like "10.00 - 2.00 - 5.00 = 3".
                postup.Vloz("Celková rezerva = " + String.Format("{0:F2}", vrch2.MaximalniCas) + " - " + String.Format("{0:F2}", vrch.MinimalniCas) + " - " + String.Format("{0:F2}", curEdg.Data.Ohodnoceni) + " = " + curEdg.Data.RC);
                postup.Vloz("Volná rezerva = " + String.Format("{0:F2}", vrch2.MinimalniCas) + " - " + String.Format("{0:F2}", vrch.MinimalniCas) + " - " + String.Format("{0:F2}", curEdg.Data.Ohodnoceni) + " = " + curEdg.Data.RV);
                postup.Vloz("Nezávislá rezerva = " + String.Format("{0:F2}", vrch2.MinimalniCas) + " - " + String.Format("{0:F2}", vrch.MaximalniCas) + " - " + String.Format("{0:F2}", curEdg.Data.Ohodnoceni) + " = " + curEdg.Data.RN);
            }
        }

        private void KopirujSeznam(SeznamZdroju seznam)
        {
            // Copies each project resource into seznam as a new Zdroj with the same name,
            // renewability and both capacities, skipping any that seznam already matches.
            // AlgoritmusBaB tests combinations against such a copy, so subtracting consumption
            // never changes zdroje.
            foreach (Zdroj zdroj in this.zdroje)
            {
                Zdroj novyZdroj = new Zdroj();
                novyZdroj.Nazev = zdroj.Nazev;
                novyZdroj.Obnovitelnost = zdroj.Obnovitelnost;
                novyZdroj.PuvodniKapacita = zdroj.PuvodniKapacita;
                novyZdroj.AktualniKapacita = zdroj.AktualniKapacita;
                if (seznam.Najdi(novyZdroj,0) < 0) seznam.Add(novyZdroj);
            }
        }

        private ADTVrchol[] VytvorGrafPodproblemu(int indexUzlu, Graf prastromReseni, SeznamHran hranyPodproblemu, VypocetPostup postup, Boolean vyukovyMod)
        {
            // Turns the project into the subproblem that remains at a solution-tree vertex. It
            // adds up how long each activity has run along the tree path to the root. Finished
            // activities, and fictitious edges that leave predecessor-free vertices, are collected
            // into hranyPodproblemu and removed from the project. It returns the vertices that now
            // have successors but no predecessors. VytvorNovaSubreseni puts the removed edges
            // back, so it must be called next.
            Vrchol aktualniUzel = (Vrchol)prastromReseni.vrcholy[indexUzlu];
            Vrchol uzel = new Vrchol();
            
            aktualniUzel.Kopie(uzel);

            Hrana hrana = null;

            // Progress is rebuilt from the tree path on every call, so values left by the previous
            // node are cleared first.
            foreach (Hrana h in this.naslednici)
            {
                h.Data.Dokonceno = 0;
                h.Data.Vykonano = 0;
            }

            if (vyukovyMod && prastromReseni.vrcholy.Count>1)
            {
                postup.Vloz("Aktualizujeme činnosti, které předcházeli uzlu " + uzel.Nazev);
                postup.Vloz("Byla-li činnost již dokončena, nebereme ji v daném podproblému v potaz. Jinak aktualizujeme její vykonaný čas.");
            }

            // Walks from the node up to the root through each vertex's first incoming tree edge.
            // VytvorNovaSubreseni gives each child exactly one incoming edge and roots get none,
            // so the loop ends at a root.
            while (uzel.PocetPredchudcu > 0)//Aktualizace predchozich hran
            {
                hrana = ((Hrana)prastromReseni.predchudci[uzel.IndexPrvnihoPredchudce]);
                // PoleHran lists the project activities run together on that tree edge, and
                // Vykonano says how long they ran; adding it to Dokonceno sums each activity's run
                // time. Example: root→V0002 runs A and B for 3 and V0002→V0005 runs B and C for 2,
                // so B has run 5. If B's duration is 5, it is finished.
                for (Int32 i = 0; i < hrana.Data.PoleHran.Length; i++)
                {
                    Hrana pom = new Hrana(hrana.Data.PoleHran[i].Vrchol1, hrana.Data.PoleHran[i].Vrchol2);
                    Int32 index = this.naslednici.Najdi(pom, 0);
                    if (index < 0) continue;
                    pom = (Hrana)this.naslednici[index];
                    pom.Data.Dokonceno = pom.Data.Dokonceno + hrana.Data.Vykonano;
                    pom.Data.Vykonano = pom.Data.Dokonceno;
                    if (vyukovyMod && prastromReseni.vrcholy.Count > 1) postup.Vloz("Aktualizujeme činnost " + pom.Data.Nazev + ". Činnost má dokončeno " + pom.Data.Dokonceno + " z " + pom.Data.Ohodnoceni);
                    // A finished activity is listed once and its Dokonceno is capped at its
                    // duration. Vykonano keeps the uncapped total, which VytvorNovaSubreseni
                    // subtracts and clamps to 0.
                    if (pom.Data.Dokonceno >= pom.Data.Ohodnoceni)
                    {
                        if (vyukovyMod && prastromReseni.vrcholy.Count > 1) postup.Vloz("Činnost " + pom.Data.Nazev + " odebereme z podproblému. Je již dokončena.");
                        if(hranyPodproblemu.Najdi(pom, 0) < 0)
                        {
                            hranyPodproblemu.Add(pom);
                            pom.Data.Dokonceno = pom.Data.Ohodnoceni;
                        }
                    }
                }
                uzel.Klic.SetKlic(hrana.Vrchol1.GetKlic());
                indexUzlu = prastromReseni.vrcholy.Najdi(uzel, 0);
                aktualniUzel = (Vrchol)prastromReseni.vrcholy[indexUzlu];
                aktualniUzel.Kopie(uzel);
            }
            //odebrat hrany
            Int32 pocetZacatecniUzlu = 0;

            // Finished activities are removed first, so a vertex whose incoming activities are all
            // finished already counts as predecessor-free in the test below.
            foreach (Hrana pominout in hranyPodproblemu)
            {
                this.OdeberHranu(pominout);
            }

            foreach (Hrana fiktivniHrana in naslednici)
            {
                // A fictitious edge leaving a predecessor-free vertex is dropped too, so its
                // target can become a start and the activities after it become candidates. Only
                // one level of such edges is removed.
                if (fiktivniHrana.Data.Typ == TypHrany.Fiktivni)
                {
                    Vrchol pom = new Vrchol(fiktivniHrana.Vrchol1.GetKlic());
                    pom = (Vrchol)this.vrcholy[this.vrcholy.Najdi(pom, 0)];
                    if (pom.PocetPredchudcu == 0)
                    {
                        hranyPodproblemu.Add(fiktivniHrana);
                    }
                }

            }

            // The list now also holds the finished edges removed above. For those, OdeberHranu
            // finds no match in the source's block and returns 1 without changing anything.
            foreach (Hrana pominout in hranyPodproblemu)
            {
                this.OdeberHranu(pominout);
            }

            //zjistit pocet uzlu s nulovym poct predchudcu
            foreach (Vrchol vrch in vrcholy)
            {
                // A start must have at least one successor, so vertices cut off by the removals do
                // not count. The first pass sizes the array and the second fills it in the same
                // order.
                if (vrch.PocetPredchudcu == 0 && vrch.PocetNasledniku > 0)
                {
                    pocetZacatecniUzlu++;
                }
            }

            ADTVrchol[] poleZacatku = new ADTVrchol[pocetZacatecniUzlu];
            pocetZacatecniUzlu = 0;
            foreach (Vrchol vrch in vrcholy)
            {
                if (vrch.PocetPredchudcu == 0 && vrch.PocetNasledniku > 0)
                {
                    poleZacatku[pocetZacatecniUzlu] = vrch;
                    pocetZacatecniUzlu++;
                }
            }

            return poleZacatku;
        }

        public void AlgoritmusBaB(Object param)
        {
            // Branch-and-bound search for a schedule that respects resource capacities. Each
            // solution-tree vertex stores the elapsed time in MinimalniCas, and the elapsed time
            // plus the remaining critical path in MaximalniCas. The loop expands one open leaf at
            // a time, adding a child for each resource-feasible combination of ready activities,
            // until ziskatIndexListuNejnizsihoCasu returns -1. It needs the project's MinimalniCas
            // values and hodnotaCPM from earlier passes.
            minimumProjektu = Double.MaxValue;
            neprozkoumanaReseni.Clear();
            neprozkoumanaReseni.Sort(new CompareOhodnoceni(true));

            // Locking this Graf serializes search runs on the same object. The lock is held
            // through every message box shown during the run.
            lock (this)
            {
                // param must be a ParametryBaB, or the cast throws.
                ParametryBaB parametry = (ParametryBaB)param;
                Graf prastromReseni = parametry.prastromReseni;
                prastromReseni.vrcholy.Sort(new CompareKlic(true));
                VypocetPostup postup = parametry.vypocetPostup;

                System.Windows.Forms.Panel projektProgressBar = parametry.projektProgressBar;

                Vrchol aktualniVrchol= null;

                //Kontrola zdroju nebylo dost :(
                foreach (Hrana hrana in this.naslednici)
                {
                    // Before the search, each activity's need is checked against the project
                    // resource of the same name. A renewable resource with less current capacity
                    // than a single activity needs makes every schedule impossible, so
                    // chybaAlgoritmu is set to 1 and no tree is built. Non-renewable resources are
                    // not checked here.
                    foreach (ZdrojHrany zdrojak in hrana.Data.zdrojeHrany)
                    {
                        Zdroj zdrojProjektu=new Zdroj ();
                        zdrojProjektu.Nazev = zdrojak.Nazev;
                        zdrojProjektu = (Zdroj)this.zdroje[this.zdroje.Najdi(zdrojProjektu, 0)];
                        if (zdrojProjektu.AktualniKapacita < zdrojak.Spotreba && zdrojProjektu.Obnovitelnost)
                        {
                            parametry.chybaAlgoritmu = 1;
                            parametry.vypocetPostup.Vloz("Nedostatek zdrojů pro vykonání " + hrana.Data.Nazev);
                            return;
                        }
                    }
                }

                foreach (Vrchol vrch in vrcholy)
                {
                    // One tree root is created per project vertex without predecessors. Only the
                    // last root created goes into neprozkoumanaReseni; any others stay in
                    // prastromReseni and are never expanded.
                    if (vrch.PocetPredchudcu == 0)
                    {
                        aktualniVrchol = new Vrchol();
                        aktualniVrchol.Klic.SetKlic("V"+poradiVrcholuPrastromu.ToString("D4"));//doplnit na "V0001"
                        aktualniVrchol.Nazev = aktualniVrchol.Klic.GetKlic();
                        
                        // The root's elapsed time is the source's earliest time, which is 0 after
                        // the forward pass, and its estimate is the unconstrained project length.
                        aktualniVrchol.MinimalniCas = vrch.MinimalniCas;
                        aktualniVrchol.MaximalniCas = hodnotaCPM;
                        aktualniVrchol.SouradniceX = 70;
                        aktualniVrchol.SouradniceY = 70;

                        prastromReseni.VlozVrchol(aktualniVrchol);
                        poradiVrcholuPrastromu++;
                    }
                }
                this.neprozkoumanaReseni.Insert(aktualniVrchol);
                if (parametry.nastaveni.VyukovyMod)
                {
                    postup.Vloz("Vložíme počáteční uzel jako kořen prastromu a označíme jej " + aktualniVrchol.Nazev + ".");
                    postup.Vloz("Pro tento uzel uběhnutý čas od začátku projektu a hodnotu kritické cesty bez kapacitního omezení.");
                    postup.Vloz("Vrchol: " + aktualniVrchol.Nazev + " Uběhnutý čas: " + aktualniVrchol.MinimalniCas + " CPM: " + aktualniVrchol.MaximalniCas);
                }

                SeznamHran hranyPodproblemu = new SeznamHran ();
                Int32 indexUzlu = ziskatIndexListuNejnizsihoCasu(prastromReseni, parametry.nastaveni);//ziskat index uzlu s nejnizim casem
                Int32 indexMin=indexUzlu;

                // indexMin is a position in neprozkoumanaReseni, not in prastromReseni, so the
                // tree vertex is looked up by key before use.
                while (indexMin > -1)//Ctanje uzlu
                {
                    // progress cycles through 0 to 199 only to animate the progress panel; the
                    // value 199 set after the loop marks the end.
                    parametry.progress++;
                    if (parametry.progress >= 200) parametry.progress = 0;
                    projektProgressBar.Invalidate();

                    aktualniVrchol = (Vrchol)neprozkoumanaReseni[indexMin];
                    indexUzlu = prastromReseni.vrcholy.Najdi(aktualniVrchol, 0);
                    if (indexUzlu < 0) MessageBox.Show("Nenalezen uzel");
                    aktualniVrchol = (Vrchol)prastromReseni.vrcholy[indexUzlu];
                    // The node leaves the open list before it is expanded, so it cannot be
                    // expanded twice.
                    neprozkoumanaReseni.RemoveAt(indexMin);
                    if (prastromReseni.vrcholy.Count > 1 && parametry.nastaveni.VyukovyMod)
                    {
                        postup.Vloz("Vybereme uzel, který je listem a má nejmenší ohodnocení odhadu na dokončení projektu a zároveň tento uzel neurčuje konec projektu.");
                        postup.Vloz("Vybereme uzel " + aktualniVrchol.Nazev + " s odhadem " + aktualniVrchol.MaximalniCas);
                    }

                    hranyPodproblemu.Clear();
                    ADTVrchol[] poleZacatku = VytvorGrafPodproblemu(indexUzlu, prastromReseni, hranyPodproblemu, postup, parametry.nastaveni.VyukovyMod);
                    // The candidates are every outgoing edge of every start vertex, and this first
                    // loop only sizes the array. Each candidate is a new Hrana holding just the
                    // two keys, and the real edge is looked up again wherever its data is needed.
                    Int32 delkaPole = 0;
                    for (int i = 0; i < poleZacatku.Length; i++)
                    {
                        delkaPole=delkaPole+poleZacatku[i].PocetNasledniku;
                    }
                    ADTHrana[] vsechnyKombinace = new ADTHrana[delkaPole];
                    delkaPole = 0;

                    for (int i = 0; i < poleZacatku.Length; i++)
                    {
                        Vrchol v = new Vrchol();
                        v.Klic.SetKlic(poleZacatku[i].Klic.GetKlic());
                        v = (Vrchol)this.vrcholy[this.vrcholy.Najdi(v, 0)];
                        for (int j = v.IndexPrvnihoNaslednika; j < v.IndexPrvnihoNaslednika + v.PocetNasledniku; j++)
                        {
                            Hrana h = new Hrana();
                            h.Vrchol1.SetKlic(v.Klic.GetKlic());
                            h.Vrchol2.SetKlic(((Hrana)this.naslednici[j]).Vrchol2.GetKlic());
                            vsechnyKombinace[delkaPole] = h;
                            delkaPole++;
                        }
                    }
                    
                    ADTHrana[][] kombinaceHran = null;
                    // Kombinace.ziskejVsechnyKombinace builds the candidate groups. Groups that
                    // fail a later test are set to null rather than removed, so every later loop
                    // skips null entries.
                    kombinaceHran = Kombinace.ziskejVsechnyKombinace(vsechnyKombinace);

                    if (parametry.nastaveni.VyukovyMod)
                    {
                        postup.Vloz(kombinaceHran.Length + " kombinace - možné: " );
                        VypisMoznosti(postup, kombinaceHran, parametry.nastaveni);
                    }
                    
                    Int32 velikostKombinaci = 0;
                    // Each combination is tested on a fresh copy of the resources, subtracting
                    // consumption as activities are added. Example: with a renewable resource of 5
                    // and A and B each needing 3, A alone passes. In the pair A with B, only 2 is
                    // left for B, so that combination becomes null.
                    for (int i = 0; i < kombinaceHran.GetLength(0); i++)
                    {
                        SeznamZdroju kopiezdroju = new SeznamZdroju();
                        Double zbyvajiciKapacita = 0;
                        KopirujSeznam(kopiezdroju);
                        Boolean kapacitaOK = true;
                        for (int j = 0; j < kombinaceHran[i].GetLength(0); j++)
                        {
                            Hrana hrana = new Hrana(kombinaceHran[i][j].Vrchol1, kombinaceHran[i][j].Vrchol2);
                            hrana = (Hrana)this.naslednici[this.naslednici.Najdi(hrana, 0)];

                            if (hrana.Data.zdrojeHrany.Count > 0)
                            {
                                foreach (ZdrojHrany z in hrana.Data.zdrojeHrany)
                                {
                                    Zdroj zdroj = new Zdroj();
                                    zdroj.Nazev = z.Nazev;
                                    Int32 indexZdroje = kopiezdroju.Najdi(zdroj, 0);
                                    zdroj = (Zdroj)kopiezdroju[kopiezdroju.Najdi(zdroj, 0)];
                                    zbyvajiciKapacita = zdroj.AktualniKapacita;
                                    // Only renewable resources can reject a combination;
                                    // non-renewable ones are reduced on the copy but never reject
                                    // it.
                                    if (zdroj.Obnovitelnost && zbyvajiciKapacita < z.Spotreba)
                                    {
                                        kapacitaOK = false;
                                        break;
                                    }
                                    //nastavit zdroj
                                    ((Zdroj)kopiezdroju[indexZdroje]).AktualniKapacita = ((Zdroj)kopiezdroju[indexZdroje]).AktualniKapacita - z.Spotreba;

                                }
                            }
                            if (!kapacitaOK)
                            {
                                break;
                            }
                        }

                        if (!kapacitaOK) kombinaceHran[i] = null;
                        else velikostKombinaci++;
                    }

                    if (parametry.nastaveni.VyukovyMod)
                    {
                        postup.Vloz(velikostKombinaci + " kombinace, pro které je dostatek zdrojů: ");
                        VypisMoznosti(postup, kombinaceHran, parametry.nastaveni);
                    }
                    
                    Int32 delkaMoznosti = 0;
                    // Unless all solutions are wanted, only the combinations with the most
                    // activities survive; surviving sizes 1, 1 and 2 leave only the pair. The else
                    // belongs to the inner if, so it counts only non-null entries of the largest
                    // size.
                    if (!parametry.vsechnaReseni)
                    {
                        Int32 max = 0;
                        for (int i = 0; i < kombinaceHran.GetLength(0); i++)
                        {
                            if (kombinaceHran[i] != null)
                                if (kombinaceHran[i].GetLength(0) > max) max = kombinaceHran[i].GetLength(0);
                        }

                        for (int i = 0; i < kombinaceHran.GetLength(0); i++)
                        {
                            if (kombinaceHran[i] != null)
                                if (kombinaceHran[i].GetLength(0) < max)
                                {
                                    kombinaceHran[i] = null;
                                }
                                else
                                {
                                    delkaMoznosti++;
                                }
                        }
                        if (parametry.nastaveni.VyukovyMod)
                        {
                            postup.Vloz(delkaMoznosti + " kombinací po redukci řešení: ");
                            VypisMoznosti(postup, kombinaceHran, parametry.nastaveni);
                        }
                    }

                    //Vytvor nova subreseni
                    Int32 vysledek=VytvorNovaSubreseni(prastromReseni, aktualniVrchol, kombinaceHran, hranyPodproblemu, postup, parametry.nastaveni, parametry);
                    if (parametry.nastaveni.VyukovyMod) postup.Vloz(" ");


                    //najdi dalsi uzel
                    indexMin = ziskatIndexListuNejnizsihoCasu(prastromReseni, parametry.nastaveni);

                    if (vysledek == -1) indexUzlu = -2;

                    //ctani dalsich uzlu
                }
                // Only copies of the resources were consumed, so nothing is given back to the
                // project's own resources. The subproblems left their times on the vertices, so
                // the project's times are computed again.
                AlgoritmusTopologickehoUsporadani(true);
                // The backward pass follows the forward pass because it reads the new earliest
                // times. VypocitejSouradnice then lays out the whole tree once more.
                AlgoritmusTopologickehoUsporadani2();
                this.VypocitejSouradnice(prastromReseni, parametry);
                parametry.progress = 200 - 1;
            }
        }

        private Int32 VytvorNovaSubreseni(Graf prastromReseni, Vrchol aktualniUzel, ADTHrana[][] kombinaceHran, SeznamHran hranyPodproblemu, VypocetPostup postup, NastaveniVzhled nastaveni, ParametryBaB parametry)
        {
            // Puts back the edges VytvorGrafPodproblemu removed, so every combination is evaluated
            // on the whole network. A finished activity comes back with Vykonano at least its
            // duration, so the subtraction below leaves it at 0 and it no longer lengthens any
            // path.
            foreach (Hrana zdokonceny in hranyPodproblemu)
            {
                this.VlozHranu(zdokonceny);
            }

            Double doba = 0;
            // Every pass, null entries included, first saves each duration in DocasneOhodnoceni
            // and lowers it by the time already run. The end of the pass restores it, so each
            // combination starts from the same remaining durations.
            for (Int32 j = 0; j < kombinaceHran.GetLength(0); j++)
            {
                foreach (Hrana h in this.naslednici)
                {
                    h.Data.Dokonceno = 0;
                    h.Data.DocasneOhodnoceni = h.Data.Ohodnoceni;
                    h.Data.Ohodnoceni = h.Data.Ohodnoceni - h.Data.Vykonano;
                    if (h.Data.Ohodnoceni < 0) h.Data.Ohodnoceni = 0;
                }
                
                if (kombinaceHran[j] != null)
                {
                    // The combination runs until its shortest remaining activity ends, and that
                    // time becomes the tree edge's length. Names, abbreviations and resource needs
                    // summed by name are gathered for the tree edge.
                    Double minimumCinnosti = Double.MaxValue;
                    doba = 0;
                    String nazev = "";
                    String zkratka = "";
                    SeznamZdrojeHrany seznamZdroju = new SeznamZdrojeHrany();

                    for (int i = 0; i < kombinaceHran[j].GetLength(0); i++)
                    {
                        Hrana hrana2 = new Hrana(kombinaceHran[j][i].Vrchol1, kombinaceHran[j][i].Vrchol2);
                        hrana2 = (Hrana)(this.naslednici[this.naslednici.Najdi(hrana2, 0)]);

                        zkratka = zkratka + hrana2.Data.Zkratka + ", ";
                        nazev = nazev + hrana2.Data.Nazev + ", ";

                        foreach (ZdrojHrany z in hrana2.Data.zdrojeHrany)
                        {
                            ZdrojHrany novyZdroj = new ZdrojHrany();
                            novyZdroj.Nazev = z.Nazev;
                            novyZdroj.Spotreba = z.Spotreba;
                            Int32 index = seznamZdroju.Najdi(novyZdroj, 0);
                            if (index < 0) seznamZdroju.Add(novyZdroj);
                            else ((ZdrojHrany)seznamZdroju[index]).Spotreba = ((ZdrojHrany)seznamZdroju[index]).Spotreba + z.Spotreba;
                        }

                        if ((hrana2.Data.Ohodnoceni) < minimumCinnosti)
                        {
                            if (minimumCinnosti < 0) minimumCinnosti = 0;
                            minimumCinnosti = hrana2.Data.Ohodnoceni;
                        }
                    }

                    for (int i = 0; i < kombinaceHran[j].GetLength(0); i++)
                    {
                        Hrana hrana2 = new Hrana(kombinaceHran[j][i].Vrchol1, kombinaceHran[j][i].Vrchol2);
                        hrana2 = (Hrana)(this.naslednici[this.naslednici.Najdi(hrana2, 0)]);
                        // Every activity in the combination advances by that minimum, and the
                        // network's durations drop by it, so the forward pass below measures what
                        // remains. Example: at elapsed time 4, A with 3 left and B with 5 left run
                        // together. The minimum is 3, A drops to 0 and B to 2, and a remaining
                        // path of 7 gives the child MinimalniCas 7 and MaximalniCas 14.
                        hrana2.Data.Dokonceno = hrana2.Data.Dokonceno + minimumCinnosti;
                    }

                    foreach (Hrana h in naslednici)
                    {
                        h.Data.Ohodnoceni = h.Data.Ohodnoceni - h.Data.Dokonceno;

                        if (h.Data.Ohodnoceni < 0)
                        {
                            h.Data.Ohodnoceni = 0;
                        }
                    }

                    doba = AlgoritmusTopologickehoUsporadani(false);

                    // Valid lengths are never negative, so only the error codes -1 to -5 reach a
                    // message; -6 has no case.
                    switch ((Int32)doba)
                    {
                        case -1:
                            MessageBox.Show("-1 V síťovém grafu je více než jeden počátečních uzlů.", "Špatný vstup", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                        case -2:
                            MessageBox.Show("-2 V síťovém grafu je více než jeden koncových uzlů.", "Špatný vstup", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            break;
                        case -3:
                            MessageBox.Show("-3 V síťovém grafu není počáteční uzel.", "Špatný vstup", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                        case -4:
                            MessageBox.Show("-4 V síťovém grafu není koncový uzel", "Špatný vstup", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                        case -5:
                            MessageBox.Show("-5 Síťový graf není acyklický.", "Špatný vstup", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                    }

                    // Removes the comma before the trailing space: "A, B, " becomes "A, B ".
                    if (nazev.Length > 2) nazev = nazev.Remove(nazev.Length - 2, 1);
                    if (zkratka.Length > 2) zkratka = zkratka.Remove(zkratka.Length - 2, 1);


                    //Pridani uzlu
                    Vrchol aktualniVrchol = new Vrchol();
                    // Keys continue the counter used for the roots, so they never repeat within
                    // one run.
                    aktualniVrchol.Klic.SetKlic("V" + poradiVrcholuPrastromu.ToString("D4"));
                    aktualniVrchol.Nazev = aktualniVrchol.Klic.GetKlic();
                    aktualniVrchol.MinimalniCas = aktualniUzel.MinimalniCas + minimumCinnosti;
                    aktualniVrchol.MaximalniCas = doba + aktualniVrchol.MinimalniCas;
                    // A temporary position. VypocitejSouradnice recomputes both coordinates at the
                    // end of the search, and in step-by-step display after each child.
                    aktualniVrchol.SouradniceX = 150;
                    aktualniVrchol.SouradniceY = 70 + 70 * j;

                    prastromReseni.VlozVrchol(aktualniVrchol);
                    parametry.pocetPodreseni++;
                    poradiVrcholuPrastromu++;
                    this.neprozkoumanaReseni.Insert(aktualniVrchol);

                    // The tree edge records which project activities ran (PoleHran) and for how
                    // long (Vykonano). VytvorGrafPodproblemu reads exactly these two when a
                    // descendant is expanded.
                    Hrana novaHrana = new Hrana();
                    novaHrana.Vrchol1 = aktualniUzel.Klic;
                    novaHrana.Vrchol2 = aktualniVrchol.Klic;

                    novaHrana.Data.Nazev = nazev;
                    novaHrana.Data.Zkratka = zkratka;
                    novaHrana.Data.PoleHran = kombinaceHran[j];
                    novaHrana.Data.Vykonano = minimumCinnosti;
                    novaHrana.Data.Ohodnoceni = novaHrana.Data.Vykonano;
                    novaHrana.Data.zdrojeHrany = seznamZdroju;

                    prastromReseni.VlozHranu(novaHrana);
                    if (nastaveni.VyukovyMod)
                    {
                        postup.Vloz("Vykonáme činnosti: " + nazev);
                        postup.Vloz("Vložíme do prastromu nový uzel " + aktualniVrchol.Nazev);
                        postup.Vloz("Vložíme do prastromu novou činnost s názvem: " + nazev);
                        postup.Vloz("Tuto činnost ohodnotíme minimálním ohodnocením z vykonávaných činností: " + minimumCinnosti);
                        postup.Vloz("Určíme délku cesty od právě vloženého vrcholu ke kořeni: " + aktualniVrchol.MinimalniCas);
                        postup.Vloz("Určíme kritickou cestu z vkládaného vrcholu bez kapacitního omezení: " + aktualniVrchol.MaximalniCas);
                    }

                    // In step-by-step display the tree is laid out and repainted, and an empty
                    // message box holds the search until it is closed.
                    if (parametry.nastaveni.GrafickyPostup)
                    {
                        this.VypocitejSouradnice(prastromReseni, parametry);
                        parametry.dbPanel.Invalidate();
                        MessageBox.Show("");
                    }
                }
                // Restores the original durations and clears progress for the next combination.
                // Without this, the next pass would subtract from values that are already reduced.
                foreach (Hrana h in this.naslednici)
                {
                    h.Data.Ohodnoceni = h.Data.DocasneOhodnoceni;
                    h.Data.Dokonceno = 0;
                }
            }
            return 0;
        }

        private void VypocitejSouradnice(Graf prastromReseni, ParametryBaB parametry)
        {
            // Lays out the solution tree in columns by depth and rows by order of appearance.
            // Depth is the number of parent steps to a root, found by following each vertex's
            // first incoming edge, and X = 70 + 140 × depth. A second pass counts vertices per
            // depth in prastromReseni order and sets Y = 70 × that count, so the third vertex at
            // depth 2 lands at (350, 210).
            Int32 delka = 0;
            Int32 delkaMax = 0;
            Vrchol pom;
            Vrchol nprast;
            foreach (Vrchol vrch in prastromReseni.vrcholy)
            {
                pom = vrch;
                delka = 0;
                if (pom.PocetPredchudcu > 0)
                {
                    nprast = new Vrchol(((Hrana)prastromReseni.predchudci[pom.IndexPrvnihoPredchudce]).Vrchol1.GetKlic());
                    nprast = (Vrchol)prastromReseni.vrcholy[prastromReseni.vrcholy.Najdi(nprast, 0)];
                    delka++;
                    while (nprast.PocetPredchudcu > 0)
                    {
                        nprast = new Vrchol(((Hrana)prastromReseni.predchudci[nprast.IndexPrvnihoPredchudce]).Vrchol1.GetKlic());
                        nprast = (Vrchol)prastromReseni.vrcholy[prastromReseni.vrcholy.Najdi(nprast, 0)];
                        delka++;
                    }
                }
                pom.SouradniceX = 70 + 140 * delka;
                if (delka > delkaMax) delkaMax = delka;
            }

            
            // delkaMax + 1 slots cover every depth from 0 to the deepest found in the first pass.
            Int32[] pocetUzluVLevu = new Int32[delkaMax+1];

            foreach (Vrchol vrch in prastromReseni.vrcholy)
            {
                pom = vrch;
                delka = 0;
                if (pom.PocetPredchudcu > 0)
                {
                    nprast = new Vrchol(((Hrana)prastromReseni.predchudci[pom.IndexPrvnihoPredchudce]).Vrchol1.GetKlic());
                    nprast = (Vrchol)prastromReseni.vrcholy[prastromReseni.vrcholy.Najdi(nprast, 0)];
                    delka++;
                    while (nprast.PocetPredchudcu > 0)
                    {
                        nprast = new Vrchol(((Hrana)prastromReseni.predchudci[nprast.IndexPrvnihoPredchudce]).Vrchol1.GetKlic());
                        nprast = (Vrchol)prastromReseni.vrcholy[prastromReseni.vrcholy.Najdi(nprast, 0)];
                        delka++;
                    }
                }
                pocetUzluVLevu[delka]++;
                pom.SouradniceY = 70*pocetUzluVLevu[delka];
            }
        }

        private void VypisListBox1(ListBox vypisListBox, ADTHrana[] poleHran)
        {
            vypisListBox.BeginUpdate();
            foreach (ADTHrana h in poleHran)
            {
                vypisListBox.Items.Add(h.Vrchol1.GetKlic() + h.Vrchol2.GetKlic());
            }
            vypisListBox.Items.Add("----------");
            vypisListBox.EndUpdate();
        }

        private void VypisMoznosti(VypocetPostup postup, ADTHrana[][] poleHran, NastaveniVzhled nastaveni)
        {
            // Writes one line per non-null combination, with activities joined by commas, using
            // Zkratka when PopisCinnosti is 1 and Nazev otherwise. The last character, the
            // trailing comma, is removed before writing.
            String text = "";
            for (int i = 0; i < poleHran.GetLength(0); i++)
            {
                if (poleHran[i] != null)
                {
                    text = "";
                    for (int j = 0; j < poleHran[i].GetLength(0); j++)
                    {
                        Hrana pom = new Hrana(poleHran[i][j].Vrchol1, poleHran[i][j].Vrchol2);
                        pom = (Hrana)this.naslednici[this.naslednici.Najdi(pom, 0)];
                        if (nastaveni.PopisCinnosti == 1) text = text + pom.Data.Zkratka + ",";
                        else text = text + pom.Data.Nazev + ",";
                        
                    }
                    text = text.Remove(text.Length - 1, 1);
                    postup.Vloz(text);
                }
            }
        }

        private Int32 ziskatIndexListuNejnizsihoCasu(Graf prastromReseni, NastaveniVzhled nastaveni)
        {
            // Because of the break, this takes the first open node whose estimate is within
            // minimumProjektu, not the smallest one scanned; which node that is depends on the
            // order neprozkoumanaReseni keeps. It returns -1 when no node qualifies, which ends
            // the loop in AlgoritmusBaB.
            Double min = Double.MaxValue;
            Int32 pozice = -1;
            for (int i = 0; i < neprozkoumanaReseni.Count; i++)
            {
                if (((Vrchol)neprozkoumanaReseni[i]).MaximalniCas <= min && ((Vrchol)neprozkoumanaReseni[i]).MaximalniCas <= minimumProjektu)
                {
                    pozice = i;
                    min = ((Vrchol)neprozkoumanaReseni[i]).MaximalniCas;
                    break; //radsi break
                }
            }
            if (pozice == -1) return -1;
            // An estimate equal to the elapsed time means nothing is left, so the node is a
            // complete schedule. Its length can lower minimumProjektu, it leaves the open list,
            // and only an incomplete leaf with the same estimate is taken next. Example: open
            // nodes 12/12, 12/8 and 13/9 (estimate/elapsed), in that order. The first sets
            // minimumProjektu to 12 and is removed, the 12/8 leaf is returned, and 13/9 is no
            // longer eligible.
            if (((Vrchol)neprozkoumanaReseni[pozice]).MaximalniCas == ((Vrchol)neprozkoumanaReseni[pozice]).MinimalniCas)//prozkumane
            {
                if (((Vrchol)neprozkoumanaReseni[pozice]).MaximalniCas < this.minimumProjektu) this.minimumProjektu = ((Vrchol)neprozkoumanaReseni[pozice]).MaximalniCas;
                neprozkoumanaReseni.RemoveAt(pozice);
                pozice = -1;
                for (int i = 0; i < neprozkoumanaReseni.Count; i++)
                {
                    if (((Vrchol)neprozkoumanaReseni[i]).PocetNasledniku == 0 && ((Vrchol)neprozkoumanaReseni[i]).MaximalniCas == min && ((Vrchol)neprozkoumanaReseni[i]).MaximalniCas > ((Vrchol)neprozkoumanaReseni[i]).MinimalniCas && ((Vrchol)neprozkoumanaReseni[i]).MaximalniCas <= this.minimumProjektu)
                    {
                        pozice = i;
                        break; //radsi break
                    }
                }
            }
            return pozice;
        }

        private Double SpoctiVzdalenost(Int32 x, Int32 y, Hrana hrana, NastaveniVzhled nastaveni)
        {
            // Screen distance from (x, y) to an edge, with the endpoints scaled by ZoomTest. For a
            // vertical or horizontal edge, the distance to its midpoint is used. Otherwise the
            // edge is walked pixel by pixel in x. Where the sign of the click's projection onto
            // the edge direction changes, that point is taken as the foot of the perpendicular and
            // its distance is returned. Double.MaxValue means no such change was found along the
            // edge.
            Vrchol vrchola = new Vrchol();
            vrchola.Klic.SetKlic(hrana.Vrchol1.GetKlic());
            Vrchol vrcholb = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrchola, 0)];
            vrchola.Klic.SetKlic(hrana.Vrchol2.GetKlic());
            Vrchol vrcholc = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrchola, 0)];
            Int32 xa = (Int32)(vrcholb.SouradniceX * nastaveni.ZoomTest);
            Int32 ya = (Int32)(vrcholb.SouradniceY * nastaveni.ZoomTest);
            Int32 xb = (Int32)(vrcholc.SouradniceX * nastaveni.ZoomTest);
            Int32 yb = (Int32)(vrcholc.SouradniceY * nastaveni.ZoomTest);
            Point stred;
            if (xa == xb)
            {
                stred = new Point(Math.Min(xa, xb) + Math.Abs(xa - xb) / 2, Math.Min(ya, yb) + Math.Abs(ya - yb) / 2);
                return Math.Sqrt(Math.Pow(Math.Abs(stred.X - x),2) + Math.Pow(Math.Abs(stred.Y - y), 2));
            }
            else if (ya == yb)
            {
                stred = new Point(Math.Min(xa, xb) + Math.Abs(xa - xb) / 2, Math.Min(ya, yb) + Math.Abs(ya - yb) / 2);
                return Math.Sqrt(Math.Pow(Math.Abs(stred.X - x), 2) + Math.Pow(Math.Abs(stred.Y - y), 2));
            }
            else
            {
                // purada is the edge direction and pkolmice its normal. The edge line is
                // pkolmice·P + qpac = 0, and the line through the click across it is purada·P +
                // qdab = 0. pkolmice.Y is -(xb - xa), which is not 0 in this branch. Example: edge
                // (0,0)–(10,10) and click (5,2) give qdab = -70 and a test value of 20·kx - 70. It
                // turns from -10 at kx 3 to 10 at kx 4, so the distance from (4,4) to (5,2), about
                // 2.24, is returned.
                Point purada = new Point(xb - xa, yb - ya);
                Point pkolmice = new Point(purada.Y, - purada.X);
                Double qpac = -(pkolmice.X * xa + pkolmice.Y * ya);
                Double qdab = -(purada.X * x + purada.Y * y);

                Double minvyska = Double.MaxValue;
                for (int kx = Math.Min(xa, xb); kx <= Math.Max(xa, xb); kx++)
                {
                    Double ky = (-pkolmice.X * kx - qpac) / pkolmice.Y;

                    Double znak2 = Math.Round(purada.X * kx + purada.Y * ky + qdab, 0);
                    if (kx != Math.Min(xa, xb))
                    {
                        if (minvyska * znak2 < 0)
                        {
                            return VypocetVzdalenosti(new Point(kx, (Int32)ky), new Point(x, y), nastaveni);
                        }
                    }
                    minvyska = znak2;
                }
                return Double.MaxValue;
            }
        }

        /// <summary>
        /// Both points are already zoomed in SpoctiVzdalenost, so they are not scaled again.
        /// </summary>
        private Double VypocetVzdalenosti(Point point1, Point point2, NastaveniVzhled nastaveni)
        {
            return Math.Abs(Math.Sqrt(Math.Pow((point2.X - point1.X), 2) + Math.Pow((point2.Y - point1.Y), 2)));
        }

        public void NajdiNejblizsiUzel(Int32 x, Int32 y, NastaveniVzhled nastaveni)
        {
            // Takes the first vertex in vrcholy order whose zoomed centre lies within 25 pixels of
            // the click and stops there, so it need not be the closest. If none qualifies the
            // field ends as null; any exception is swallowed, leaving the field as last set.
            this.nejblizsiUzel = null;
            Double min = Double.MaxValue;
            Double vzdalenost = 0;
            try
            {
                foreach (Vrchol vrchol in this.vrcholy)
                {
                    vzdalenost = Math.Sqrt(Math.Pow(Math.Abs(x - vrchol.SouradniceX * nastaveni.ZoomTest), 2) + Math.Pow(Math.Abs(y - vrchol.SouradniceY * nastaveni.ZoomTest), 2));
                    if (vzdalenost <= min && vzdalenost < 25)
                    {
                        min = vzdalenost;
                        this.nejblizsiUzel = vrchol;
                        break;
                    }
                    this.nejblizsiUzel = null;
                }
            }
            catch (Exception)
            {
            }
        }

        public void NajdiNejblizsiHranu(Int32 x, Int32 y, NastaveniVzhled nastaveni)
        {
            // Keeps the edge with the smallest distance below 25 pixels from SpoctiVzdalenost and
            // gives it its midpoint through NastavStred, in unzoomed coordinates; endpoints (70,
            // 70) and (210, 140) give (140, 105). Exceptions are swallowed, leaving the best edge
            // found before the failure.
            this.nejblizsiHrana = null;
            Double min = Double.MaxValue;
            Double vzdalenost = Double.MaxValue;
            if (this.naslednici.Count == 0) return;
            try
            {
                Vrchol vrchola;//pomocny
                Vrchol vrcholb;//pomocny
                foreach (Hrana polozka in this.naslednici)
                {

                    vzdalenost = SpoctiVzdalenost(x, y, polozka, nastaveni);
                    if (min > vzdalenost && vzdalenost < 25)
                    {
                        vrchola = new Vrchol();
                        vrchola.Klic.SetKlic(polozka.Vrchol1.GetKlic());
                        vrcholb = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrchola, 0)];
                        vrchola.Klic.SetKlic(polozka.Vrchol2.GetKlic());
                        Vrchol vrcholc = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrchola, 0)];
                        min = vzdalenost;
                        this.nejblizsiHrana = polozka;

                        polozka.NastavStred(new Point(Math.Min(vrcholb.SouradniceX, vrcholc.SouradniceX) + Math.Abs(vrcholb.SouradniceX - vrcholc.SouradniceX) / 2, Math.Min(vrcholb.SouradniceY, vrcholc.SouradniceY) + Math.Abs(vrcholb.SouradniceY - vrcholc.SouradniceY) / 2));

                    }
                }
            }
            catch (Exception)
            {

            }
        }

        public void Kresli(Graphics g, NastaveniVzhled nastaveni)
        {
            // Draws in layers: edges by type, critical edges over them, the highlighted edge, the
            // vertices, and finally the highlighted vertex, so each layer covers the ones before
            // it. Any exception ends drawing for this call without a message, leaving the rest of
            // the frame undrawn.
            try
            {
                Hrana polozka;
                foreach (object item in this.naslednici)
                {
                    polozka = (Hrana)item;
                    // An edge marked Kreslit is drawn only by KresliXOR and skips the type styles.
                    if (polozka.Kreslit)
                    {
                        KresliXOR(g, new Pen(Color.Red, 2), polozka);
                        continue;
                    }
                    // The number passed to KresliHranu selects the pen style; a type without a
                    // case here is not drawn in this layer.
                    switch (polozka.Data.Typ)
                    {
                        case TypHrany.Normalni://cinnost
                            this.KresliHranu(g, nastaveni, polozka, 0);
                            break;
                        case 1://rezerva
                            this.KresliHranu(g, nastaveni, polozka, 3);
                            break;
                        case TypHrany.Fiktivni://fiktivni
                            this.KresliHranu(g, nastaveni, polozka, 4);
                            break;
                        case 3://zavislost
                            this.KresliHranu(g, nastaveni, polozka, 6);
                            break;
                        case 4://fikt. zavislost
                            this.KresliHranu(g, nastaveni, polozka, 7);
                            break;
                    }
                }

                if (this.kritickaCesta.Count > 0)
                {
                    // Critical edges redraw with the critical style of their type. Any type
                    // without its own case, fictitious included, gets the dashed variant 5.
                    foreach (object item in this.kritickaCesta)
                    {
                        polozka = (Hrana)item;
                        switch (polozka.Data.Typ)
                        {
                            case TypHrany.Normalni:
                                KresliHranu(g, nastaveni, polozka, 2);
                                break;
                            case 3:
                                KresliHranu(g, nastaveni, polozka, 8);
                                break;
                            case 4:
                                KresliHranu(g, nastaveni, polozka, 9);
                                break;
                            default:
                                KresliHranu(g, nastaveni, polozka, 5);
                                break;
                        }
                    }
                }

                if (this.nejblizsiHrana != null)
                {
                    KresliHranu(g, nastaveni, this.nejblizsiHrana, 1);
                }

                foreach (Vrchol vrchol in this.vrcholy)
                {
                    // A vertex marked Kreslit is drawn as an XOR shape of size Meritko × 5 instead
                    // of its normal look.
                    if (vrchol.Kreslit)
                    {
                        vrchol.KresliXorUzel(g, new SolidBrush(Color.Blue), nastaveni.Meritko * 5);
                    }
                    else
                    {
                        vrchol.VykresliUzel(g, nastaveni.Barva1Vrchol, nastaveni.Barva2Vrchol, nastaveni.Velikost, kreslitBaB, nastaveni.PismoFont, nastaveni.Tvar, TypOhodnoceniHran, nastaveni);
                    }
                }

                if (this.nejblizsiUzel != null)
                    this.nejblizsiUzel.VykresliUzel(g, nastaveni.Barva1NejUzel, nastaveni.Barva2NejUzel, nastaveni.Velikost, this.kreslitBaB, nastaveni.PismoFont, nastaveni.Tvar, TypOhodnoceniHran, nastaveni);



            }
            catch (Exception)
            {

            }
        }

        private void KresliHranu(Graphics g, NastaveniVzhled nastaveni, Hrana polozka, Int32 varianta)
        {
            // Draws one edge as a gradient line from the source centre, ending short of the target
            // so the arrow cap sits outside the vertex, then writes the activity label and rating
            // near the middle. varianta, 0 to 9 as passed by Kresli, picks one Barva1/Barva2 color
            // pair from nastaveni, a width and a dash pattern.
            int delkax, delkay;
            Vrchol vrchola = new Vrchol();
            vrchola.Klic.SetKlic(polozka.Vrchol1.GetKlic());
            Vrchol vrcholb = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrchola, 0)];
            vrchola.Klic.SetKlic(polozka.Vrchol2.GetKlic());
            Vrchol vrcholc = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrchola, 0)];
            Pen pen = null;
            switch (varianta)
            {
                case 0:
                    // The gradient ends one pixel below the target, so its two points differ even
                    // when both vertices share a position.
                    pen = new Pen(new LinearGradientBrush(new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX, vrcholc.SouradniceY + 1), nastaveni.Barva1Hrana, nastaveni.Barva2Hrana), nastaveni.Tloustka * nastaveni.Meritko);
                    break;
                case 2:
                    pen = new Pen(new LinearGradientBrush(new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX, vrcholc.SouradniceY + 1), nastaveni.Barva1KritickaHrana, nastaveni.Barva2KritickaHrana), nastaveni.Tloustka * nastaveni.Meritko);
                    break;
                case 1:
                    pen = new Pen(new LinearGradientBrush(new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX, vrcholc.SouradniceY + 1), nastaveni.Barva1NejHrana, nastaveni.Barva2NejHrana), nastaveni.Tloustka * nastaveni.Meritko);
                    break;
                case 3:
                    // This style is only Meritko wide, and below it is drawn as a rectangle rather
                    // than a line.
                    pen = new Pen(new LinearGradientBrush(new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX, vrcholc.SouradniceY + 1), nastaveni.Barva1Rezerva, nastaveni.Barva2Rezerva), nastaveni.Meritko);
                    pen.DashPattern = new Single[] { 4, 2, 4, 2 };
                    break;
                case 4:
                    pen = new Pen(new LinearGradientBrush(new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX, vrcholc.SouradniceY + 1), nastaveni.Barva1FiktivniHrana, nastaveni.Barva2FiktivniHrana), nastaveni.Tloustka * nastaveni.Meritko);
                    pen.DashPattern = new Single[] { 4, 2, 4, 2 };
                    break;
                case 5:
                    pen = new Pen(new LinearGradientBrush(new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX, vrcholc.SouradniceY + 1), nastaveni.Barva1FiktivniKritickaHrana, nastaveni.Barva2FiktivniKritickaHrana), nastaveni.Tloustka * nastaveni.Meritko);
                    pen.DashPattern = new Single[] { 4, 2, 4, 2 };
                    break;
                case 6:
                    pen = new Pen(new LinearGradientBrush(new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX, vrcholc.SouradniceY + 1), nastaveni.Barva1Zavislost, nastaveni.Barva2Zavislost), nastaveni.Tloustka2 * nastaveni.Meritko);
                    break;
                case 7:
                    pen = new Pen(new LinearGradientBrush(new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX, vrcholc.SouradniceY + 1), nastaveni.Barva1FiktivniZavislost, nastaveni.Barva2FiktivniZavislost), nastaveni.Tloustka2 * nastaveni.Meritko);
                    pen.DashPattern = new Single[] { 2, 3, 2, 3 };
                    break;
                case 8:
                    pen = new Pen(new LinearGradientBrush(new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX, vrcholc.SouradniceY + 1), nastaveni.Barva1KritickaZavislost, nastaveni.Barva2KritickaZavislost), nastaveni.Tloustka2 * nastaveni.Meritko);
                    break;
                case 9:
                    pen = new Pen(new LinearGradientBrush(new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX, vrcholc.SouradniceY + 1), nastaveni.Barva1FiktivniKritickaZavislost, nastaveni.Barva2FiktivniKritickaZavislost), nastaveni.Tloustka2 * nastaveni.Meritko);
                    pen.DashPattern = new Single[] { 2, 3, 2, 3 };
                    break;

            }
            pen.DashCap = DashCap.Round;
            pen.EndCap = LineCap.ArrowAnchor;
            // An edge from a vertex to itself is drawn as a red ellipse above and left of the
            // vertex.
            if (vrcholb.Klic.GetKlic().Equals(vrcholc.Klic.GetKlic()))
            {
                pen.Color = Color.Red;
                g.DrawEllipse(pen, vrcholb.SouradniceX - nastaveni.Meritko * 30, vrcholb.SouradniceY - nastaveni.Meritko * 30, nastaveni.Meritko * 30, nastaveni.Meritko * 30);
            }
            else
            {
                delkax = Math.Abs(vrcholc.SouradniceX - vrcholb.SouradniceX);
                delkay = Math.Abs(vrcholc.SouradniceY - vrcholb.SouradniceY);

                if (varianta == 3)
                    g.DrawRectangle(pen, vrcholb.SouradniceX, vrcholb.SouradniceY, vrcholc.SouradniceX - vrcholb.SouradniceX - nastaveni.Velikost * 2, nastaveni.Tloustka);
                else
                {
                    // The end point is pulled back from the target centre along the axis with the
                    // larger distance, on the source's side. Horizontally it moves by 2 × Velikost
                    // for Tvar 0 and by 6 × Velikost otherwise; vertically always by 2 × Velikost.
                    // Example: source (70, 70), target (210, 100), Velikost 10 and Tvar 0 draw to
                    // (190, 100).
                    if (vrcholb.SouradniceX < vrcholc.SouradniceX)
                    {
                        if (vrcholb.SouradniceY < vrcholc.SouradniceY)
                        {
                            if (delkax > delkay)
                            {
                                if (nastaveni.Tvar == 0) g.DrawLine(pen, new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX - nastaveni.Velikost * 2, vrcholc.SouradniceY));
                                else g.DrawLine(pen, new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX - nastaveni.Velikost * 6, vrcholc.SouradniceY));
                            }
                            else g.DrawLine(pen, new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX, vrcholc.SouradniceY - nastaveni.Velikost * 2));
                        }
                        else
                        {
                            if (delkax > delkay)
                            {
                                if (nastaveni.Tvar == 0) g.DrawLine(pen, new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX - nastaveni.Velikost * 2, vrcholc.SouradniceY));
                                else g.DrawLine(pen, new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX - nastaveni.Velikost * 6, vrcholc.SouradniceY));
                            }
                            else g.DrawLine(pen, new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX, vrcholc.SouradniceY + nastaveni.Velikost * 2));

                        }
                    }
                    else
                    {
                        if (vrcholb.SouradniceY < vrcholc.SouradniceY)
                        {
                            if (delkax > delkay)
                            {
                                if (nastaveni.Tvar == 0) g.DrawLine(pen, new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX + nastaveni.Velikost * 2, vrcholc.SouradniceY));
                                else g.DrawLine(pen, new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX + nastaveni.Velikost * 6, vrcholc.SouradniceY));
                            }
                            else g.DrawLine(pen, new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX, vrcholc.SouradniceY - nastaveni.Velikost * 2));
                        }
                        else
                        {
                            if (delkax > delkay)
                            {
                                if (nastaveni.Tvar == 0) g.DrawLine(pen, new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX + nastaveni.Velikost * 2, vrcholc.SouradniceY));
                                else g.DrawLine(pen, new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX + nastaveni.Velikost * 6, vrcholc.SouradniceY));
                            }
                            else g.DrawLine(pen, new Point(vrcholb.SouradniceX, vrcholb.SouradniceY), new Point(vrcholc.SouradniceX, vrcholc.SouradniceY + nastaveni.Velikost * 2));
                        }
                    }

                }
                // Each branch reaches the same midpoint, adding or subtracting half the distance
                // from whichever end suits the direction. The label shifts left by (Nazev.Length /
                // 3) × font size × Meritko, with integer division of the length, so a 7-letter
                // name at size 8 and scale 1 shifts 16 pixels. The name sits two lines above the
                // midpoint and the rating one line above.
                if (polozka.Data!=null && polozka.Data.Nazev!=null)
                {
                    if (vrcholb.SouradniceX < vrcholc.SouradniceX)
                    {
                        if (vrcholb.SouradniceY > vrcholc.SouradniceY)
                        {
                            switch (nastaveni.PopisCinnosti)
                            {
                                case 0:
                                    g.DrawString(polozka.Data.Nazev, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX + delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY + delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko * 2 - 3);
                                    break;
                                case 1:
                                    g.DrawString(polozka.Data.Zkratka, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX + delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY + delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko * 2 - 3);
                                    break;
                            }

                            // With rating type "CPM" the duration is shown with two decimals, and
                            // any other type shows A-M-B. Neither appears unless
                            // ZobrazitCinnostOhodnoceni is set.
                            String label2 = String.Format("{0:F2}", polozka.Data.Ohodnoceni);
                            if (this.typOhodnoceniHran == "CPM" && nastaveni.ZobrazitCinnostOhodnoceni)
                                g.DrawString(label2, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX + delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY + delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko - 1);
                            else if (nastaveni.ZobrazitCinnostOhodnoceni)
                                g.DrawString(polozka.Data.A + "-" + polozka.Data.M + "-" + polozka.Data.B, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX + delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY + delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko - 1);
                        }
                        else
                        {
                            switch (nastaveni.PopisCinnosti)
                            {
                                case 0:
                                    g.DrawString(polozka.Data.Nazev, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX + +delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY - delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko * 2 - 3);
                                    break;
                                case 1:
                                    g.DrawString(polozka.Data.Zkratka, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX + +delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY - delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko * 2 - 3);
                                    break;
                            }

                            String label2 = String.Format("{0:F2}", polozka.Data.Ohodnoceni);
                            if (this.typOhodnoceniHran == "CPM" && nastaveni.ZobrazitCinnostOhodnoceni)
                                g.DrawString(label2, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX + +delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY - delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko - 1);
                            else if (nastaveni.ZobrazitCinnostOhodnoceni)
                                g.DrawString(polozka.Data.A + "-" + polozka.Data.M + "-" + polozka.Data.B, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX + +delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY - delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko - 1);
                        }
                    }
                    else
                    {
                        if (vrcholb.SouradniceY > vrcholc.SouradniceY)
                        {
                            switch (nastaveni.PopisCinnosti)
                            {
                                case 0:
                                    g.DrawString(polozka.Data.Nazev, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX - delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY + delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko * 2 - 3);
                                    break;
                                case 1:
                                    g.DrawString(polozka.Data.Zkratka, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX - delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY + delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko * 2 - 3);
                                    break;
                            }

                            String label2 = String.Format("{0:F2}", polozka.Data.Ohodnoceni);
                            if (this.typOhodnoceniHran == "CPM" && nastaveni.ZobrazitCinnostOhodnoceni)
                                g.DrawString(label2, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX - delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY + delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko - 1);
                            else if (nastaveni.ZobrazitCinnostOhodnoceni)
                                g.DrawString(polozka.Data.A + "-" + polozka.Data.M + "-" + polozka.Data.B, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX - delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY + delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko - 1);
                        }
                        else
                        {
                            switch (nastaveni.PopisCinnosti)
                            {
                                case 0:
                                    g.DrawString(polozka.Data.Nazev, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX - delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY - delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko * 2 - 3);
                                    break;
                                case 1:
                                    g.DrawString(polozka.Data.Zkratka, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX - delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY - delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko * 2 - 3);
                                    break;
                            }

                            String label2 = String.Format("{0:F2}", polozka.Data.Ohodnoceni);
                            if (this.typOhodnoceniHran == "CPM" && nastaveni.ZobrazitCinnostOhodnoceni)
                                g.DrawString(label2, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX - delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY - delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko - 1);
                            else if (nastaveni.ZobrazitCinnostOhodnoceni)
                                g.DrawString(polozka.Data.A + "-" + polozka.Data.M + "-" + polozka.Data.B, nastaveni.HranaFont, nastaveni.BarvaPismaHrana, vrcholb.SouradniceX - delkax / 2 - (Int32)(polozka.Data.Nazev.Length / 3 * nastaveni.HranaFont.Size * nastaveni.Meritko), vrcholc.SouradniceY - delkay / 2 - nastaveni.HranaFont.Size * nastaveni.Meritko - 1);
                        }
                    }
                }
            }
        }

        //draw data for XOR drawing
        public void KresliXOR(Graphics g, Pen pen, Hrana hrana)
        {
            // Draws the edge straight between the vertex centres with a dashed GDI pen in XOR
            // mode, so drawing the same line twice restores the pixels under it. The old pen,
            // brush and drawing mode are put back before the new objects are deleted, because GDI
            // objects must not be deleted while selected.
            Vrchol vrchola = new Vrchol();
            vrchola.Klic.SetKlic(hrana.Vrchol1.GetKlic());
            Vrchol vrcholb = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrchola, 0)];
            vrchola.Klic.SetKlic(hrana.Vrchol2.GetKlic());
            Vrchol vrcholc = (Vrchol)this.vrcholy[this.vrcholy.Najdi(vrchola, 0)];

            // Between GetHdc and ReleaseHdc the Graphics object must not be used for drawing, so
            // every GDI call sits between the two.
            IntPtr hdc = g.GetHdc();

            IntPtr hpenxorPen = ApiGdi.CreatePen(ApiGdi.PS_DASH, 2, ApiGdi.RGB(0, 0, 255));
            IntPtr hpenOld = ApiGdi.SelectObject(hdc, hpenxorPen);
            IntPtr hbrushxorBrush = ApiGdi.CreateSolidBrush(ApiGdi.RGB(140, 0, 0));
            IntPtr hbrushOld = ApiGdi.SelectObject(hdc, hbrushxorBrush);
            Int32 iOldMode = ApiGdi.SetROP2(hdc, ApiGdi.R2_XORPEN);
            ApiGdi.MoveToEx(hdc, vrcholb.SouradniceX, vrcholb.SouradniceY, IntPtr.Zero);
            ApiGdi.LineTo(hdc, vrcholc.SouradniceX, vrcholc.SouradniceY);
            ApiGdi.SelectObject(hdc, hpenOld);
            ApiGdi.DeleteObject(hpenxorPen);
            ApiGdi.SelectObject(hdc, hbrushOld);
            ApiGdi.DeleteObject(hbrushxorBrush);
            ApiGdi.SetROP2(hdc, iOldMode);
            g.ReleaseHdc(hdc);
        }

        public void NastavIncidenceVrcholuXOR(Vrchol vrchol)
        {
        }

        public void NastavHranuXOR(Hrana hrana)
        {
        }

        public void XorNuluj()
        {
        }
    }
}
