/*
 * Exercises the graph of vertices and edges through a fixed four-vertex network built by sit;
 * OknoProjektuTests also uses sit, najdi and uzel. The tests cover the round trip through the text
 * and binary file formats, and the forward and backward passes with their times, floats and
 * critical path. They also cover key lookup and removal in SeznamHran, and the dialogs that add
 * vertices or edit activities as a table. The dialog tests reach private handlers and fields by
 * reflection, and a WinForms Timer presses the accept buttons of forms that open while a handler
 * runs. predchudci turns a finished graph back into each activity's real predecessors by walking
 * over dummy edges.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DiplomovaPrace.Tests.Graf
{
    /// <summary>
    /// OknoProjektuTests imports the helpers below through using static, so changing the network
    /// that sit builds changes the numbers expected in that file too.
    /// </summary>
    public class GrafTests
    {
        /// <summary>
        /// Builds a loose edge between two keys. The name fills both Nazev and Zkratka, because
        /// predchudci and the tabular-editor checks look activities up by Zkratka. a, m and b
        /// default to 0 for tests that need only a duration.
        /// </summary>
        private static Hrana hrana(string z, string @do, string nazev, double doba, double a = 0, double m = 0, double b = 0)
        {
            Hrana h = new Hrana(new KlicVrchol(z), new KlicVrchol(@do));
            h.Data.Nazev = nazev;
            h.Data.Zkratka = nazev;
            h.Data.Ohodnoceni = doba;
            h.Data.A = a; h.Data.M = m; h.Data.B = b;
            return h;
        }

        /// <summary>Start V0001, end V0004: A 1-2 (3), B 1-3 (2), C 2-4 (4), D 3-4 (1); critical A, C = 7.</summary>
        internal static DiplomovaPrace.Graf sit(DiplomovaPrace.Graf graf, string typ = "CPM")
        {
            // sit is also applied to the graf that OknoProjektu owns, so Init is called on
            // whatever graph it is given before the name, type and elements are set.
            graf.Init();
            graf.Nazev = "Ukazka";
            // With "PERT", OknoProjektuTests expects each Ohodnoceni to be recomputed from the a,
            // m, b triples given below.
            graf.TypOhodnoceniHran = typ;
            for (int i = 1; i <= 4; i++)
                Assert.Equal(0, graf.VlozVrchol(new Vrchol("V000" + i, "Uzel " + i, 0, 0) { SouradniceX = 70 * i, SouradniceY = 70 }));
            // The triples are chosen so that (a + 4m + b) / 6 is whole: A (2 + 12 + 4) / 6 = 3, B
            // 3, C 5, and D (1 + 4 + 1) / 6 = 1.
            foreach (Hrana h in new[] { hrana("V0001", "V0002", "A", 3, 2, 3, 4), hrana("V0001", "V0003", "B", 2, 1, 2, 9), hrana("V0002", "V0004", "C", 4, 1, 4, 13), hrana("V0003", "V0004", "D", 1, 1, 1, 1) })
                Assert.Equal(0, graf.VlozHranu(h));
            return graf;
        }

        /// <summary>
        /// Finds an edge by its two end keys alone, through a probe edge with empty data. Najdi
        /// returns -1 for a pair that is not in the list, so callers must only ask for edges that
        /// exist.
        /// </summary>
        internal static Hrana najdi(DiplomovaPrace.Graf graf, string z, string @do) =>
            (Hrana)graf.naslednici[graf.naslednici.Najdi(new Hrana(new KlicVrchol(z), new KlicVrchol(@do)), 0)];

        /// <summary>
        /// The same lookup for a vertex, through a probe Vrchol that carries only the key.
        /// </summary>
        internal static Vrchol uzel(DiplomovaPrace.Graf graf, string klic) => (Vrchol)graf.vrcholy[graf.vrcholy.Najdi(new Vrchol(klic), 0)];

        [Fact]
        public void ProjektSeZdrojiSeUloziANacteZnovu()
        {
            var graf = sit(new DiplomovaPrace.Graf());
            graf.VlozZdroj(new Zdroj("Delnici", 5, 5, true) { Cena = 120.5 });
            // A first resource on an edge is accepted with 0.
            Assert.Equal(0, najdi(graf, "V0001", "V0002").PridejZdroj(new ZdrojHrany("Delnici", 2)));
            // Adding the same resource name to the same edge again returns 1, and after the reload
            // the first entry still holds consumption 2.
            Assert.Equal(1, najdi(graf, "V0001", "V0002").PridejZdroj(new ZdrojHrany("Delnici", 3)));
            // D is marked as a dummy so that both formats must carry the edge type.
            najdi(graf, "V0003", "V0004").Data.Typ = TypHrany.Fiktivni;

            // GetTempFileName already creates the file. File.Create overwrites it for the binary
            // pass, and it is deleted before the checks.
            string soubor = Path.GetTempFileName();
            using (var sw = new StreamWriter(soubor)) graf.UlozDoSouboru(sw);
            var textovy = new DiplomovaPrace.Graf();
            using (var sr = new StreamReader(soubor)) textovy.NactiZeSouboru(sr);
            using (var bw = new BinaryWriter(File.Create(soubor))) graf.UlozDoSouboru(bw);
            var binarni = new DiplomovaPrace.Graf();
            using (var br = new BinaryReader(File.OpenRead(soubor))) binarni.NactiZeSouboru(br);
            File.Delete(soubor);

            foreach (var nacteny in new[] { textovy, binarni })
            {
                Assert.Equal("Ukazka", nacteny.Nazev);
                Assert.Equal(4, nacteny.vrcholy.Count);
                // The names are sorted because the order of the loaded edges is not part of the
                // check.
                Assert.Equal(new[] { "A", "B", "C", "D" }, nacteny.naslednici.Cast<Hrana>().Select(h => h.Data.Nazev).OrderBy(n => n));
                Hrana a = najdi(nacteny, "V0001", "V0002");
                Assert.Equal(3, a.Data.Ohodnoceni);
                Assert.Equal(4, a.Data.B);
                Assert.Equal("Delnici", ((ZdrojHrany)a.Data.zdrojeHrany[0]).Nazev);
                Assert.Equal(2, ((ZdrojHrany)a.Data.zdrojeHrany[0]).Spotreba);
                Assert.Equal(TypHrany.Fiktivni, najdi(nacteny, "V0003", "V0004").Data.Typ);
                Assert.Equal(120.5, ((Zdroj)nacteny.zdroje[0]).Cena);
                // The loaded predchudci list is expected to hold one entry per edge, 4, like
                // naslednici.
                Assert.Equal(4, nacteny.predchudci.Count);
            }
        }

        [Fact]
        public void DvaPruchodyDavajiCasyARezervy()
        {
            var graf = sit(new DiplomovaPrace.Graf());
            // the end vertex's time, not the last relaxation (D sets V0004 to 3 after C set it to 7)
            Assert.Equal(7, graf.AlgoritmusTopologickehoUsporadani(true));
            // The backward pass runs after the forward pass, in the order this test keeps, and
            // returns 0.
            Assert.Equal(0, graf.AlgoritmusTopologickehoUsporadani2());
            // Earliest times: V0002 = 0 + 3, V0003 = 0 + 2, and V0004 = max(3 + 4, 2 + 1) = 7.
            Assert.Equal(new[] { 0.0, 3, 2, 7 }, new[] { "V0001", "V0002", "V0003", "V0004" }.Select(k => uzel(graf, k).MinimalniCas));
            // Latest times go back from 7: V0003 = 7 - 1 = 6, V0002 = 7 - 4 = 3, and V0001 = min(3
            // - 3, 6 - 2) = 0.
            Assert.Equal(new[] { 0.0, 3, 6, 7 }, new[] { "V0001", "V0002", "V0003", "V0004" }.Select(k => uzel(graf, k).MaximalniCas));
            // The float of B is latest end 6 minus earliest start 0 minus duration 2, which is 4.
            // For C it is 7 - 3 - 4 = 0.
            Assert.Equal(4, najdi(graf, "V0001", "V0003").Data.RC);
            Assert.Equal(0, najdi(graf, "V0002", "V0004").Data.RC);
            // The critical path is the edges with zero float.
            Assert.Equal(new[] { "A", "C" }, graf.kritickaCesta.Cast<Hrana>().Select(h => h.Data.Nazev).OrderBy(n => n));

            // the minimising pass gives the shortest distance to the end vertex, not its last relaxation
            var kratka = new DiplomovaPrace.Graf();
            kratka.Init();
            for (int i = 1; i <= 4; i++) kratka.VlozVrchol(new Vrchol("V000" + i, "Uzel " + i, 0, 0));
            foreach (Hrana h in new[] { hrana("V0001", "V0004", "K", 1), hrana("V0001", "V0002", "L", 5), hrana("V0002", "V0003", "M", 5), hrana("V0003", "V0004", "N", 5) })
                kratka.VlozHranu(h);
            // The direct edge K gives 1, while the chain L, M, N gives 15.
            Assert.Equal(1, kratka.AlgoritmusTopologickehoUsporadaniMin(true));

            graf.VlozVrchol(new Vrchol("V0005", "Navic", 0, 0));
            // a second vertex without predecessors is refused
            Assert.Equal(-1, graf.AlgoritmusTopologickehoUsporadani(true));
        }

        [Fact]
        public void SeznamHranHledaAOdebiraPodleObouKlicu()
        {
            // After Insert(0, …) the list reads Y (1-3), X (2-3), Z (1-2).
            var seznam = new SeznamHran();
            seznam.Add(hrana("V0002", "V0003", "X", 1));
            seznam.Insert(0, hrana("V0001", "V0003", "Y", 1));
            seznam.Add(hrana("V0001", "V0002", "Z", 1));
            // Z is found at index 2.
            Assert.Equal(2, seznam.Najdi(hrana("V0001", "V0002", "", 0), 0));
            // The reversed pair 3-1 is not found, because the direction of an edge is part of its
            // key.
            Assert.Equal(-1, seznam.Najdi(hrana("V0003", "V0001", "", 0), 0));
            // Removing the absent pair 3-2 returns 1, while removing Y returns 0.
            Assert.Equal(1, seznam.OdeberHranu(hrana("V0003", "V0002", "", 0)));
            Assert.Equal(0, seznam.OdeberHranu(hrana("V0001", "V0003", "", 0)));
            Assert.Equal(new[] { "X", "Z" }, seznam.Cast<Hrana>().Select(h => h.Data.Nazev));
            seznam.Sort();
            // After Sort, Z (1-2) comes before X (2-3), so X is at index 1.
            Assert.Equal(1, seznam.Najdi(hrana("V0002", "V0003", "", 0), 0));

            // a key compares with null like any object
            KlicVrchol zadny = null;
            Assert.True(zadny == null);
            // A key compared with null gives false, and two null keys are equal.
            Assert.False(new KlicVrchol("V0001") == zadny || zadny != null);
        }

        [Fact]
        public void NovyUzelDostaneDalsiKlicAOdebraniSnizPocet()
        {
            var graf = sit(new DiplomovaPrace.Graf());
            // The second argument is the key counter the dialog starts from. The test then expects
            // the new vertex to get V0005 and the counter to move to 6.
            var dialog = new TabulkaDialog(graf, 5);
            // The Timer ticks through the message loop while the invoked handler is still running,
            // so it can confirm the VrcholDialog that the handler opens. It is stopped as soon as
            // the call returns.
            var casovac = new Timer { Interval = 200 };
            casovac.Tick += (s, e) => { foreach (var d in Application.OpenForms.OfType<VrcholDialog>().ToList()) ((Button)d.AcceptButton).PerformClick(); };
            casovac.Start();
            // The private handler is called by reflection with a null sender, as a click would
            // call it.
            typeof(TabulkaDialog).GetMethod("button1_Click_1", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
            casovac.Stop();
            Assert.Equal("V0005", uzel(graf, "V0005").Klic.GetKlic());
            Assert.Equal(6, dialog.PosledniKlic);
            Assert.Equal(5, graf.PocetVrcholu);

            Assert.Equal(0, graf.OdeberVrchol(uzel(graf, "V0003")));
            Assert.Equal(4, graf.PocetVrcholu);
            // Removing V0003 takes B (1-3) and D (3-4) with it, which leaves A and C.
            Assert.Equal(2, graf.naslednici.Count);
        }

        [Fact]
        public void NactenyProjektPrijmeNovyUzel()
        {
            var graf = sit(new DiplomovaPrace.Graf());
            // the key counter as the main window hands it on after a new project
            var dialog = new TabulkaDialog(graf, 0);
            // These local helpers read a private field or call a private handler of the dialog by
            // reflection.
            T prvek<T>(string nazev) => (T)typeof(TabulkaDialog).GetField(nazev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            void klikni(string metoda) => typeof(TabulkaDialog).GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
            // A unique name keeps concurrent runs from sharing the file.
            string soubor = Path.Combine(Path.GetTempPath(), "projekt-" + Guid.NewGuid() + ".txt");
            // The file names are preset, so the file dialogs that the timer confirms save to and
            // load from this path.
            prvek<SaveFileDialog>("saveFileDialog").FileName = soubor;
            prvek<OpenFileDialog>("openFileDialog").FileName = soubor;
            // the file dialogs and the vertex dialog are confirmed as soon as they show
            var casovac = new Timer { Interval = 200 };
            // Every open form other than the editor itself that has an AcceptButton is confirmed:
            // the save and open dialogs and then the vertex dialog.
            casovac.Tick += (s, e) => { foreach (Form d in Application.OpenForms.Cast<Form>().Where(f => f != dialog && f.AcceptButton != null).ToList()) ((Button)d.AcceptButton).PerformClick(); };
            casovac.Start();
            klikni("ulozitButton_Click");
            klikni("nacistButton_Click");
            klikni("button1_Click_1");
            casovac.Stop();
            File.Delete(soubor);

            Assert.Equal("V0005", uzel(graf, "V0005").Klic.GetKlic());
            Assert.Equal(5, graf.PocetVrcholu);
        }

        [Fact]
        public void NastaveniVzhleduNemeniZacatekProjektu()
        {
            var graf = sit(new DiplomovaPrace.Graf());
            graf.ZacatekProjektu = new DateTime(2024, 1, 8);
            var dialog = new DialogVzhledVrcholHrana(graf) { Nastaveni = new NastaveniVzhled() };
            dialog.Show();
            dialog.Close();
            // Only the date is compared, so a change in the time of day alone would pass.
            Assert.Equal(new DateTime(2024, 1, 8), graf.ZacatekProjektu.Date);
        }

        [Fact]
        public void TabulkovaEditaceZachovaZavislosti()
        {
            // A, B, E from the start; D after A and B, F after A and E (joined by the dummies 2-3, 2-4)
            var graf = new DiplomovaPrace.Graf();
            graf.Init();
            graf.TypOhodnoceniHran = "CPM";
            for (int i = 1; i <= 6; i++) graf.VlozVrchol(new Vrchol("V000" + i, "Uzel " + i, 0, 0));
            foreach (Hrana h in new[] { hrana("V0001", "V0002", "A", 1), hrana("V0001", "V0003", "B", 1), hrana("V0001", "V0004", "E", 1),
                hrana("V0003", "V0006", "D", 1), hrana("V0004", "V0005", "F", 1), hrana("V0005", "V0006", "G", 1) })
                graf.VlozHranu(h);
            foreach (var (z, d) in new[] { ("V0002", "V0003"), ("V0002", "V0004") })
            {
                Hrana f = hrana(z, d, "Fiktivní činnost", 0);
                f.Data.Typ = TypHrany.Fiktivni;
                graf.VlozHranu(f);
            }
            var dialog = new DialogTabulkovaEditace(graf) { TypEditace = "CPM" };
            dialog.Show();
            // Showing and closing the editor unchanged must leave each activity's predecessors as
            // they were in the graph.
            dialog.Close();
            Assert.Equal("A,B", predchudci(graf, "D"));
            Assert.Equal("A,E", predchudci(graf, "F"));
            Assert.Equal("F", predchudci(graf, "G"));

            // a list as the activity dialog edits it: Y after P and Q is placed first and joins Q to P's end,
            // X after P and R then needs a dummy and must still follow R
            graf.Init();
            var editor = new DialogTabulkovaEditace(graf) { TypEditace = "CPM" };
            // cinnosti is the editor's private list of activities, filled directly below instead
            // of through its dialogs.
            var cinnosti = (SeznamHran)typeof(DialogTabulkovaEditace).GetField("cinnosti", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
            void cinnost(string nazev, params string[] pred)
            {
                // Activity "Y" becomes the edge Y1 → Y2. Each predecessor name p becomes the pair
                // (p1, p2) in PoleHran, so ("Y", "P", "Q") lists P1-P2 and Q1-Q2.
                Hrana h = hrana(nazev + "1", nazev + "2", nazev, 1);
                if (pred.Length > 0) h.Data.PoleHran = pred.Select(p => new ADTHrana(p + "1", p + "2")).ToArray();
                cinnosti.Add(h);
            }
            editor.Show();
            // Activities are added after Show and before Close, the order this scenario relies on.
            cinnost("P"); cinnost("Q"); cinnost("R"); cinnost("Y", "P", "Q"); cinnost("X", "P", "R");
            editor.Close();
            Assert.Equal("P,Q", predchudci(graf, "Y"));
            Assert.Equal("P,R", predchudci(graf, "X"));

            // a cycle, and a list where every activity waits for another, are refused: the editor stays
            // open with the whole list and each activity's predecessors
            graf.Init();
            editor = new DialogTabulkovaEditace(graf) { TypEditace = "CPM" };
            cinnosti = (SeznamHran)typeof(DialogTabulkovaEditace).GetField("cinnosti", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
            bool zavreno = false;
            editor.FormClosed += (o, e) => zavreno = true;
            editor.Show();
            foreach (bool sezacatkem in new[] { true, false })
            {
                cinnosti.Clear();
                if (sezacatkem) cinnost("A");
                // B waits for A and C while C waits for B, so the list holds a cycle whether or
                // not the independent A is present.
                cinnost("B", "A", "C"); cinnost("C", "B");
                // Okna.ZavirejZpravy runs the call and returns the texts of the message boxes
                // shown during it. Exactly one message, the cycle or connectivity refusal, is
                // expected.
                Assert.Equal(new[] { "Graf není acyklický nebo není souvislý." }, Okna.ZavirejZpravy(() => editor.Close()));
                Assert.False(zavreno);
                // The refused close keeps every activity: 3 with A, 2 without it.
                Assert.Equal(sezacatkem ? 3 : 2, cinnosti.Count);
                // B keeps both of its predecessors, A and C.
                Assert.Equal(2, cinnosti.Cast<Hrana>().Single(h => h.Data.Zkratka == "B").Data.PoleHran.Length);
            }

            // a new activity whose dialog is cancelled is not kept
            cinnosti.Clear();
            // The handler opens the new-activity dialog, which is closed without confirmation, so
            // nothing may reach the list or the graph.
            Okna.ZavirejZpravy(() => typeof(DialogTabulkovaEditace).GetMethod("vytvoritCinnostButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, EventArgs.Empty }));
            Assert.Empty(cinnosti);
            Assert.Empty(graf.naslednici);
            editor.Close();
            // With an empty list, the same Close that was refused above now closes the editor.
            Assert.True(zavreno);
        }

        /// <summary>The real activities whose arrows reach the activity's start node over dummies only.</summary>
        private static string predchudci(DiplomovaPrace.Graf graf, string zkratka)
        {
            var hrany = graf.naslednici.Cast<Hrana>().ToList();
            // The SortedSet removes duplicates and orders the names, so the joined result does not
            // depend on edge order.
            var vysledek = new System.Collections.Generic.SortedSet<string>();
            var fronta = new System.Collections.Generic.Queue<string>(new[] { hrany.Single(h => h.Data.Zkratka == zkratka).Vrchol1.GetKlic() });
            while (fronta.Count > 0)
            {
                string uzel = fronta.Dequeue();
                foreach (Hrana h in hrany.Where(h => h.Vrchol2.GetKlic() == uzel))
                    if (h.Data.Typ == TypHrany.Fiktivni) fronta.Enqueue(h.Vrchol1.GetKlic()); else vysledek.Add(h.Data.Zkratka);
            }
            return string.Join(",", vysledek);
        }
    }
}
