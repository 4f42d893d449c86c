/*
 * Lets the user edit a shared appearance-settings object and previews the result live on a small
 * panel. The settings object has to be assigned through Nastaveni before the form loads. Load
 * copies its values into the controls and builds a sample of two nodes joined by one edge. Most
 * handlers write into the settings at once and then invalidate the panel, so vzhledPanel_Paint_1
 * redraws the sample from the current settings plus the preview fields. The check boxes are copied
 * back only when the form closes, and the project start date goes back to the graph both on every
 * picker change and on close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace DiplomovaPrace
{
    public partial class DialogVzhledVrcholHrana : Form
    {
        /// <summary>
        /// Graph whose project start date this dialog reads and writes, and whose edge weighting
        /// type is passed to node drawing.
        /// </summary>
        private Graf graf;
        /// <summary>
        /// Settings object edited in place; Load dereferences it, so it must be set before the form
        /// is shown.
        /// </summary>
        private NastaveniVzhled nastaveni;
        /// <summary>
        /// Two sample nodes and one sample edge used only to draw the preview; their names, times,
        /// positions and weight are filled in by Load.
        /// </summary>
        private Vrchol vrchol1 = new Vrchol("1");
        private Vrchol vrchol2 = new Vrchol("2");
        private Hrana hrana = new Hrana();
        /// <summary>
        /// Created from vzhledPanel once in the constructor and used for all preview drawing; it is
        /// disposed in Dispose together with the form.
        /// </summary>
        private Graphics grafika;
        /// <summary>
        /// Recreated on every paint and disposed at the end of it, so between paints it is null.
        /// </summary>
        private Pen pero;
        /// <summary>
        /// Colours the preview is drawn with right now. They follow whichever edge or node category
        /// was last edited, not only the base edge and node colours.
        /// </summary>
        private Color barva1Hrana, barva2Hrana, barva1Vrchol, barva2Vrchol;
        /// <summary>
        /// Pen width for the preview edge. Load replaces it, and the handlers set it to Tloustka
        /// for activities or Tloustka2 for dependencies.
        /// </summary>
        private int tloustka = 4;
        /// <summary>
        /// Dash pattern for the preview pen. A single element gives one long dash, and the handlers
        /// switch to shorter multi-element patterns for dashed categories.
        /// </summary>
        private float[] pattern = {100f};

        /// <summary>
        /// Nastavení vzhledu
        /// </summary>
        public NastaveniVzhled Nastaveni
        {
            // Returns the same instance that was edited, so the caller sees every change made in
            // the dialog without copying anything back.
            get { return nastaveni; }
            set { nastaveni = value; }
        }
        /// <summary>
        /// Inicializace komponent
        /// </summary>
        public DialogVzhledVrcholHrana(Graf graf)
        {
            // Controls must exist before CreateGraphics is called on vzhledPanel below.
            InitializeComponent();
            this.graf = graf;            
            // The Graphics is taken once here, so the preview draws onto this stored surface
            // instead of the one supplied by the Paint event.
            grafika = vzhledPanel.CreateGraphics();
        }
        /// <summary>
        /// Načtení formu
        /// </summary>
        private void DialogVzhledVrcholHrana_Load(object sender, EventArgs e)
        {
            // Fixed sample data so the preview shows node labels, node times and an edge label
            // with a weight.
            vrchol1.Nazev = "Uzel 1"; vrchol2.Nazev = "Uzel 2";
            vrchol1.MaximalniCas = 26.1; vrchol1.MinimalniCas = 19.82;
            vrchol2.MaximalniCas = 14.5; vrchol2.MinimalniCas = 19.82;
            // Nodes sit one sixth of the panel width in from each side, pulled further inward by
            // the node size. Example: the designer panel is 350 by 90 and Velikost is 5, so 350/6
            // = 58 by integer division, node 1 is at (63, 45) and node 2 at (350 - 5 - 58, 45) =
            // (287, 45).
            vrchol1.SouradniceX = nastaveni.Velikost + vzhledPanel.Width/6;
            vrchol1.SouradniceY = vzhledPanel.Height/2;
            vrchol2.SouradniceX = vzhledPanel.Width - nastaveni.Velikost - vzhledPanel.Width/6;
            vrchol2.SouradniceY = vzhledPanel.Height/2;
            // The edge refers to its end nodes by key rather than by object reference.
            hrana.Vrchol1 = vrchol1.Klic;
            hrana.Vrchol2 = vrchol2.Klic;
            hrana.Data.Nazev = "Činnost";
            hrana.Data.Ohodnoceni = 2610.82;

            // Assigning SelectedIndex fires the matching SelectedIndexChanged handler, which
            // writes the same value back into the settings and invalidates the panel. Velikost
            // must lie in 0..15 and Tvar in 0..2 to match the item lists, otherwise the assignment
            // throws.
            velikostComboBox.SelectedIndex = nastaveni.Velikost;
            tvarComboBox.SelectedIndex = nastaveni.Tvar;
            // The buttons show their colours through BackColor and carry no text, so each button
            // works as a colour swatch for its setting.
            pismoHranaBarvaButton.BackColor = nastaveni.BarvaPismaHrana.Color;
            barvaPismoUzelButton.BackColor = nastaveni.BarvaPismaVrchol.Color;
            barva1VrcholButton.BackColor = nastaveni.Barva1Vrchol;
            barva2VrcholButton.BackColor = nastaveni.Barva2Vrchol;
            barva1HranaButton.BackColor = nastaveni.Barva1Hrana;
            barva2HranaButton.BackColor = nastaveni.Barva2Hrana;
            // The activity width list holds 1..15, so the index is the width minus one. This
            // assignment fires the handler, which sets tloustka to Tloustka.
            tloustkaComboBox.SelectedIndex = nastaveni.Tloustka-1;
            // The dependency width list shows 1..9, but the handler stores (index + 1) * 2. This
            // line inverts that: Tloustka2 = 4 gives (4 - 1) / 2 = 1, and the handler then stores
            // (1 + 1) * 2 = 4 again. An odd value such as 5 also maps to index 2 and is stored
            // back as 6. Firing the handler here leaves tloustka at Tloustka2 for the moment.
            tloustka2ComboBox.SelectedIndex = (nastaveni.Tloustka2 - 1) / 2;
            nejblizsi1Button.BackColor = nastaveni.Barva1NejHrana;
            nejblizsi2Button.BackColor = nastaveni.Barva2NejHrana;            
            kriticka1Button.BackColor = nastaveni.Barva1KritickaHrana;
            kriticka2Button.BackColor = nastaveni.Barva2KritickaHrana;
            fiktivni1Button.BackColor = nastaveni.Barva1FiktivniHrana; 
            fiktivni2Button.BackColor = nastaveni.Barva2FiktivniHrana;
            fiktivniKriticka1button.BackColor = nastaveni.Barva1FiktivniKritickaHrana;
            fiktivniKriticka2button.BackColor = nastaveni.Barva2FiktivniKritickaHrana;
            rezerva1Button.BackColor = nastaveni.Barva1Rezerva;
            rezerva2Button.BackColor = nastaveni.Barva2Rezerva;
            zavislost1Button.BackColor = nastaveni.Barva1Zavislost;
            zavislost2Button.BackColor = nastaveni.Barva2Zavislost;
            kritickaZavislost1Button.BackColor = nastaveni.Barva1KritickaZavislost;
            kritickaZavislost2Button.BackColor = nastaveni.Barva2KritickaZavislost;
            fiktivniZavislost1Button.BackColor = nastaveni.Barva1FiktivniZavislost;
            fiktivniZavislost2Button.BackColor = nastaveni.Barva2FiktivniZavislost;
            fiktivniKritickaZavislost1Button.BackColor = nastaveni.Barva1FiktivniKritickaZavislost;
            fiktivniKritickaZavislost2Button.BackColor = nastaveni.Barva2FiktivniKritickaZavislost;
            nejUzel1Button.BackColor = nastaveni.Barva1NejUzel;
            nejUzel2Button.BackColor = nastaveni.Barva2NejUzel;

            // Runs after the combo boxes above have fired, so the preview starts with the base
            // edge colours, the node colours and the activity width. Without the reset on 1250 it
            // would keep the dependency width set by the previous handler call.
            barva1Hrana = nastaveni.Barva1Hrana;
            barva2Hrana = nastaveni.Barva2Hrana;
            barva1Vrchol = nastaveni.Barva1Vrchol;
            barva2Vrchol = nastaveni.Barva2Vrchol;
            tloustka = nastaveni.Tloustka;

            // Index 0 means the info is shown fixed in one place and index 1 means it is shown
            // next to the item. Assigning the index fires infoComboBox_SelectedIndexChanged, which
            // writes the same flag back.
            if (nastaveni.FixedInfo)
                infoComboBox.SelectedIndex = 0;
            else
                infoComboBox.SelectedIndex = 1;
            // These check boxes only load their state here. Their values are copied back to the
            // settings in the FormClosed handler, not when they change.
            if (nastaveni.ZobrazitGrid)
                mrizkaCheckBox.Checked = true;
            else
                mrizkaCheckBox.Checked = false;
            if (nastaveni.ZobrazitZavislosti)
                zavislostiCheckBox.Checked = true;
            else
                zavislostiCheckBox.Checked = false;
            if (nastaveni.ZobrazitRezervy)
                rezervyCheckBox.Checked = true;
            else
                rezervyCheckBox.Checked = false;
            if (nastaveni.ZobrazitVsechnaReseni)
                prastromCheckBox.Checked = true;
            else
                prastromCheckBox.Checked = false;
            if (nastaveni.VyukovyMod)
                vyukaCheckBox.Checked = true;
            else
                vyukaCheckBox.Checked = false;
            if (nastaveni.GrafickyPostup)
                grafickyCheckBox.Checked = true;
            else
                grafickyCheckBox.Checked = false;
            if (nastaveni.ZobrazitUzelNazev)
                zobrazeniNazevCheckBox.Checked = true;
            else
                zobrazeniNazevCheckBox.Checked = false;
            if (nastaveni.ZobrazitUzelCasy)
                zobrazeniCasyCheckBox.Checked = true;
            else
                zobrazeniCasyCheckBox.Checked = false;
            if (nastaveni.ZobrazitCinnostOhodnoceni)
                ohodnoceniCheckBox.Checked = true;
            else
                ohodnoceniCheckBox.Checked = false;
            // Only "dny" is recognised. For any other unit string the combo box keeps its default
            // selection of -1.
            switch (nastaveni.Jednotky)
            {
                case "dny": casoveJednotkyComboBox.SelectedIndex = 0; break;
            }
            // Must lie in 0..2 to match the three items in the activity label list.
            popisHranyComboBox.SelectedIndex = nastaveni.PopisCinnosti;
            // The picker starts at the project's start date, so closing keeps it unchanged.
            if (graf.ZacatekProjektu >= dateTimePicker.MinDate) dateTimePicker.Value = graf.ZacatekProjektu;
            // Requests one repaint so the preview reflects all the loaded values.
            vzhledPanel.Invalidate();
        }
        /// <summary>
        /// Tlačítko pro nastavení písma uzlu
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            // The dialog opens on the current node font, and the setting changes only when the
            // user confirms with OK.
            fontDialog1.Font = nastaveni.PismoFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.PismoFont = fontDialog1.Font;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Změna velikosti uzlu
        /// </summary>
        private void velikostComboBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Velikost is the selected index itself, 0..15. It is used both for node size and for
            // how far the preview arrow stops short of node 2.
            nastaveni.Velikost = velikostComboBox.SelectedIndex;
            vzhledPanel.Invalidate();
        }
        /// <summary>
        /// Změna tvaru uzlu
        /// </summary>
        private void tvarComboBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Tvar is the selected index: 0 circle, 1 ellipse, 2 rectangle. In the preview, 0
            // selects the shorter arrow pull-back.
            nastaveni.Tvar = tvarComboBox.SelectedIndex;
            vzhledPanel.Invalidate();
        }
        /// <summary>
        /// Tlačítko pro změnu barvy uzlu
        /// </summary>
        private void barva1VrcholButton_Click_1(object sender, EventArgs e)
        {
            // Every colour handler follows the same sequence. It preloads the dialog with the
            // current value and, on OK only, stores the colour and updates the swatch button. It
            // then points the preview at that category's pair of colours, pattern and width and
            // repaints. A cancelled dialog changes nothing.
            colorDialog1.Color = nastaveni.Barva1Vrchol;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva1Vrchol = colorDialog1.Color;
                barva1VrcholButton.BackColor = nastaveni.Barva1Vrchol;
                // Both node colours are reloaded, not only the one just edited, because the
                // preview fields may still hold another category's values.
                barva1Vrchol = nastaveni.Barva1Vrchol;
                barva2Vrchol = nastaveni.Barva2Vrchol;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy uzlu
        /// </summary>
        private void barva2VrcholButton_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = nastaveni.Barva2Vrchol;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva2Vrchol = colorDialog1.Color;
                barva2VrcholButton.BackColor = nastaveni.Barva2Vrchol;
                barva1Vrchol = nastaveni.Barva1Vrchol;
                barva2Vrchol = nastaveni.Barva2Vrchol;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy hrany
        /// </summary>
        private void barva1HranaButton_Click_1(object sender, EventArgs e)
        {
            colorDialog1.Color = nastaveni.Barva1Hrana;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva1Hrana = colorDialog1.Color;
                barva1HranaButton.BackColor = nastaveni.Barva1Hrana;
                // Both ends of the gradient are reloaded and the pattern and width are reset to
                // the plain-activity style, so the preview goes back to the base edge look after
                // another category was shown.
                barva1Hrana = nastaveni.Barva1Hrana;
                barva2Hrana = nastaveni.Barva2Hrana;
                pattern = new float[] { 100f };
                tloustka = nastaveni.Tloustka;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy hrany
        /// </summary>
        private void barva2HranaButton_Click_1(object sender, EventArgs e)
        {
            colorDialog1.Color = nastaveni.Barva2Hrana;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva2Hrana = colorDialog1.Color;
                barva2HranaButton.BackColor = nastaveni.Barva2Hrana;
                barva1Hrana = nastaveni.Barva1Hrana;
                barva2Hrana = nastaveni.Barva2Hrana;
                pattern = new float[] { 100f };
                tloustka = nastaveni.Tloustka;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Nastavení tloušťky hrany
        /// </summary>
        private void tloustkaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0..14 maps to widths 1..15. The preview switches to the activity width at
            // once.
            nastaveni.Tloustka = tloustkaComboBox.SelectedIndex + 1;
            tloustka = nastaveni.Tloustka;
            vzhledPanel.Invalidate();
        }
        /// <summary>
        /// Nastavení tloušťky závislosti
        /// </summary>
        private void tloustka2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0..8 maps to even widths 2..18, for example index 2 gives (2 + 1) * 2 = 6. The
            // preview then shows that dependency width.
            nastaveni.Tloustka2 = (tloustka2ComboBox.SelectedIndex + 1) * 2;
            tloustka = nastaveni.Tloustka2;
            vzhledPanel.Invalidate();
        }

        /// <summary>
        /// Tlačítko pro změnu barvy rezervy
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            // Reserve uses the 4-2-4-2 dashed pattern at the activity width, so the preview shows
            // the reserve style with its two gradient colours.
            colorDialog1.Color = nastaveni.Barva2Rezerva;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva2Rezerva = colorDialog1.Color;
                rezerva2Button.BackColor = nastaveni.Barva2Rezerva;
                barva1Hrana = nastaveni.Barva1Rezerva;
                barva2Hrana = nastaveni.Barva2Rezerva;
                pattern = new float[] { 4f, 2f, 4f, 2f };
                tloustka = nastaveni.Tloustka;
                vzhledPanel.Invalidate();
            }
        }

        /// <summary>
        /// Wired to the activity tab's Click event in the designer; it has no body.
        /// </summary>
        private void hranaTabPage_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Tlačítko pro změnu barvy závislostí
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            // The fictitious critical dependency preview uses the 2-3-2-3 pattern, which has
            // shorter dashes than the activity dashes, at the dependency width Tloustka2.
            colorDialog1.Color = nastaveni.Barva1FiktivniKritickaZavislost;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva1FiktivniKritickaZavislost = colorDialog1.Color;
                fiktivniKritickaZavislost1Button.BackColor = nastaveni.Barva1FiktivniKritickaZavislost;
                barva1Hrana = nastaveni.Barva1FiktivniKritickaZavislost;
                barva2Hrana = nastaveni.Barva2FiktivniKritickaZavislost;
                pattern = new float[] { 2f, 3f, 2f, 3f };
                tloustka = nastaveni.Tloustka2;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy závislostí
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            // Critical dependencies are drawn solid at the dependency width. Setting either end
            // colour shows the whole critical-dependency gradient.
            colorDialog1.Color = nastaveni.Barva2KritickaZavislost;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva2KritickaZavislost = colorDialog1.Color;
                kritickaZavislost2Button.BackColor = nastaveni.Barva2KritickaZavislost;
                barva1Hrana = nastaveni.Barva1KritickaZavislost;
                barva2Hrana = nastaveni.Barva2KritickaZavislost;
                pattern = new float[] { 100f };
                tloustka = nastaveni.Tloustka2;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy závislostí
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            // Same preview as the other critical-dependency button, started from the first colour
            // instead of the second.
            colorDialog1.Color = nastaveni.Barva1KritickaZavislost;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva1KritickaZavislost = colorDialog1.Color;
                kritickaZavislost1Button.BackColor = nastaveni.Barva1KritickaZavislost;
                barva1Hrana = nastaveni.Barva1KritickaZavislost;
                barva2Hrana = nastaveni.Barva2KritickaZavislost;
                pattern = new float[] { 100f };
                tloustka = nastaveni.Tloustka2;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy závislostí
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            // Fictitious dependencies share the 2-3-2-3 pattern and Tloustka2 with the fictitious
            // critical dependencies, so the two differ only by colour.
            colorDialog1.Color = nastaveni.Barva2FiktivniZavislost;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva2FiktivniZavislost = colorDialog1.Color;
                fiktivniZavislost2Button.BackColor = nastaveni.Barva2FiktivniZavislost;
                barva1Hrana = nastaveni.Barva1FiktivniZavislost;
                barva2Hrana = nastaveni.Barva2FiktivniZavislost;
                pattern = new float[] { 2f, 3f, 2f, 3f };
                tloustka = nastaveni.Tloustka2;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy závislostí
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            // Counterpart of button12_Click for the first colour of the fictitious dependency
            // pair.
            colorDialog1.Color = nastaveni.Barva1FiktivniZavislost;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva1FiktivniZavislost = colorDialog1.Color;
                fiktivniZavislost1Button.BackColor = nastaveni.Barva1FiktivniZavislost;
                barva1Hrana = nastaveni.Barva1FiktivniZavislost;
                barva2Hrana = nastaveni.Barva2FiktivniZavislost;
                pattern = new float[] { 2f, 3f, 2f, 3f };
                tloustka = nastaveni.Tloustka2;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy závislostí
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            // Plain dependencies are previewed solid at Tloustka2. The designer wires this handler
            // to the second dependency colour button.
            colorDialog1.Color = nastaveni.Barva2Zavislost;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva2Zavislost = colorDialog1.Color;
                zavislost2Button.BackColor = nastaveni.Barva2Zavislost;
                barva1Hrana = nastaveni.Barva1Zavislost;
                barva2Hrana = nastaveni.Barva2Zavislost;
                pattern = new float[] { 100f };
                tloustka = nastaveni.Tloustka2;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy závislostí
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            // Counterpart of button10_Click for the first dependency colour.
            colorDialog1.Color = nastaveni.Barva1Zavislost;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva1Zavislost = colorDialog1.Color;
                zavislost1Button.BackColor = nastaveni.Barva1Zavislost;
                barva1Hrana = nastaveni.Barva1Zavislost;
                barva2Hrana = nastaveni.Barva2Zavislost;
                pattern = new float[] { 100f };
                tloustka = nastaveni.Tloustka2;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy závislostí
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            // Counterpart of button17_Click for the second colour of the fictitious critical
            // dependency pair.
            colorDialog1.Color = nastaveni.Barva2FiktivniKritickaZavislost;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva2FiktivniKritickaZavislost = colorDialog1.Color;
                fiktivniKritickaZavislost2Button.BackColor = nastaveni.Barva2FiktivniKritickaZavislost;
                barva1Hrana = nastaveni.Barva1FiktivniKritickaZavislost;
                barva2Hrana = nastaveni.Barva2FiktivniKritickaZavislost;
                pattern = new float[] { 2f, 3f, 2f, 3f };
                tloustka = nastaveni.Tloustka2;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy rezervy
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            // Counterpart of button8_Click for the first reserve colour, with the same dashed
            // pattern and activity width.
            colorDialog1.Color = nastaveni.Barva1Rezerva;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva1Rezerva = colorDialog1.Color;
                rezerva1Button.BackColor = nastaveni.Barva1Rezerva;
                barva1Hrana = nastaveni.Barva1Rezerva;
                barva2Hrana = nastaveni.Barva2Rezerva;
                pattern = new float[] { 4f, 2f, 4f, 2f };
                tloustka = nastaveni.Tloustka;
                vzhledPanel.Invalidate();
            }
        }


        /// <summary>
        /// Tlačítko pro změnu barvy fiktivní činnosti
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            // Fictitious activities use the same 4-2-4-2 pattern and activity width as reserves,
            // so the preview tells them apart only by colour.
            colorDialog1.Color = nastaveni.Barva2FiktivniHrana;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva2FiktivniHrana = colorDialog1.Color;
                fiktivni2Button.BackColor = nastaveni.Barva2FiktivniHrana;
                barva1Hrana = nastaveni.Barva1FiktivniHrana;
                barva2Hrana = nastaveni.Barva2FiktivniHrana;
                pattern = new float[] { 4f, 2f, 4f, 2f };
                tloustka = nastaveni.Tloustka;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy fiktivní činnosti
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // Counterpart of button6_Click for the first fictitious activity colour.
            colorDialog1.Color = nastaveni.Barva1FiktivniHrana;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva1FiktivniHrana = colorDialog1.Color;
                fiktivni1Button.BackColor = nastaveni.Barva1FiktivniHrana;
                barva1Hrana = nastaveni.Barva1FiktivniHrana;
                barva2Hrana = nastaveni.Barva2FiktivniHrana;
                pattern = new float[] { 4f, 2f, 4f, 2f };
                tloustka = nastaveni.Tloustka;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy kritické činnosti
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Critical activities are previewed solid at the activity width, the same style as
            // plain activities but with their own colour pair.
            colorDialog1.Color = nastaveni.Barva2KritickaHrana;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva2KritickaHrana = colorDialog1.Color;
                kriticka2Button.BackColor = nastaveni.Barva2KritickaHrana;
                barva1Hrana = nastaveni.Barva1KritickaHrana;
                barva2Hrana = nastaveni.Barva2KritickaHrana;
                pattern = new float[] { 100f };
                tloustka = nastaveni.Tloustka;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy kritické činnosti
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // Counterpart of button4_Click for the first critical activity colour.
            colorDialog1.Color = nastaveni.Barva1KritickaHrana;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva1KritickaHrana = colorDialog1.Color;
                kriticka1Button.BackColor = nastaveni.Barva1KritickaHrana;
                barva1Hrana = nastaveni.Barva1KritickaHrana;
                barva2Hrana = nastaveni.Barva2KritickaHrana;
                pattern = new float[] { 100f };
                tloustka = nastaveni.Tloustka;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Vykreslení vzhledu
        /// </summary>
        private void vzhledPanel_Paint_1(object sender, PaintEventArgs e)
        {
            // The gradient runs from node 1's centre to node 2's centre, with the end point one
            // pixel lower, so barva1Hrana appears at the start of the edge and barva2Hrana at the
            // arrow end.
            LinearGradientBrush stetec = new LinearGradientBrush(new Point(vrchol1.SouradniceX, vrchol1.SouradniceY),
                new Point(vrchol2.SouradniceX, vrchol2.SouradniceY + 1), barva1Hrana, barva2Hrana);
            pero = new Pen(stetec, tloustka);
            // DashPattern lengths are multiples of the pen width, so the same pattern gives longer
            // dashes at a larger tloustka.
            pero.DashPattern = pattern;
            pero.EndCap = LineCap.ArrowAnchor;
            // The line stops short of node 2's centre so the arrow head lands near its outline. A
            // circle stops Velikost * 2 pixels short, and the other shapes stop Velikost * 6
            // pixels short. With Velikost 5 that is 10 and 30 pixels.
            if (nastaveni.Tvar == 0) //kruh
                grafika.DrawLine(pero, new Point(vrchol1.SouradniceX, vrchol1.SouradniceY), new Point(vrchol2.SouradniceX - nastaveni.Velikost * 2, vrchol2.SouradniceY));
            else
                grafika.DrawLine(pero, new Point(vrchol1.SouradniceX, vrchol1.SouradniceY), new Point(vrchol2.SouradniceX - nastaveni.Velikost * 6, vrchol2.SouradniceY));
            
            // The nodes are drawn after the edge, so they cover the line's start at node 1's
            // centre.
            vrchol1.VykresliUzel(grafika, barva1Vrchol, barva2Vrchol, nastaveni.Velikost, true, nastaveni.PismoFont, nastaveni.Tvar, graf.TypOhodnoceniHran, nastaveni);
            vrchol2.VykresliUzel(grafika, barva1Vrchol, barva2Vrchol, nastaveni.Velikost, true, nastaveni.PismoFont, nastaveni.Tvar, graf.TypOhodnoceniHran, nastaveni);

            // souradnice pro popiska hran
            int x, y;
            // Distances between the node centres place the edge label at the midpoint. The preview
            // nodes share the same Y, so y is 0 here.
            x = Math.Abs(vrchol2.SouradniceX - vrchol1.SouradniceX);
            y = Math.Abs(vrchol2.SouradniceY - vrchol1.SouradniceY);

            // The label is shifted left by half the name length times the font size times Meritko,
            // using integer division for the half. Example: "Činnost" has 7 characters, so 7 / 2 =
            // 3. With size 8 and Meritko 1 the text starts 24 px left of the midpoint. The name
            // sits two font heights plus 3 px above the line.
            grafika.DrawString(hrana.Data.Nazev, nastaveni.HranaFont, nastaveni.BarvaPismaHrana,
                vrchol1.SouradniceX+x/2-(int)(hrana.Data.Nazev.Length/2*nastaveni.HranaFont.Size*nastaveni.Meritko),
                vrchol2.SouradniceY-y/2-nastaveni.HranaFont.Size*nastaveni.Meritko*2-3);
            // The weight is formatted with two decimals, so 2610.82 prints as "2610.82". It goes
            // on a second line one font height plus 1 px above the edge and reuses the name's
            // horizontal offset.
            string s = String.Format("{0:F2}", hrana.Data.Ohodnoceni);
            grafika.DrawString("Doba trvání: "+s, nastaveni.HranaFont, nastaveni.BarvaPismaHrana,
                vrchol1.SouradniceX+x/2-(int)(hrana.Data.Nazev.Length/2*nastaveni.HranaFont.Size*nastaveni.Meritko),
                vrchol2.SouradniceY-y/2-nastaveni.HranaFont.Size*nastaveni.Meritko-1);

            // The pen and brush are created on every paint, so they are disposed here to release
            // their GDI+ resources each time.
            pero.Dispose();
            stetec.Dispose();
            pero = null;
        }
        /// <summary>
        /// Tlačítko pro změnu barvy nejbližší činnosti
        /// </summary>
        private void nejblizsi1Button_Click(object sender, EventArgs e)
        {
            // Closest activities are previewed solid at the activity width with their own colour
            // pair.
            colorDialog1.Color = nastaveni.Barva1NejHrana;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva1NejHrana = colorDialog1.Color;
                nejblizsi1Button.BackColor = nastaveni.Barva1NejHrana;
                barva1Hrana = nastaveni.Barva1NejHrana;
                barva2Hrana = nastaveni.Barva2NejHrana;
                pattern = new float[] { 100f };
                tloustka = nastaveni.Tloustka;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy nejbližší činnosti
        /// </summary>
        private void nejblizsi2Button_Click(object sender, EventArgs e)
        {
            // Counterpart of nejblizsi1Button_Click for the second colour.
            colorDialog1.Color = nastaveni.Barva2NejHrana;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva2NejHrana = colorDialog1.Color;
                nejblizsi2Button.BackColor = nastaveni.Barva2NejHrana;
                barva1Hrana = nastaveni.Barva1NejHrana;
                barva2Hrana = nastaveni.Barva2NejHrana;
                pattern = new float[] { 100f };
                tloustka = nastaveni.Tloustka;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy fiktivní kritické činnosti
        /// </summary>
        private void fiktivniKriticka1button_Click(object sender, EventArgs e)
        {
            // Fictitious critical activities are previewed with the 4-2-4-2 dashed pattern at the
            // activity width.
            colorDialog1.Color = nastaveni.Barva1FiktivniKritickaHrana;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva1FiktivniKritickaHrana = colorDialog1.Color;
                fiktivniKriticka1button.BackColor = nastaveni.Barva1FiktivniKritickaHrana;
                barva1Hrana = nastaveni.Barva1FiktivniKritickaHrana;
                barva2Hrana = nastaveni.Barva2FiktivniKritickaHrana;
                pattern = new float[] { 4f, 2f, 4f, 2f };
                tloustka = nastaveni.Tloustka;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro změnu barvy fiktivní kritické činnosti
        /// </summary>
        private void fiktivniKriticka2button_Click(object sender, EventArgs e)
        {
            // Counterpart of fiktivniKriticka1button_Click for the second colour.
            colorDialog1.Color = nastaveni.Barva2FiktivniKritickaHrana;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.Barva2FiktivniKritickaHrana = colorDialog1.Color;
                fiktivniKriticka2button.BackColor = nastaveni.Barva2FiktivniKritickaHrana;
                barva1Hrana = nastaveni.Barva1FiktivniKritickaHrana;
                barva2Hrana = nastaveni.Barva2FiktivniKritickaHrana;
                pattern = new float[] { 4f, 2f, 4f, 2f };
                tloustka = nastaveni.Tloustka;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Tlačítko pro nastavení písma hrany
        /// </summary>
        private void hranaPismoButton_Click(object sender, EventArgs e)
        {
            // The edge label font is kept separately from the node font PismoFont, and the preview
            // uses it for both label lines.
            fontDialog1.Font = nastaveni.HranaFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.HranaFont = fontDialog1.Font;
                vzhledPanel.Invalidate();
            }
        }

        /// <summary>
        /// Wired to the panel's SizeChanged event; the node positions are computed only once in
        /// Load.
        /// </summary>
        private void vzhledPanel_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the Gantt heading label's Click event; it has no body.
        /// </summary>
        private void label25_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Uložení nastavení pro zobrazení grafu
        /// </summary>
        private void DialogVzhledVrcholHrana_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed fires however the form is closed, so these flags are saved on OK and on
            // the window close box alike. The colours, widths, fonts and combo box choices were
            // already written by their handlers, so closing does not undo any of them.
            if (zavislostiCheckBox.Checked) nastaveni.ZobrazitZavislosti = true; else nastaveni.ZobrazitZavislosti = false;
            if (rezervyCheckBox.Checked) nastaveni.ZobrazitRezervy = true; else nastaveni.ZobrazitRezervy = false;
            if (mrizkaCheckBox.Checked) nastaveni.ZobrazitGrid = true; else nastaveni.ZobrazitGrid = false;
            if (prastromCheckBox.Checked) nastaveni.ZobrazitVsechnaReseni = true; else nastaveni.ZobrazitVsechnaReseni = false;
            if (vyukaCheckBox.Checked) nastaveni.VyukovyMod = true; else nastaveni.VyukovyMod = false;
            if (grafickyCheckBox.Checked) nastaveni.GrafickyPostup = true; else nastaveni.GrafickyPostup = false;
            if (zobrazeniNazevCheckBox.Checked) nastaveni.ZobrazitUzelNazev = true; else nastaveni.ZobrazitUzelNazev = false;
            if (zobrazeniCasyCheckBox.Checked) nastaveni.ZobrazitUzelCasy = true; else nastaveni.ZobrazitUzelCasy = false;
            if (ohodnoceniCheckBox.Checked) nastaveni.ZobrazitCinnostOhodnoceni = true; else nastaveni.ZobrazitCinnostOhodnoceni = false;
            // The picker value is written back unconditionally. If Load left the picker at its own
            // default because the stored date was before MinDate, that default becomes the project
            // start.
            graf.ZacatekProjektu = dateTimePicker.Value;
        }
        /// <summary>
        /// Nastavení pozice informací
        /// </summary>
        private void infoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 sets fixed info. Index 1, and -1 when nothing is selected, both set it to
            // false.
            if (infoComboBox.SelectedIndex == 0) nastaveni.FixedInfo = true; else nastaveni.FixedInfo = false;
        }
        /// <summary>
        /// Nastavení jednotek
        /// </summary>
        private void casoveJednotkyComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 0 is handled, and it stores "dny", which is the one string Load
            // recognises. Any other index leaves Jednotky unchanged.
            switch (casoveJednotkyComboBox.SelectedIndex)
            {
                case 0: nastaveni.Jednotky = "dny"; break;
            }
        }
        /// <summary>
        /// Nastavení začátku projektu
        /// </summary>
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Every change to the picker, including the assignment in Load, updates the graph's
            // start date immediately.
            DateTime daystart = dateTimePicker.Value;
            graf.ZacatekProjektu = daystart;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Wired in the designer. The check box state is read only in FormClosed.
        /// </summary>
        private void ohodnoceniCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Nastavení barvy popisu hrany
        /// </summary>
        private void pismoHranaBarvaButton_Click(object sender, EventArgs e)
        {
            // The colour is changed on the existing brush object instead of replacing it, so every
            // holder of that same brush sees the new colour.
            colorDialog1.Color = nastaveni.BarvaPismaHrana.Color;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.BarvaPismaHrana.Color = colorDialog1.Color;
                pismoHranaBarvaButton.BackColor = nastaveni.BarvaPismaHrana.Color;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Nastavení barvy popisu uzlu
        /// </summary>
        private void barvaPismoUzelButton_Click(object sender, EventArgs e)
        {
            // Same as the edge label colour handler, for the node label brush. The node drawing
            // receives the whole settings object, where it can read this brush.
            colorDialog1.Color = nastaveni.BarvaPismaVrchol.Color;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                nastaveni.BarvaPismaVrchol.Color = colorDialog1.Color;
                barvaPismoUzelButton.BackColor = nastaveni.BarvaPismaVrchol.Color;
                vzhledPanel.Invalidate();
            }
        }
        /// <summary>
        /// Nastavení popisu hrany
        /// </summary>
        private void popisHranyComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the index directly: 0 name, 1 abbreviation, 2 none. The preview does not use
            // it, so no repaint is requested.
            nastaveni.PopisCinnosti = popisHranyComboBox.SelectedIndex;
        }
       
    }
}
