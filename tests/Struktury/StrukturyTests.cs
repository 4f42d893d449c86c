/*
 * Checks the three in-memory search structures and the Oracle and MS SQL back ends against plain
 * scans of the same points, and also the Excel export, the test runner and the test dialog. The
 * static constructor runs once for the class: it starts the MS SQL server on a port and hands
 * connection strings and table settings to NastaveniAplikace before any test reads them. Oracle
 * (activation 1) supplies the point list that the structures are built from. Results are compared
 * as sorted Ids, so the order in which a structure returns points does not matter.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DiplomovaPrace.Data;
using DiplomovaPrace.ImplementaceDataze;
using DiplomovaPrace.ImplementaceStruktur;
using DiplomovaPrace.PVStromStruktura;
using DiplomovaPrace.Strom2DStruktura;
using NPOI.HSSF.UserModel;
using Xunit;

namespace DiplomovaPrace.Tests.Struktury
{
    public class StrukturyTests
    {
        static StrukturyTests()
        {
            // the settings that App.config ships, as Program.Main hands them on, MS SQL pointed at the
            // stand-in started here on a free port
            int port = SqlServer.Program.Spust(0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OracleData"));
            var pripojeni = new ConnectionStringSettingsCollection
            {
                new ConnectionStringSettings("oracl", "Data Source=OracleData;User Id=diplomka;Password=diplomka"),
                new ConnectionStringSettings("mssql", "Data Source=127.0.0.1," + port + ";Initial Catalog=diplomka;User ID=diplomka;Password=diplomka;Connect Timeout=3")
            };
            var nastaveni = new NameValueCollection { { "Table_oracl", "ZARIZENI" }, { "Table_msql", "ZARIZENI" }, { "SRID_oracl", "NULL" }, { "SRID_mssql", "NULL" } };
            NastaveniAplikace.NastavAtributy(pripojeni, nastaveni);
        }

        /// <summary>
        /// Activates the Oracle back end, checks its activation message, and returns all its points
        /// as input for the structures.
        /// </summary>
        private static List<Souradnice> prvkyOracle()
        {
            var databaze = new DatabazeImplementace();
            Assert.Equal("Oracle databáze je aktivní.", databaze.Aktivuj(1));
            return databaze.VratVsechnyPrvky();
        }

        /// <summary>
        /// Sorting lets result order differ, but duplicates stay, so a point returned twice would
        /// still fail the comparison.
        /// </summary>
        private static IEnumerable<int> id(IEnumerable<Souradnice> body) => body.Select(b => b.Id).OrderBy(i => i);

        [Fact]
        public void TriStrukturyHledajiJakoProsteProchazeni()
        {
            List<Souradnice> pole = prvkyOracle();
            var struktury = new StrukturyImplementace(1, pole);
            // A fixed seed gives the same 40 queries per structure type on every run.
            var nahoda = new Random(3);
            for (int typ = 1; typ <= 3; typ++)
            {
                struktury.Aktivuj(typ);
                for (int i = 0; i < 40; i++)
                {
                    // rectangle whose edges lie on points, so the edges must be included; it is passed as
                    // (Left, Bottom, Right, Top) of a RectangleF, as the tests do
                    Souradnice a = pole[nahoda.Next(pole.Count)], b = pole[nahoda.Next(pole.Count)];
                    float x1 = Math.Min(a.GPS.X, b.GPS.X), x2 = Math.Max(a.GPS.X, b.GPS.X), y1 = Math.Min(a.GPS.Y, b.GPS.Y), y2 = Math.Max(a.GPS.Y, b.GPS.Y);
                    Assert.Equal(id(pole.Where(p => p.GPS.X >= x1 && p.GPS.X <= x2 && p.GPS.Y >= y1 && p.GPS.Y <= y2)),
                        id(struktury.VyhledejInterval(x1, y2, x2, y1)));

                    // The radius lies in [0, 0.1), and the centre is point a itself, so the
                    // expected set always contains a.
                    float r = (float)nahoda.NextDouble() * 0.1f;
                    Assert.Equal(id(pole.Where(p => Math.Pow(p.GPS.X - a.GPS.X, 2) + Math.Pow(p.GPS.Y - a.GPS.Y, 2) - Math.Pow(r, 2) <= 0)),
                        id(struktury.VyhledejInterval(a.GPS.X, a.GPS.Y, r)));

                    // The query point is moved up to 0.05 right and down, so it usually lies
                    // between points. Distances, not Ids, are compared to six decimals, so two
                    // equally near points both pass.
                    float qx = a.GPS.X + (float)nahoda.NextDouble() * 0.05f, qy = a.GPS.Y - (float)nahoda.NextDouble() * 0.05f;
                    Souradnice nejblizsi = struktury.VyhledejNejblizsi(qx, qy);
                    double d = pole.Min(p => Math.Sqrt(Math.Pow(p.GPS.X - qx, 2) + Math.Pow(p.GPS.Y - qy, 2)));
                    Assert.Equal(d, Math.Sqrt(Math.Pow(nejblizsi.GPS.X - qx, 2) + Math.Pow(nejblizsi.GPS.Y - qy, 2)), 6);
                }
            }

            // the trees themselves: every point is found, also one after a median with the same X,
            // and the lowest point has a parent
            var strom2D = new _2DStrom<Souradnice>(pole);
            // Each point must be found by its own X and Y in the 2D tree.
            Assert.All(pole, p => Assert.NotNull(strom2D.VyhledejPrvek(p.VratX(), p.VratY())));
            Souradnice nejnizsi = pole.OrderBy(p => p.GPS.Y).First();
            // The parent returned for the lowest point must not lie below it.
            Assert.True(new PVStrom<Souradnice>(pole).VratPrvek_Rodice(nejnizsi).GPS.Y >= nejnizsi.GPS.Y);
        }

        [Fact]
        public void AktivujPoVymazuZnovuHleda()
        {
            var struktury = new StrukturyImplementace(1, prvkyOracle());
            struktury.Vymaz();
            // After Vymaz the structure is gone, and a search throws NullReferenceException.
            Assert.Throws<NullReferenceException>(() => struktury.VyhledejNejblizsi(16f, 50f));
            struktury.Aktivuj(2);
            // Aktivuj rebuilds from the points given to the constructor, since no list is passed
            // again.
            Assert.NotNull(struktury.VyhledejNejblizsi(16f, 50f));
        }

        [Fact]
        public void OracleOdpovidaZeZaslaneTabulky()
        {
            var databaze = new DatabazeImplementace();
            databaze.Aktivuj(1);
            List<Souradnice> pole = databaze.VratVsechnyPrvky();
            // The CSV has one header line, so the point count is its line count minus one.
            Assert.Equal(File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OracleData", "ZARIZENI.csv")).Length - 1, pole.Count);
            Assert.Equal(pole.Count, databaze.VratPocetZaznamu());

            // rectangle arrives as (Left, Bottom, Right, Top) of a RectangleF, Bottom being the larger Y
            Souradnice a = pole[10], b = pole[900];
            float x1 = Math.Min(a.GPS.X, b.GPS.X), x2 = Math.Max(a.GPS.X, b.GPS.X), y1 = Math.Min(a.GPS.Y, b.GPS.Y), y2 = Math.Max(a.GPS.Y, b.GPS.Y);
            Assert.Equal(id(pole.Where(p => p.GPS.X >= x1 && p.GPS.X <= x2 && p.GPS.Y >= y1 && p.GPS.Y <= y2)), id(databaze.VyhledejInterval(x1, y2, x2, y1)));

            List<Souradnice> kruh = databaze.VyhledejInterval(a.GPS.X, a.GPS.Y, 0.05f);
            Assert.Contains(a.Id, id(kruh));
            // Points within 0.0499 of a must all be returned, and none beyond 0.0501 may be.
            // Points between the two bounds are left unchecked.
            Assert.All(kruh, p => Assert.True(Math.Sqrt(Math.Pow(p.GPS.X - a.GPS.X, 2) + Math.Pow(p.GPS.Y - a.GPS.Y, 2)) <= 0.0501));
            Assert.Equal(pole.Count(p => Math.Sqrt(Math.Pow(p.GPS.X - a.GPS.X, 2) + Math.Pow(p.GPS.Y - a.GPS.Y, 2)) < 0.0499), kruh.Count(p => Math.Sqrt(Math.Pow(p.GPS.X - a.GPS.X, 2) + Math.Pow(p.GPS.Y - a.GPS.Y, 2)) < 0.0499));

            // A query 0.0001 to the right of b must return b itself.
            Assert.Equal(b.Id, databaze.VyhledejNejblizsi(b.GPS.X + 0.0001f, b.GPS.Y).Id);
            List<Souradnice> nahodne = databaze.VyberNahodnePrvky(25);
            Assert.Equal(25, nahodne.Select(p => p.Id).Distinct().Count());
        }

        [Fact]
        public void MsSqlOdpovidaJakoProchazeniTabulky()
        {
            // The columns used are 0 for Id, 5 for X and 6 for Y, split on ';', with
            // invariant-culture decimals.
            var tabulka = File.ReadLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OracleData", "ZARIZENI.csv")).Skip(1).Select(r => r.Split(';'))
                .Select(r => (Id: int.Parse(r[0]), X: float.Parse(r[5], CultureInfo.InvariantCulture), Y: float.Parse(r[6], CultureInfo.InvariantCulture))).ToList();
            var databaze = new DatabazeImplementace();
            Assert.Equal("MS SQL databáze je aktivní.", databaze.Aktivuj(2));
            Assert.Equal(tabulka.Count, databaze.VratPocetZaznamu());
            // Compared in table order and with exact floats, so MS SQL must return the rows in the
            // CSV's order and with the CSV's values.
            Assert.Equal(tabulka, databaze.VratVsechnyPrvky().Select(p => (p.Id, p.GPS.X, p.GPS.Y)));

            // the rectangle's edges lie on points; it arrives as (Left, Bottom, Right, Top), Bottom being the larger Y
            var a = tabulka[10];
            var b = tabulka[900];
            float x1 = Math.Min(a.X, b.X), x2 = Math.Max(a.X, b.X), y1 = Math.Min(a.Y, b.Y), y2 = Math.Max(a.Y, b.Y);
            // Only the actual side is sorted by Id, so the expected side relies on the CSV rows
            // being in ascending Id order.
            Assert.Equal(tabulka.Where(p => p.X >= x1 && p.X <= x2 && p.Y >= y1 && p.Y <= y2).Select(p => p.Id), id(databaze.VyhledejInterval(x1, y2, x2, y1)));

            // a circle around a point of the table
            float r = 0.05f;
            Assert.Equal(tabulka.Where(p => Math.Pow(p.X - a.X, 2) + Math.Pow(p.Y - a.Y, 2) <= Math.Pow(r, 2)).Select(p => p.Id), id(databaze.VyhledejInterval(a.X, a.Y, r)));

            Souradnice nejblizsi = databaze.VyhledejNejblizsi(b.X + 0.0001f, b.Y);
            Assert.Equal(b.Id, nejblizsi.Id);
            Assert.Equal(25, databaze.VyberNahodnePrvky(25).Select(p => p.Id).Distinct().Count());

            // a failed query leaves the shared connection usable
            NastaveniAplikace.Tabulka["mssql"] = "CHYBI";
            var chybna = new DatabazeImplementace();
            chybna.Aktivuj(2);
            // Assert.Throws needs exactly Exception, not a subtype.
            Assert.Throws<Exception>(() => chybna.VratPocetZaznamu());
            NastaveniAplikace.Tabulka["mssql"] = "ZARIZENI";
            Assert.Equal(tabulka.Count, databaze.VratPocetZaznamu());
        }

        [Fact]
        public void ExportZapiseListySHodnotami()
        {
            string cesta = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid() + ".xls");
            var data = new List<MerenyData> { new MerenyData { Nazev = "PV strom", Casy = new List<double> { 1.5, 2.5 }, Prumer = 2, Min = 1.5, Max = 2.5, SmerodatnaOdchylka = 0.7071, Median = 2 } };
            // Two non-null lists give two sheets, and the null third argument adds none.
            Export.ExportToExcel(cesta, data, null, data);

            using (var soubor = File.OpenRead(cesta))
            {
                var sesit = new HSSFWorkbook(soubor);
                Assert.Equal(new[] { "Nejblizsi", "IntervalObdelnik" }, Enumerable.Range(0, sesit.NumberOfSheets).Select(i => sesit.GetSheetName(i)));
                var list = sesit.GetSheet("IntervalObdelnik");
                Assert.Equal("PV strom", list.GetRow(0).GetCell(0).StringCellValue);
                // The times go down column 0 from row 2, so the second time, 2.5, is in row 3. The
                // statistic names are in row 1 and their values in row 2, with the standard
                // deviation in column 4.
                Assert.Equal(2.5, list.GetRow(3).GetCell(0).NumericCellValue);
                Assert.Equal("Průměr", list.GetRow(1).GetCell(1).StringCellValue);
                Assert.Equal(0.7071, list.GetRow(2).GetCell(4).NumericCellValue);
            }
            File.Delete(cesta);
        }

        [Fact]
        public void TestyDavajiMerenaDataProKazdouStrukturu()
        {
            var struktury = new StrukturyImplementace(1, prvkyOracle());
            var databaze = new DatabazeImplementace();
            var vybrane = new List<short> { 1, 2, 3, 4, 5 };
            // Interval 1 runs tests 1 to 3 and the other intervals only test 3, so the number of
            // lines and sheets is checked for both one and three tests.
            foreach (int interval in new[] { 1, 2, 3, 4 })
            {
                var testy = interval == 1 ? new List<short> { 1, 2, 3 } : new List<short> { 3 };
                string cesta = Path.Combine(Path.GetTempPath(), "testy-" + Guid.NewGuid() + ".xls");
                var provedene = new ImplementaceTestu(vybrane, testy, 2, 3, interval, cesta, struktury, databaze);
                List<string> radky = provedene.ProvedTestyVyhodnot();
                // The run opens chart windows, and they are closed before the next interval.
                foreach (Form okno in Application.OpenForms.OfType<Grafy>().ToList()) okno.Close();

                foreach (string nazev in new[] { "PV strom", "2D strom", "Quad strom", "Oracle", "MS SQL" })
                    Assert.Equal(testy.Count, radky.Count(r => r.StartsWith(nazev + "> Prumer:")));
                using (var soubor = File.OpenRead(cesta))
                {
                    var sesit = new HSSFWorkbook(soubor);
                    Assert.Equal(testy.Count, sesit.NumberOfSheets);
                    // each structure in six columns: its name, then the 2 x 3 measured times from row 3
                    var list = sesit.GetSheetAt(0);
                    // Six columns per structure put the fourth, Oracle, at column 3 × 6 = 18. The
                    // 2 × 3 times from row 3 fill rows 3 to 8, so row 7 must hold one.
                    Assert.Equal("Oracle", list.GetRow(0).GetCell(18).StringCellValue);
                    Assert.NotNull(list.GetRow(7).GetCell(18));
                }
                File.Delete(cesta);
            }

            // a run that fails on the worker (here no test chosen) fails instead of showing no results
            Assert.Throws<DivideByZeroException>(() => new ImplementaceTestu(vybrane, new List<short>(), 2, 3, 1, String.Empty, struktury, databaze));
        }

        [Fact]
        public void TestDialogBezNaplnenychStrukturNezavre()
        {
            var dialog = new TestDialog(false);
            T prvek<T>(string nazev) => (T)typeof(TestDialog).GetField(nazev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            prvek<CheckBox>("checkBoxPVS").Checked = true;
            prvek<CheckBox>("checkBoxObdelnikInterval").Checked = true;
            // The count is typed as text, and the last assert shows it is parsed into
            // PocetOpakovaniNaOblast even though the run is refused.
            prvek<TextBox>("textBoxPocet").Text = "5";
            prvek<TextBox>("textBoxOblasti").Text = "10";

            List<string> zpravy = null;
            bool zavreno = false, otevrenoPoZprave = false;
            dialog.FormClosed += (s, e) => zavreno = true;
            // The click is made in Shown, while ShowDialog runs its loop and the button is
            // visible. Button.PerformClick does nothing for a control that cannot be selected.
            dialog.Shown += (s, e) =>
            {
                // "Testuj!" clicked in the shown dialog, the error message box closed as soon as it shows;
                // then the dialog, still open, is closed by hand
                zpravy = Okna.ZavirejZpravy(() => prvek<Button>("buttonTestuj").PerformClick());
                // Read before the Close below, so it records whether the error left the dialog
                // open.
                otevrenoPoZprave = !zavreno;
                dialog.Close();
            };
            dialog.ShowDialog();

            Assert.True(otevrenoPoZprave);
            Assert.Contains("Před testováním struktur je nutné, alespoň jednu strukturu naplnit.", zpravy);
            // No structure was filled, so none is handed back.
            Assert.Empty(dialog.VratStruktury());
            Assert.Equal(5, dialog.PocetOpakovaniNaOblast);
        }
    }
}
