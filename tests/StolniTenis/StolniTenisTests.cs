/*
 * Drives the table tennis tournament code end to end: saving teams in a db4o file, building a
 * group round, replacing teams from the database, entering player order and results through the
 * forms, printing PDFs and ordering teams. Each test gets a new instance, so the constructor
 * resets the static player and game counts and builds a fresh MainForm, and Dispose closes it and
 * deletes that instance's database file. Private handlers and controls of the forms are reached by
 * reflection through prvek and zavolej. Message boxes opened by a handler are closed with
 * Okna.ZavirejZpravy, and their texts are checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Db4objects.Db4o;
using Xunit;

namespace DiplomovaPrace.Tests.StolniTenis
{
    public class StolniTenisTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps each test's database file apart from every other test's
        /// file.
        /// </summary>
        private readonly string soubor = Path.Combine(Path.GetTempPath(), "turnaj-" + Guid.NewGuid() + ".db4o");
        private readonly MainForm hlavni;

        public StolniTenisTests()
        {
            // The counts are static and shared, so they are set before MainForm is built, and
            // every test starts from 3 players and 3 games even after a test raised them to 4.
            TurnamentSettings.NumberOfPlayers = 3;
            TurnamentSettings.NumberOfGames = 3;
            hlavni = new MainForm();
        }

        /// <summary>
        /// File.Delete does not throw for a file that was never created, so tests that open no
        /// database can share this cleanup.
        /// </summary>
        public void Dispose()
        {
            hlavni.Close();
            File.Delete(soubor);
        }

        /// <summary>
        /// Builds a team of four players and puts the number before the first space of each name,
        /// so 1 turns "Svoboda Petr st." into "Svoboda1 Petr st.". The tests use this to tell apart
        /// the players of different teams.
        /// </summary>
        private static Team druzstvo(string nazev, int cislo)
        {
            Team t = new Team(nazev);
            foreach (string hrac in new[] { "Novak Jan", "Svoboda Petr st.", "Dvorak Karel", "Cerny Tomas" })
                t.AddPlayer(new Player(hrac.Insert(hrac.IndexOf(' '), cislo.ToString())));
            return t;
        }

        /// <summary>
        /// Reads a private instance field by name, such as a form's control or its list of
        /// controls.
        /// </summary>
        private static T prvek<T>(object o, string nazev) =>
            (T)o.GetType().GetField(nazev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Calls a private instance method by name, mostly a click handler, given its sender and
        /// event arguments.
        /// </summary>
        private static void zavolej(object o, string metoda, params object[] argumenty) =>
            o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argumenty);

        /// <summary>Sets every game of the match: positive numbers win the set for home, negative for away.</summary>
        private static void hraj(Match m, params int[][] hry)
        {
            // Each game gets five set values, and sets missing from a row become 0. For example,
            // {5, -5, 5} gives sets of 5, -5, 5, 0 and 0. Only the first hry.Length games are
            // touched.
            for (int i = 0; i < hry.Length; i++)
                for (int k = 0; k < 5; k++)
                    m.Games[i].Sets[k].Balls = k < hry[i].Length ? hry[i][k] : 0;
        }

        /// <summary>
        /// Three sets won by home or three won by away, which makes a 3:0 game for one side.
        /// </summary>
        private static readonly int[] Domaci = { 5, 5, 5 }, Hoste = { -5, -5, -5 };

        private Group skupina(params string[] nazvy)
        {
            // Only cell [0, 0] of the team counts is filled, so the round has one group, and it
            // holds as many teams as names are given.
            var rs = new RoundSettings(1) { NumberOfDivisions = 1, NumberOfGroups = new[] { 1, 0 }, NumberOfTeams = new int[2, 6] };
            rs.NumberOfTeams[0, 0] = nazvy.Length;
            // Team i is built with number i, so its players carry i in their surnames. Row 0's
            // players read "Novak0 Jan" and so on.
            List<GroupForm> formulare = hlavni.CreateRound(1, rs, new List<List<Team>> { nazvy.Select((n, i) => druzstvo(n, i)).ToList() });
            return formulare.Single().Group;
        }

        [Fact]
        public void DruzstvaSeUkladajiMazouAZustanouPoZnovuotevreni()
        {
            // Stores two teams, stores a second "Sokol Brno" with one other player, then stores
            // and deletes "Dukla Ostrava". Reopening the file then shows what was really written.
            IObjectContainer db = Db4oEmbedded.OpenFile(soubor);
            druzstvo("Sokol Brno", 1).StoreTeam(db);
            druzstvo("Jiskra Praha", 2).StoreTeam(db);
            Team nahrada = new Team("Sokol Brno");
            nahrada.AddPlayer(new Player("Maly", "Adam", "ml."));
            nahrada.StoreTeam(db);
            druzstvo("Dukla Ostrava", 3).StoreTeam(db);
            // The delete goes by name, because a new empty Team with the same name is enough.
            new Team("Dukla Ostrava").DeleteTeam(db);
            db.Close();

            // Storing a team under a name already there replaced it, so "Sokol Brno" keeps only
            // the later player, and "Dukla Ostrava" is gone after the reopen.
            db = Db4oEmbedded.OpenFile(soubor);
            List<Team> tymy = new List<Team>(db.Query<Team>());
            tymy.Sort(new SortByName());
            Assert.Equal(new[] { "Jiskra Praha", "Sokol Brno" }, tymy.Select(t => t.Name));
            Assert.Equal("Maly Adam ml.", tymy[1].Players.Single().ToString());
            // The single-string constructor must give a player equal to the one built from
            // surname, first name and suffix.
            Assert.Equal(new Player("Svoboda2", "Petr", "st."), db.Query<Team>(t => t.Name == "Jiskra Praha").First().Players[1]);
            // A second delete of a team that is no longer stored throws ArgumentException.
            Assert.Throws<ArgumentException>(() => new Team("Dukla Ostrava").DeleteTeam(db));
            // equal players are one in a set
            Assert.Single(new[] { new Player("Maly", "Adam", "ml."), tymy[1].Players.Single() }.Distinct());
            db.Close();
        }

        [Fact]
        public void KoloSestaviSkupinuSeVsemiZapasyASlozkou()
        {
            Group g = skupina("A", "B", "C", "D", "E");
            Assert.Equal(5, g.Rows.Count);
            // every pair meets once, and both rows share the one Match
            for (int i = 0; i < 5; i++)
                for (int j = 0; j < 5; j++)
                    Assert.True(i == j ? g.Rows[i].Matches[j] == null : ReferenceEquals(g.Rows[i].Matches[j], g.Rows[j].Matches[i]));
            Assert.All(g.Rows.SelectMany(r => r.Matches).Where(m => m != null), m => Assert.Equal(3, m.Games.Count));
            // Building the round also creates a folder per group under MainForm.Folder.
            Assert.True(Directory.Exists(Path.Combine(MainForm.Folder, "Kolo 1", "Skupina A1")));

            // the round settings show one team row per group, also when the count is typed over several
            var rsf = new RoundSettingsForm { NumberOfRound = 1 };
            rsf.Show();
            // Setting 5 first and then 2 checks that lowering the count hides the rows the higher
            // count showed.
            prvek<NumericUpDown>(rsf, "num_group1").Value = 5;
            prvek<NumericUpDown>(rsf, "num_group1").Value = 2;
            Assert.Equal(new[] { true, true, false, false, false, false }, Enumerable.Range(1, 6).Select(i => prvek<NumericUpDown>(rsf, "num_team" + i + "a").Visible));
            rsf.Close();
        }

        [Fact]
        public void AktualizaceDruzstevVezmeUlozenaAPrejmenovanaPonecha()
        {
            Group g = skupina("Sokol Brno", "Jiskra Praha");
            IObjectContainer db = Db4oEmbedded.OpenFile(soubor);
            Team ulozeny = druzstvo("Sokol Brno", 5);
            ulozeny.StoreTeam(db);
            // "Jiskra Praha" is not in the database, so after the update its row must still hold
            // this same object.
            Team prejmenovany = g.Rows[1].Team;
            var gf = new GroupForm { Group = g, Database = db, GroupCaption = "Skupina 1 A 1" };
            gf.Show();
            // The update swaps the row's team for the stored one with the same name, and also in
            // the matches. The stored one is a different object with players numbered 5.
            zavolej(gf, "bt_update_Click", null, EventArgs.Empty);
            Assert.Same(ulozeny, g.Rows[0].Team);
            Assert.Same(ulozeny, g.Rows[0].Matches[1].HomeTeam);
            Assert.Same(prejmenovany, g.Rows[1].Team);
            gf.Close();
            db.Close();
        }

        [Fact]
        public void PoradiHracuAVysledekPresFormulare()
        {
            Group g = skupina("Sokol Brno", "Jiskra Praha");
            Match m = g.Rows[0].Matches[1];
            string zapis = Path.Combine(MainForm.Folder, "Kolo 1", "Skupina A1", "7 utkani Sokol Brno - Jiskra Praha.pdf");
            // Deleting the file first means the later File.Exists check proves that confirming the
            // line-up wrote it. The name comes from Numero 7 and the two team names.
            File.Delete(zapis);

            var mpf = new MatchPreparedForm { Round = 1, NameOfGroup = "A1", Numero = 7, Match = m };
            mpf.Show();
            List<ComboBox> domaci = prvek<List<ComboBox>>(mpf, "cb_home"), hoste = prvek<List<ComboBox>>(mpf, "cb_away");
            for (int i = 0; i < 3; i++)
            {
                // Home picks player index 2 - i and away picks index i. So game 0's home player is
                // index 2 of team 0, "Dvorak0 Karel", and game 1's away player is index 1 of team
                // 1, "Svoboda1 Petr st.".
                domaci[i].SelectedIndex = 2 - i;
                hoste[i].SelectedIndex = i;
            }
            zavolej(mpf, "bt_ok_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, mpf.DialogResult);
            Assert.Same(m, mpf.Match);
            Assert.Equal(new[] { "1-1", "2-2", "3-3" }, m.OrderOfGames);
            Assert.Equal("Dvorak0 Karel", m.Games[0].Home.ToString());
            Assert.Equal("Svoboda1 Petr st.", m.Games[1].Away.ToString());
            Assert.True(File.Exists(zapis));
            mpf.Close();

            var mf = new MatchForm { Match = m };
            mf.Show();
            List<GameUserControl> hry = prvek<List<GameUserControl>>(mf, "games");
            // Game 0 is won 3:1 by home (5, 9 and 7 against -8), game 1 is won 3:0 by away, and
            // game 2 is won 3:0 by home. That makes the 2:1 checked below. Only four set boxes are
            // filled through the controls.
            int[][] sady = { new[] { 5, -8, 9, 7 }, new[] { -5, -3, -12 }, new[] { 6, 6, 6 } };
            for (int i = 0; i < 3; i++) { hry[i].First = sady[i][0]; hry[i].Second = sady[i][1]; hry[i].Third = sady[i][2]; hry[i].Fourth = sady[i].Length > 3 ? sady[i][3] : 0; }
            zavolej(mf, "bt_ok_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, mf.DialogResult);
            Assert.Equal(7, m.Games[0].Sets[3].Balls);
            Assert.Equal("2:1", m.CalculateScore().HomePoints + ":" + m.CalculateScore().AwayPoints);
            mf.Close();

            // a game without a winner is refused: the dialog stays open and the match keeps its sets
            var chybny = new MatchForm { Match = m };
            chybny.Show();
            // Game 2 already stands 3:0 for home (6, 6, 6), so a fourth set of -4 is added after
            // the game was won.
            prvek<List<GameUserControl>>(chybny, "games")[2].Fourth = -4;
            List<string> zpravy = Okna.ZavirejZpravy(() => zavolej(chybny, "bt_ok_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "Nelogicky zadané sety" }, zpravy);
            Assert.Equal(DialogResult.None, chybny.DialogResult);
            // The refused entry leaves game 2's fourth set at the 0 that the accepted entry above
            // stored.
            Assert.Equal(0, m.Games[2].Sets[3].Balls);
            chybny.Close();
        }

        [Fact]
        public void VysledekNelzeZadatBezPoradiObouStran()
        {
            Group g = skupina("Sokol Brno", "Jiskra Praha");
            // Only home gets a player, so away has no order, and clicking the match must show the
            // warning and not open the result.
            g.Rows[0].Matches[1].AddHomePlayer(g.Rows[0].Team.Players[0]);
            var gf = new GroupForm { Group = g, Database = null, GroupCaption = "Skupina 1 A 1" };
            gf.Show();
            Button zapas = gf.Controls.OfType<Button>().Single(b => b.Text == "1-2");
            // The button found by its caption "1-2" is passed as sender, with a left click.
            List<string> zpravy = Okna.ZavirejZpravy(() => zavolej(gf, "MatchBt_Click", zapas, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Contains("Nejdříve se musí nastavit pořadí hráčů", zpravy.Single());
            gf.Close();
        }

        [Fact]
        public void KazdyPdfZapisVytvoriSoubor()
        {
            Group g = skupina("Sokol Brno", "Jiskra Praha", "Slavoj Tabor");
            string slozka = Path.Combine(MainForm.Folder, "Kolo 1", "Skupina A1");
            // Writes Soupiky.pdf to the main folder for the group's teams.
            Pdf.CreatePdfLineUp(g.Rows.Select(r => r.Team).ToList());
            // Writes the papers file for round 2 into the group folder. Its name carries the 2.
            Pdf.CreatePDFPapers(g, 2, 1);
            var gf = new GroupForm { Group = g, GroupCaption = "Skupina 1 A 1" };
            gf.Show();
            string tabulka = Path.Combine(slozka, "Tabulka po 0 zapase.pdf");
            for (int i = 0; i < 2; i++)
            {
                // the same table printed again at once: the first file was left closed, and each is complete
                Okna.ZavirejZpravy(() => zavolej(gf, "bt_printTable_Click", null, EventArgs.Empty));
                // A complete PDF ends with the %%EOF marker, so a file cut short or still being
                // written would fail here.
                Assert.EndsWith("%%EOF", File.ReadAllText(tabulka).TrimEnd());
            }
            gf.Close();
            foreach (string pdf in new[] { Path.Combine(MainForm.Folder, "Soupiky.pdf"), Path.Combine(slozka, "Papírky pro 2 kolo.pdf") })
                Assert.True(new FileInfo(pdf).Length > 0, pdf);
        }

        [Fact]
        public void RozlosovaniTriSkupinUkazeVsechnySkupinyITlacitka()
        {
            var rs = new RoundSettings(1) { NumberOfDivisions = 1, NumberOfGroups = new[] { 3, 0 }, NumberOfTeams = new int[2, 6] };
            for (int j = 0; j < 3; j++) rs.NumberOfTeams[0, j] = 3;
            IObjectContainer db = Db4oEmbedded.OpenFile(soubor);
            var gsf = new GroupSettingsForm { RS = rs, Database = db };
            gsf.Show();
            // Maps each control's rectangle through screen coordinates into the form's client
            // area, so a control that sits partly outside the form or is hidden fails, and its
            // name is reported.
            foreach (Control c in new[] { gsf.Controls.Find("gb_3", true)[0], gsf.Controls.Find("bt_cancel", true)[0] })
                Assert.True(c.Visible && gsf.ClientRectangle.Contains(gsf.RectangleToClient(c.RectangleToScreen(c.ClientRectangle))), c.Name);
            gsf.Close();
            db.Close();
        }

        [Fact]
        public void PoradiPodleBoduAVzajemnehoZapasu()
        {
            Group g = skupina("A", "B", "C", "D");
            Match zapas(int i, int j) => g.Rows[i].Matches[j];
            bool domaci(int i, int j) => zapas(i, j).HomeTeam == g.Rows[i].Team;
            void vyhra(int vitez, int porazeny) => hraj(zapas(vitez, porazeny), Enumerable.Repeat(domaci(vitez, porazeny) ? Domaci : Hoste, 3).ToArray());
            // A and B 4 points, A beat B; C and D 2 points, C beat D
            vyhra(0, 1); vyhra(0, 2); vyhra(3, 0); vyhra(1, 2); vyhra(1, 3); vyhra(2, 3);

            var gf = new GroupForm { Group = g, GroupCaption = "Skupina 1 A 1" };
            gf.Show();
            string tabulka = Path.Combine(MainForm.Folder, "Kolo 1", "Skupina A1", "Výsledná tabulka.pdf");
            File.Delete(tabulka);
            // Sorts the group rows in place and writes the final table PDF, which was deleted
            // beforehand.
            Okna.ZavirejZpravy(() => zavolej(gf, "bt_results_Click", null, EventArgs.Empty));
            // A and B both have two wins and A beat B, and C and D both have one win and C beat D.
            // So each tie is broken by the mutual match, and D's win over A does not lift it.
            Assert.Equal(new[] { "A", "B", "C", "D" }, g.Rows.Select(r => r.Team.Name));
            Assert.True(File.Exists(tabulka));
            gf.Close();
        }

        [Fact]
        public void RemizaSeRozhodujeSadamiPakMicky()
        {
            // Raised to 4 only for this test; the next instance's constructor sets 3 again.
            TurnamentSettings.NumberOfPlayers = 4;
            TurnamentSettings.NumberOfGames = 4;
            Group g = skupina("A", "B");
            Match m = g.Rows[0].Matches[1];
            var razeni = new SortByPoints();

            // 2:2 in games, home wins sets 3:0, 3:0, 2:3, 2:3 = 10:6
            hraj(m, Domaci, Domaci, new[] { 5, 5, -5, -5, -5 }, new[] { -5, 5, -5, 5, -5 });
            // Games 2:2, and sets come to 3 + 3 + 2 + 2 = 10 for home against 0 + 0 + 3 + 3 = 6,
            // so home ranks first (-1) and the reversed call gives 1.
            Assert.Equal(-1, razeni.Compare(g.Rows[0], g.Rows[1]));
            Assert.Equal(1, razeni.Compare(g.Rows[1], g.Rows[0]));
            // teams whose mutual match is not there yet stay level
            Assert.Equal(0, razeni.Compare(new TeamInGroup(g.Rows[0].Team, 2), new TeamInGroup(g.Rows[1].Team, 2)));

            // sets 6:6, then balls: away wins its sets 11:9, home wins its sets 11:2
            hraj(m, new[] { 2, 2, 2 }, new[] { 2, 2, 2 }, new[] { -9, -9, -9 }, new[] { -9, -9, -9 });
            // Taking the scores in the comment above, home takes 6 × 11 + 6 × 9 = 120 balls and
            // away takes 6 × 2 + 6 × 11 = 78, so home ranks first.
            Assert.Equal(-1, razeni.Compare(g.Rows[0], g.Rows[1]));

            // equal in everything: lots must decide
            hraj(m, Domaci, Domaci, Hoste, Hoste);
            // It starts at 1, so a 0 after the call shows that Compare ran and returned a tie
            // while a message box asked for lots.
            int vysledek = 1;
            List<string> zpravy = Okna.ZavirejZpravy(() => vysledek = razeni.Compare(g.Rows[0], g.Rows[1]));
            Assert.Equal(0, vysledek);
            Assert.Equal(new[] { "O pořadí mezi A a B musí rozhodnout los" }, zpravy);
        }
    }
}
