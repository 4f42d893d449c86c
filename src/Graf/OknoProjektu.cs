/*
 * Main window that edits and draws a project network and runs its analyses. Menu items open
 * dialogs that change the shared graf and nastaveni, then invalidate the panels so they redraw.
 * The critical path is computed synchronously by SpoctiKritickouCestu. Resource allocation by
 * branch and bound runs graf.AlgoritmusBaB on a background thread, while a 100 ms timer repaints
 * the progress bar. Once that thread ends, the timer sizes the solution tree panel and builds the
 * results. While the thread is alive, the graph is not drawn and mouse editing is ignored.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DiplomovaPrace
{
	/// <summary>
	/// Hlavní okno: síťový graf projektu na obrazovce, menu s dialogy, výpočet CPM/PERT a přidělení zdrojů (BaB)
	/// </summary>
	public class OknoProjektu : Form
	{
		/// <summary>
		/// These messages are indexed by the error codes of the topology algorithms. A negative
		/// duration such as -3 selects entry 3, and a nonzero code k from the second pass selects
		/// entry k.
		/// </summary>
		private static readonly string[] chybyGrafu = { "", "V síťovém grafu je více než jeden počátečních uzlů.", "V síťovém grafu je více než jeden koncových uzlů.",
			"V síťovém grafu není počáteční uzel.", "V síťovém grafu není koncový uzel", "Síťový graf není acyklický.", "Chyba topologického uspořádání." };

		internal Graf graf = new Graf();
		internal NastaveniVzhled nastaveni = new NastaveniVzhled();
		/// <summary>
		/// Last vertex key number. It is passed into TabulkaDialog and read back, so new keys
		/// continue from it, and it is reset to 0 for a new project.
		/// </summary>
		private int posledniKlic = 0;
		internal DialogVypis dialogVypis = new DialogVypis();
		internal DialogVysledky dialogVysledky = new DialogVysledky();
		private DialogNapoveda dialogNapoveda = new DialogNapoveda();
		/// <summary>
		/// Step log filled only in teaching mode. dialogVypis shows it, and it is also handed to
		/// the branch and bound thread.
		/// </summary>
		internal VypocetPostup postup = new VypocetPostup();

		private DoubleBufPanel grafPanel;
		private DoubleBufPanel prastromPanel;
		private Panel progressPanel;
		private System.Windows.Forms.Timer casovac;
		/// <summary>
		/// Shared with the branch and bound thread: the solution tree, progress and error code. It
		/// stays null until the first run and is set back to null by a new project, which stops the
		/// tree panel from drawing.
		/// </summary>
		internal ParametryBaB parametry;
		internal Thread vlakno;
		/// <summary>
		/// Vertex being dragged, set on a left MouseDown and cleared on MouseUp.
		/// </summary>
		private Vrchol tazenyVrchol;

		public OknoProjektu()
		{
			InitializeComponent();
			graf.Init();
			graf.Nazev = "Projekt";
		}

		#region Projekt a dialogy
		private void NovyProjekt(string typ)
		{
			string nazev = ZadejNazev(graf.Nazev);
			// A cancelled or blank name returns here, before the current project is cleared.
			if (nazev == null) return;
			graf.Init();
			graf.TypOhodnoceniHran = typ;
			graf.Nazev = nazev;
			posledniKlic = 0;
			parametry = null;
			Text = "Projekt " + nazev + " (" + typ + ")";
			grafPanel.Invalidate();
			prastromPanel.Invalidate();
		}

		private string ZadejNazev(string nazev)
		{
			using (Form dotaz = new Form { Text = "Název projektu", ClientSize = new Size(300, 70), FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, StartPosition = FormStartPosition.CenterParent })
			{
				TextBox nazevTextBox = new TextBox { Text = nazev, Location = new Point(12, 10), Size = new Size(276, 20) };
				Button ok = new Button { Text = "OK", Location = new Point(213, 38), DialogResult = DialogResult.OK };
				dotaz.Controls.AddRange(new Control[] { nazevTextBox, ok });
				dotaz.AcceptButton = ok;
				// Closing the dialog without OK, or entering only spaces, gives null. Otherwise
				// the trimmed text is returned.
				if (dotaz.ShowDialog(this) != DialogResult.OK || nazevTextBox.Text.Trim() == "") return null;
				return nazevTextBox.Text.Trim();
			}
		}

		private void Tabulka_Click(object sender, EventArgs e)
		{
			using (TabulkaDialog dialog = new TabulkaDialog(graf, posledniKlic))
			{
				dialog.ShowDialog(this);
				posledniKlic = dialog.PosledniKlic;
			}
			// The title is rebuilt from graf after the dialog closes, because the dialog works on
			// the same graph object.
			Text = "Projekt " + graf.Nazev + " (" + graf.TypOhodnoceniHran + ")";
			grafPanel.Invalidate();
		}

		private void TabulkovaEditace_Click(object sender, EventArgs e)
		{
			using (DialogTabulkovaEditace dialog = new DialogTabulkovaEditace(graf))
			{
				dialog.TypEditace = graf.TypOhodnoceniHran;
				dialog.ShowDialog(this);
			}
			grafPanel.Invalidate();
		}

		private void Zdroje_Click(object sender, EventArgs e)
		{
			using (DialogZdroje dialog = new DialogZdroje(graf))
				dialog.ShowDialog(this);
		}

		private void Vzhled_Click(object sender, EventArgs e)
		{
			using (DialogVzhledVrcholHrana dialog = new DialogVzhledVrcholHrana(graf))
			{
				dialog.Nastaveni = nastaveni;
				dialog.ShowDialog(this);
			}
			grafPanel.Invalidate();
			prastromPanel.Invalidate();
		}

		private void Napoveda_Click(object sender, EventArgs e)
		{
			// The help dialog is a reused field and is shown modelessly. Its entries are filled
			// again before each Show.
			dialogNapoveda.naplneniHesly();
			dialogNapoveda.Show();
		}

		private void Zoom(float nasobek)
		{
			// The factors 1.25 and 0.8 cancel out, so zooming in and then out returns to the same
			// scale. Two zoom-ins from 1 give 1.5625.
			nastaveni.ZoomTest *= nasobek;
			grafPanel.Invalidate();
		}
		#endregion

		#region Výpočty
		/// <summary>
		/// Časová analýza (CPM, u PERT s očekávanými dobami trvání); vrací text chyby, nebo null
		/// </summary>
		internal string SpoctiKritickouCestu()
		{
			// PERT expected duration: a = 2, m = 4, b = 12 gives (2 + 16 + 12) / 6 = 5. It
			// overwrites Ohodnoceni before the graph is checked.
			if (graf.TypOhodnoceniHran == "PERT")
				foreach (Hrana hrana in graf.naslednici)
					hrana.Data.Ohodnoceni = (hrana.Data.A + 4 * hrana.Data.M + hrana.Data.B) / 6;
			// Cleared so steps from an earlier run do not stay in the log.
			postup.Vycisti();
			// Teaching mode picks the overloads that take postup and log into it. A negative
			// result is an error code, not a duration.
			double doba = nastaveni.VyukovyMod ? graf.AlgoritmusTopologickehoUsporadani(true, postup) : graf.AlgoritmusTopologickehoUsporadani(true);
			if (doba < 0) return chybyGrafu[-(int)doba];
			int kod = nastaveni.VyukovyMod ? graf.AlgoritmusTopologickehoUsporadani2(postup) : graf.AlgoritmusTopologickehoUsporadani2();
			if (kod != 0) return chybyGrafu[kod];
			// Reserves are computed only in teaching mode.
			if (nastaveni.VyukovyMod) graf.VypocetRezerv(postup, nastaveni);

			VypocetPostup kriticke = new VypocetPostup();
			// Each critical activity becomes a line such as "1 - 2 Name (5)".
			foreach (Hrana hrana in graf.kritickaCesta)
				kriticke.Vloz(hrana.Vrchol1.GetKlic() + " - " + hrana.Vrchol2.GetKlic() + " " + hrana.Data.Nazev + " (" + hrana.Data.Ohodnoceni + ")");
			// Typ 1 marks a critical path result; VysledkyBaB passes 0.
			dialogVysledky.Vysledky = NoveVysledky(1, doba);
			dialogVysledky.Vysledky.Reseni.Add(kriticke);
			return null;
		}

		private Vysledky NoveVysledky(int typ, double doba)
		{
			Vysledky vysledky = new Vysledky();
			vysledky.Typ = typ;
			vysledky.NazevProjektu = graf.Nazev;
			vysledky.ZacatekProjektu = graf.ZacatekProjektu;
			vysledky.DelkaProjektu = doba;
			// The end date is the start plus doba days, so 12.5 adds twelve and a half days.
			vysledky.KonecProjektu = graf.ZacatekProjektu.AddDays(doba);
			dialogVysledky.NazevProjektu = graf.Nazev;
			dialogVysledky.DelkaProjektu = doba;
			return vysledky;
		}

		private void ZobrazVysledky()
		{
			if (nastaveni.VyukovyMod)
			{
				dialogVypis.NazevProjektu = graf.Nazev;
				dialogVypis.Postup = postup;
				dialogVypis.Zobraz();
				dialogVypis.Show();
			}
			dialogVysledky.Zobraz();
			dialogVysledky.Show();
		}

		private void KritickaCesta_Click(object sender, EventArgs e)
		{
			string chyba = SpoctiKritickouCestu();
			// The graph is redrawn even on error, because PERT durations have already been
			// rewritten by then.
			grafPanel.Invalidate();
			if (chyba != null)
				MessageBox.Show(chyba, "Špatný vstup", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			else
				ZobrazVysledky();
		}

		/// <summary>
		/// Spustí metodu větví a mezí ve vlastním vlákně; vrací text chyby, nebo null
		/// </summary>
		internal string SpustBaB()
		{
			// Branch and bound needs a successful critical path computation first.
			string chyba = SpoctiKritickouCestu();
			if (chyba != null) return chyba;
			// Usage is reset here because VysledkyBaB adds to it.
			foreach (Zdroj zdroj in graf.zdroje) zdroj.Vyuziti = 0;
			Graf prastrom = new Graf();
			prastrom.kreslitBaB = true;
			parametry = new ParametryBaB(prastrom, postup, progressPanel, prastromPanel, nastaveni.ZobrazitVsechnaReseni, nastaveni);
			vlakno = new Thread(graf.AlgoritmusBaB);
			// As a background thread, it does not keep the process running after the window
			// closes.
			vlakno.IsBackground = true;
			vlakno.Start(parametry);
			return null;
		}

		private void BaB_Click(object sender, EventArgs e)
		{
			// A click while the thread is running is ignored.
			if (vlakno != null && vlakno.IsAlive) return;
			string chyba = SpustBaB();
			if (chyba != null)
			{
				MessageBox.Show(chyba, "Špatný vstup", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			casovac.Start();
		}

		private void casovac_Tick(object sender, EventArgs e)
		{
			progressPanel.Invalidate();
			// The timer keeps ticking until the thread has ended and either progress has reached
			// 199 or chybaAlgoritmu is nonzero.
			if (vlakno.IsAlive || (parametry.progress != 199 && parametry.chybaAlgoritmu == 0)) return;
			casovac.Stop();
			grafPanel.Invalidate();
			// the panel scrolls over the whole solution tree, with the layout's margin of 70 beyond it
			Size rozsah = Size.Empty;
			foreach (Vrchol uzel in parametry.prastromReseni.vrcholy)
				rozsah = new Size(Math.Max(rozsah.Width, uzel.SouradniceX + 70), Math.Max(rozsah.Height, uzel.SouradniceY + 70));
			prastromPanel.AutoScrollMinSize = rozsah;
			prastromPanel.Invalidate();
			// Error code 1 means capacity was insufficient. The tree is still shown, but no
			// results are built.
			if (parametry.chybaAlgoritmu == 1)
			{
				MessageBox.Show("Nedostatek zdrojů pro vykonání projektu.", "Přidělení zdrojů", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			dialogVysledky.Vysledky = VysledkyBaB();
			ZobrazVysledky();
		}

		/// <summary>
		/// Výsledky BaB: nejkratší úplné rozvrhy z listů prastromu, zdroje, jejich využití a náklady
		/// </summary>
		internal Vysledky VysledkyBaB()
		{
			Graf prastrom = parametry.prastromReseni;
			// It starts at Double.MaxValue, so the first qualifying leaf lowers it.
			double delka = Double.MaxValue;
			foreach (Vrchol list in prastrom.vrcholy)
				if (list.PocetNasledniku == 0 && list.MinimalniCas == list.MaximalniCas)
					delka = Math.Min(delka, list.MinimalniCas);
			Vysledky vysledky = NoveVysledky(0, delka);
			foreach (Vrchol list in prastrom.vrcholy)
			{
				// Only leaves of the shortest length are kept. Several such leaves give several
				// solutions.
				if (list.PocetNasledniku != 0 || list.MinimalniCas != delka) continue;
				VypocetPostup reseni = new VypocetPostup();
				// The walk goes back through each node's first predecessor edge until it reaches
				// the root, which has no predecessors. Each step finds the source node by key and
				// is prepended, so the list reads from the start of the project.
				for (Vrchol uzel = list; uzel.PocetPredchudcu > 0; )
				{
					Hrana krok = (Hrana)prastrom.predchudci[uzel.IndexPrvnihoPredchudce];
					uzel = (Vrchol)prastrom.vrcholy[prastrom.vrcholy.Najdi(new Vrchol(krok.Vrchol1.GetKlic()), 0)];
					reseni.VlozNaZacatek("Od " + uzel.MinimalniCas + " po dobu " + krok.Data.Vykonano + ": " + krok.Data.Nazev);
				}
				vysledky.Reseni.Add(reseni);
			}

			foreach (Hrana hrana in graf.naslednici)
				foreach (ZdrojHrany zdrojHrany in hrana.Data.zdrojeHrany)
				{
					Zdroj zdroj = (Zdroj)graf.zdroje[graf.zdroje.Najdi(new Zdroj(zdrojHrany.Nazev, 0, 0, false), 0)];
					// Renewable usage is consumption times duration, so 3 units for 5 days gives
					// 15. Non-renewable consumption is counted once.
					zdroj.Vyuziti += zdroj.Obnovitelnost ? zdrojHrany.Spotreba * hrana.Data.Ohodnoceni : zdrojHrany.Spotreba;
				}
			foreach (Zdroj zdroj in graf.zdroje)
			{
				vysledky.VycetZdroju.Vloz(zdroj.Nazev + ": kapacita " + zdroj.AktualniKapacita + (zdroj.Obnovitelnost ? ", obnovitelný" : ", neobnovitelný") + ", cena " + zdroj.Cena);
				vysledky.VytizenostZdroju.Vloz(zdroj.Nazev + ": " + zdroj.Vyuziti + (zdroj.Obnovitelnost ? " (jednotek × " + nastaveni.Jednotky + ")" : " (jednotek)"));
				// Cost for each resource is usage times price, and the total is the sum over all
				// resources.
				vysledky.NakladyProjektu.Vloz(zdroj.Nazev + ": " + zdroj.Vyuziti * zdroj.Cena);
				vysledky.CelkoveNaklady += zdroj.Vyuziti * zdroj.Cena;
			}
			return vysledky;
		}
		#endregion

		#region Kreslení a myš
		private bool BaBBezi
		{
			get { return vlakno != null && vlakno.IsAlive; }
		}

		private void grafPanel_Paint(object sender, PaintEventArgs e)
		{
			if (BaBBezi) return;
			if (nastaveni.ZobrazitGrid)
				for (int i = 0; i < Math.Max(grafPanel.Width, grafPanel.Height); i += 35)
				{
					e.Graphics.DrawLine(Pens.Gainsboro, i, 0, i, grafPanel.Height);
					e.Graphics.DrawLine(Pens.Gainsboro, 0, i, grafPanel.Width, i);
				}
			// The transform is reset after drawing so the hover box is placed in unscaled panel
			// pixels.
			e.Graphics.ScaleTransform(nastaveni.ZoomTest, nastaveni.ZoomTest);
			graf.Kresli(e.Graphics, nastaveni);
			e.Graphics.ResetTransform();

			string info = null;
			Point misto = Point.Empty;
			// A nearest node takes precedence over a nearest edge.
			if (graf.NejblizsiUzel != null)
			{
				Vrchol uzel = graf.NejblizsiUzel;
				info = uzel.Nazev + (nastaveni.ZobrazeniInformaci == 0 ? "\nnejdříve: " + uzel.MinimalniCas + "\nnejpozději: " + uzel.MaximalniCas : "");
				misto = new Point(uzel.SouradniceX, uzel.SouradniceY);
			}
			else if (graf.NejblizsiHrana != null)
			{
				Hrana hrana = graf.NejblizsiHrana;
				info = hrana.Data.Nazev + (nastaveni.ZobrazeniInformaci == 0 ? "\ndoba trvání: " + hrana.Data.Ohodnoceni + " " + nastaveni.Jednotky : "");
				misto = hrana.Stred;
			}
			if (info == null) return;
			SizeF velikost = e.Graphics.MeasureString(info, Font);
			// A fixed box sits 10 px from the top right corner. Otherwise it sits 15 px right of
			// and below the item, whose coordinates are multiplied by the zoom.
			PointF bod = nastaveni.FixedInfo ? new PointF(grafPanel.Width - velikost.Width - 10, 10)
				: new PointF(misto.X * nastaveni.ZoomTest + 15, misto.Y * nastaveni.ZoomTest + 15);
			e.Graphics.FillRectangle(Brushes.LightYellow, bod.X, bod.Y, velikost.Width, velikost.Height);
			e.Graphics.DrawRectangle(Pens.Gray, bod.X, bod.Y, velikost.Width, velikost.Height);
			e.Graphics.DrawString(info, Font, Brushes.Black, bod);
		}

		private void prastromPanel_Paint(object sender, PaintEventArgs e)
		{
			// AutoScrollPosition is negative when the panel is scrolled, so this shifts the tree
			// with the scrollbars.
			e.Graphics.TranslateTransform(prastromPanel.AutoScrollPosition.X, prastromPanel.AutoScrollPosition.Y);
			if (parametry != null && !BaBBezi) parametry.prastromReseni.Kresli(e.Graphics, nastaveni);
		}

		private void progressPanel_Paint(object sender, PaintEventArgs e)
		{
			if (parametry != null)
				e.Graphics.FillRectangle(Brushes.SteelBlue, 0, 0, progressPanel.Width * parametry.progress / 199, progressPanel.Height);
		}

		private void grafPanel_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && !BaBBezi) tazenyVrchol = graf.NejblizsiUzel;
		}

		private void grafPanel_MouseUp(object sender, MouseEventArgs e)
		{
			tazenyVrchol = null;
		}

		private void grafPanel_MouseMove(object sender, MouseEventArgs e)
		{
			if (BaBBezi) return;
			if (tazenyVrchol != null)
			{
				// Panel pixels are divided by the zoom to get graph coordinates: x = 250 at zoom
				// 1.25 stores 200.
				tazenyVrchol.SouradniceX = (int)(e.X / nastaveni.ZoomTest);
				tazenyVrchol.SouradniceY = (int)(e.Y / nastaveni.ZoomTest);
			}
			else
			{
				graf.NajdiNejblizsiUzel(e.X, e.Y, nastaveni);
				if (graf.NejblizsiUzel == null) graf.NajdiNejblizsiHranu(e.X, e.Y, nastaveni);
				else graf.NejblizsiHrana = null;
			}
			grafPanel.Invalidate();
		}

		private void grafPanel_DoubleClick(object sender, EventArgs e)
		{
			if (BaBBezi) return;
			// A double click opens the node dialog for a nearest node, otherwise the activity
			// dialog for a nearest edge.
			if (graf.NejblizsiUzel != null)
				using (VrcholDialog dialog = new VrcholDialog())
				{
					dialog.Vrchol = graf.NejblizsiUzel;
					dialog.ShowDialog(this);
				}
			else if (graf.NejblizsiHrana != null)
				using (HranaDialog dialog = new HranaDialog(graf))
				{
					dialog.Hrana = graf.NejblizsiHrana;
					dialog.ShowDialog(this);
				}
			grafPanel.Invalidate();
		}
		#endregion

		/// <summary>
		/// Docked controls are laid out from the last added, so the menu takes the top first.
		/// prastromPanel then takes the bottom, progressPanel sits above it, and grafPanel fills
		/// what remains.
		/// </summary>
		private void InitializeComponent()
		{
			MenuStrip menu = new MenuStrip();
			ToolStripMenuItem projekt = new ToolStripMenuItem("Projekt");
			projekt.DropDownItems.Add("Nový projekt CPM", null, (s, e) => NovyProjekt("CPM"));
			projekt.DropDownItems.Add("Nový projekt PERT", null, (s, e) => NovyProjekt("PERT"));
			projekt.DropDownItems.Add("Konec", null, (s, e) => Close());
			ToolStripMenuItem editace = new ToolStripMenuItem("Editace");
			editace.DropDownItems.Add("Editace grafu (načíst, uložit)...", null, Tabulka_Click);
			editace.DropDownItems.Add("Tabulková editace...", null, TabulkovaEditace_Click);
			editace.DropDownItems.Add("Zdroje projektu...", null, Zdroje_Click);
			ToolStripMenuItem vypocet = new ToolStripMenuItem("Výpočet");
			vypocet.DropDownItems.Add("Kritická cesta (CPM / PERT)", null, KritickaCesta_Click);
			vypocet.DropDownItems.Add("Přidělení zdrojů (metoda větví a mezí)", null, BaB_Click);
			ToolStripMenuItem zobrazeni = new ToolStripMenuItem("Zobrazení");
			zobrazeni.DropDownItems.Add("Přiblížit", null, (s, e) => Zoom(1.25f));
			zobrazeni.DropDownItems.Add("Oddálit", null, (s, e) => Zoom(0.8f));
			zobrazeni.DropDownItems.Add("Nastavení vzhledu...", null, Vzhled_Click);
			ToolStripMenuItem napoveda = new ToolStripMenuItem("Nápověda", null, Napoveda_Click);
			menu.Items.AddRange(new ToolStripItem[] { projekt, editace, vypocet, zobrazeni, napoveda });

			grafPanel = new DoubleBufPanel { Dock = DockStyle.Fill, BackColor = Color.White };
			grafPanel.Paint += grafPanel_Paint;
			grafPanel.MouseDown += grafPanel_MouseDown;
			grafPanel.MouseUp += grafPanel_MouseUp;
			grafPanel.MouseMove += grafPanel_MouseMove;
			grafPanel.DoubleClick += grafPanel_DoubleClick;
			prastromPanel = new DoubleBufPanel { Dock = DockStyle.Bottom, Height = 200, BackColor = Color.WhiteSmoke, BorderStyle = BorderStyle.FixedSingle, AutoScroll = true };
			prastromPanel.Paint += prastromPanel_Paint;
			progressPanel = new Panel { Dock = DockStyle.Bottom, Height = 8 };
			progressPanel.Paint += progressPanel_Paint;
			casovac = new System.Windows.Forms.Timer { Interval = 100 };
			casovac.Tick += casovac_Tick;

			Controls.Add(grafPanel);
			Controls.Add(progressPanel);
			Controls.Add(prastromPanel);
			Controls.Add(menu);
			MainMenuStrip = menu;
			ClientSize = new Size(1000, 700);
			Text = "Síťový graf projektu";
		}
	}
}
