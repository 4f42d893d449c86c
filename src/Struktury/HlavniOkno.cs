/*
 * Main window whose button row drives the workflow: pick a database (Aktivuj 1 or 2), load its
 * elements into prvky, build the structures from them, then run tests chosen in a dialog. Each
 * result line is appended to the list box. Every button action runs inside a wrapper that shows a
 * wait cursor and turns any exception into a message box, so handlers report misuse simply by
 * throwing. The struktury field is replaced on each build and serves both the tests and the point
 * panel, which paints the structures' points rather than prvky.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DiplomovaPrace.Data;
using DiplomovaPrace.ImplementaceDataze;
using DiplomovaPrace.ImplementaceStruktur;

namespace DiplomovaPrace
{
    /// <summary>
    /// Hlavní okno: výběr databáze, načtení prvků, vybudování struktur, vykreslení bodů a testování
    /// </summary>
    public class HlavniOkno : Form
    {
        private DatabazeImplementace databaze = new DatabazeImplementace();
        /// <summary>
        /// Starts as an unbuilt instance so the test dialog and the paint handler have something to
        /// ask before the first build; buttonVybuduj_Click replaces it.
        /// </summary>
        private StrukturyImplementace struktury = new StrukturyImplementace();
        private List<Souradnice> prvky;
        private ListBox listBoxVypis;
        private Panel panelBody;

        public HlavniOkno()
        {
            FlowLayoutPanel tlacitka = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            pridejTlacitko(tlacitka, "Oracle", (s, e) => vypis(databaze.Aktivuj(1)));
            pridejTlacitko(tlacitka, "MS SQL", (s, e) => vypis(databaze.Aktivuj(2)));
            pridejTlacitko(tlacitka, "Načíst prvky", buttonNacti_Click);
            pridejTlacitko(tlacitka, "Vybudovat struktury", buttonVybuduj_Click);
            pridejTlacitko(tlacitka, "Testovat", buttonTestuj_Click);

            listBoxVypis = new ListBox { Dock = DockStyle.Left, Width = 420, HorizontalScrollbar = true };
            panelBody = new Panel { Dock = DockStyle.Fill, BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle };
            panelBody.Paint += panelBody_Paint;
            panelBody.Resize += (s, e) => panelBody.Invalidate();

            // Docked controls added later are laid out first. So the button row takes the top, the
            // list box the left of what remains, and the Fill panel the rest; changing the order
            // of these Add calls changes the layout.
            Controls.Add(panelBody);
            Controls.Add(listBoxVypis);
            Controls.Add(tlacitka);
            ClientSize = new Size(1000, 620);
            Text = "Testování vyhledávacích struktur";
        }

        private void pridejTlacitko(FlowLayoutPanel panel, string text, EventHandler akce)
        {
            Button tlacitko = new Button { Text = text, AutoSize = true };
            tlacitko.Click += (s, e) =>
            {
                try
                {
                    // The finally block restores the normal cursor even when the action throws.
                    Cursor = Cursors.WaitCursor;
                    akce(s, e);
                }
                catch (Exception ex)
                {
                    // Only the exception message is shown, and the window stays open, so the user
                    // can, for example, load elements after being told to.
                    MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            };
            panel.Controls.Add(tlacitko);
        }

        private void vypis(string text)
        {
            listBoxVypis.Items.Add(text);
            // Scrolls so the newest line is visible.
            listBoxVypis.TopIndex = listBoxVypis.Items.Count - 1;
        }

        private void buttonNacti_Click(object sender, EventArgs e)
        {
            // Replaces any previously loaded elements with the active database's full set.
            prvky = databaze.VratVsechnyPrvky();
            vypis("Načteno prvků: " + prvky.Count);
        }

        private void buttonVybuduj_Click(object sender, EventArgs e)
        {
            // Building before loading throws; the button wrapper shows this text in an error box.
            if (prvky == null) throw new InvalidOperationException("Je nutné nejdříve načíst prvky z databáze.");
            struktury = new StrukturyImplementace(1, prvky);
            // Activates structure types 1 to 3 in turn and logs, for each, the text Aktivuj
            // returns and the time VratCas reports, rounded to 4 decimals.
            for (int typ = 1; typ <= 3; typ++)
                vypis(struktury.Aktivuj(typ) + ": " + Math.Round(struktury.VratCas(), 4) + " ms");
            // Repaints the panel so it shows the points of the new structures.
            panelBody.Invalidate();
        }

        private void buttonTestuj_Click(object sender, EventArgs e)
        {
            // The dialog is told whether the current structures hold any records.
            using (TestDialog dialog = new TestDialog(struktury.VratPocetZaznamu() > 0))
            {
                // A cancelled dialog runs no tests.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                ImplementaceTestu testy = new ImplementaceTestu(dialog.VratStruktury(), dialog.VratTesty(), dialog.PocetOpakovaniNaOblast,
                    dialog.PocetOblasti, dialog.NejblizsiInterval, dialog.Export, struktury, databaze);
                foreach (string radek in testy.ProvedTestyVyhodnot())
                    vypis(radek);
            }
        }

        private void panelBody_Paint(object sender, PaintEventArgs e)
        {
            List<Souradnice> body = struktury.VratVsechnyPrvky();
            if (body == null) return;
            // Maps the points' extent from Extremy onto the panel minus a 5 px margin on each
            // side. For example, width 510 and X from 0 to 100 give 5 px per unit, so X = 20 is
            // drawn at 5 + 20 * 5 = 105.
            float sx = (panelBody.ClientSize.Width - 10) / (Extremy.GetXMax() - Extremy.GetXMin());
            float sy = (panelBody.ClientSize.Height - 10) / (Extremy.GetYMax() - Extremy.GetYMin());
            foreach (Souradnice bod in body)
                e.Graphics.FillRectangle(Brushes.DarkBlue, 5 + (bod.GPS.X - Extremy.GetXMin()) * sx, 5 + (Extremy.GetYMax() - bod.GPS.Y) * sy, 2, 2);
        }
    }
}
