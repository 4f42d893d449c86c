/*
 * Drives OknoProjektu on the network from GrafTests.sit through the CPM and PERT critical-path
 * computations, the branch-and-bound scheduling with resource capacities, and the help and results
 * dialogs. Each computation returns null on success and a message text on failure. Its results are
 * then read from dialogVysledky, postup or the graph's vertices. The branch-and-bound run goes on
 * okno.vlakno, which the test joins before calling VysledkyBaB. The help test changes the current
 * directory for its duration and restores it in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static DiplomovaPrace.Tests.Graf.GrafTests;

namespace DiplomovaPrace.Tests.Graf
{
    public class OknoProjektuTests
    {
        [Fact]
        public void KritickaCestaCpmDojdeDoVysledku()
        {
            var okno = new OknoProjektu();
            sit(okno.graf);
            // Null means the computation ran, and its results are then in dialogVysledky.
            Assert.Null(okno.SpoctiKritickouCestu());
            Vysledky vysledky = okno.dialogVysledky.Vysledky;
            // Type 1 marks the CPM result here; the branch-and-bound result below has type 0.
            Assert.Equal(1, vysledky.Typ);
            Assert.Equal(7, vysledky.DelkaProjektu);
            // The end date is the project start plus the 7-day length.
            Assert.Equal(okno.graf.ZacatekProjektu.AddDays(7), vysledky.KonecProjektu);
            Assert.Equal(2, ((VypocetPostup)vysledky.Reseni[0]).VycetPostupu.Count);
            okno.dialogVysledky.Zobraz();

            okno.graf.OdeberHranu(najdi(okno.graf, "V0003", "V0004"));
            // Without D, both V0003 and V0004 have no outgoing edge, so the computation returns
            // this message instead of null.
            Assert.Equal("V síťovém grafu je více než jeden koncových uzlů.", okno.SpoctiKritickouCestu());
        }

        [Fact]
        public void PertPocitaOcekavaneDobyARozptyl()
        {
            var okno = new OknoProjektu();
            sit(okno.graf, "PERT");
            // Teaching mode is turned on, and the test then expects the step list postup to be
            // filled.
            okno.nastaveni.VyukovyMod = true;
            Assert.Null(okno.SpoctiKritickouCestu());
            // A: (2 + 12 + 4) / 6 = 3, B: (1 + 8 + 9) / 6 = 3, C: (1 + 16 + 13) / 6 = 5, D: 1
            Assert.Equal(new[] { 3.0, 3, 5, 1 }, okno.graf.naslednici.Cast<Hrana>().OrderBy(h => h.Data.Nazev).Select(h => h.Data.Ohodnoceni));
            Vrchol konec = uzel(okno.graf, "V0004");
            // With the recomputed durations, A + C = 3 + 5 = 8 beats B + D = 3 + 1 = 4.
            Assert.Equal(8, konec.MinimalniCas);
            // variances along A, C: (2/6)^2 + (12/6)^2
            Assert.Equal(4.0 / 36 + 144.0 / 36, konec.SigmaMin, 9);
            Assert.NotEmpty(okno.postup.VycetPostupu);
        }

        [Fact]
        public void BaBRozvrhneCinnostiPodleKapacityZdroju()
        {
            var okno = new OknoProjektu();
            DiplomovaPrace.Graf graf = sit(okno.graf);
            graf.VlozZdroj(new Zdroj("Jerab", 1, 1, true) { Cena = 10 });
            graf.VlozZdroj(new Zdroj("Beton", 100, 100, false) { Cena = 2 });
            // A, B and C all need the one crane, so they cannot run side by side
            najdi(graf, "V0001", "V0002").PridejZdroj(new ZdrojHrany("Jerab", 1));
            najdi(graf, "V0001", "V0003").PridejZdroj(new ZdrojHrany("Jerab", 1));
            najdi(graf, "V0002", "V0004").PridejZdroj(new ZdrojHrany("Jerab", 1));
            najdi(graf, "V0002", "V0004").PridejZdroj(new ZdrojHrany("Beton", 30));

            // Null means the search was started on okno.vlakno, which is joined for up to 60
            // seconds before any result is read.
            Assert.Null(okno.SpustBaB());
            Assert.True(okno.vlakno.Join(TimeSpan.FromSeconds(60)));
            // The test expects the progress counter to end at 199.
            Assert.Equal(199, okno.parametry.progress);
            Vysledky vysledky = okno.VysledkyBaB();

            // B first (2), then A (3), then C (4): 9 instead of 7
            Assert.Equal(0, vysledky.Typ);
            Assert.Equal(9, vysledky.DelkaProjektu);
            // B runs from 0 to 2, A from 2 to 5 and C from 5 to 9, while D fits at 2 to 3 after B.
            Assert.StartsWith("Od 0 po dobu 2: B", (string)((VypocetPostup)vysledky.Reseni[0]).VycetPostupu[0]);
            // crane 9 days x 10, concrete 30 x 2
            Assert.Equal(90 + 60, vysledky.CelkoveNaklady);
            // the project keeps its own times and capacity
            Assert.Equal(7, uzel(graf, "V0004").MinimalniCas);
            Assert.Equal(3, uzel(graf, "V0002").MinimalniCas);
            // 100 is the capacity given to Beton above, unchanged although C uses 30 of it.
            Assert.Equal(100, ((Zdroj)graf.zdroje[graf.zdroje.Najdi(new Zdroj("Beton", 0, 0, false), 0)]).AktualniKapacita);
            okno.dialogVysledky.Vysledky = vysledky;
            okno.dialogVysledky.Zobraz();
        }

        [Fact]
        public void NapovedaNacteHeslaATexty()
        {
            string puvodni = Directory.GetCurrentDirectory();
            // The help topics are expected to be found from the build output directory, so the
            // current directory points there until the finally block puts it back.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            try
            {
                var napoveda = new DialogNapoveda();
                napoveda.naplneniHesly();
                ListBox hesla = (ListBox)typeof(DialogNapoveda).GetField("heslaListBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(napoveda);
                RichTextBox text = (RichTextBox)typeof(DialogNapoveda).GetField("napovedaRichTextBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(napoveda);
                Assert.Contains("Kritická cesta", hesla.Items.Cast<string>());
                // Each of the 8 topics must show more than 50 characters of text, and the topic
                // name is the assertion message when one fails.
                Assert.Equal(8, hesla.Items.Count);
                for (int i = 0; i < hesla.Items.Count; i++)
                {
                    hesla.SelectedIndex = i;
                    Assert.True(text.Text.Length > 50, (string)hesla.Items[i]);
                }

                // a topic without its file and a save under no name are reported, not thrown
                napoveda.Show();
                // A topic added only to the list has no text behind it, so selecting it must show
                // one message box.
                hesla.Items.Add("Bez souboru");
                Assert.Single(Okna.ZavirejZpravy(() => hesla.SelectedItem = "Bez souboru"));
                ((TextBox)typeof(DialogNapoveda).GetField("hesloTextBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(napoveda)).Text = "";
                Assert.Single(Okna.ZavirejZpravy(() => typeof(DialogNapoveda).GetMethod("ulozButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(napoveda, new object[] { null, EventArgs.Empty })));

                // a user's close only hides the help and the results, an application exit closes them
                foreach (Form okno in new Form[] { napoveda, new DialogVysledky() })
                {
                    okno.Show();
                    okno.Close();
                    // A user's Close leaves the form neither disposed nor visible.
                    Assert.False(okno.IsDisposed || okno.Visible);
                    var konec = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                    // The handler is found by the name pattern TypeName_FormClosing and called
                    // with ApplicationExitCall, and for that reason it must leave Cancel false.
                    okno.GetType().GetMethod(okno.GetType().Name + "_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno, new object[] { okno, konec });
                    Assert.False(konec.Cancel);
                }
            }
            finally
            {
                Directory.SetCurrentDirectory(puvodni);
            }
        }
    }
}
