/*
 * Help window for the structure-testing settings, showing fixed text in a single read-only text
 * box with a vertical scrollbar.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    /// <summary>
    /// Nápověda k nastavení testování
    /// </summary>
    public class FormNapoveda : Form
    {
        public FormNapoveda()
        {
            // The box is docked to fill the form, so it resizes with it. The lines are joined with
            // \r\n because a multiline TextBox breaks lines on that pair.
            Controls.Add(new TextBox
            {
                Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical,
                Text = string.Join("\r\n", new[]
                {
                    "Testování struktur",
                    "",
                    "Struktury: PV strom, 2D strom a QUAD strom lze testovat jen tehdy, když byly v hlavním okně načteny prvky a vybudovány struktury.",
                    "Databáze: Oracle a MS SQL dotazují přímo databázi nastavenou v konfiguračním souboru.",
                    "",
                    "Testy:",
                    " - Interval Obdelník: náhodné obdélníky uvnitř oblasti dat, vrací všechny body v obdélníku.",
                    " - Interval Kruh: náhodné kruhy, vrací všechny body v kruhu.",
                    " - Nejbližší Prvek: náhodné body, vrací nejbližší zařízení. Interval určuje, jak daleko od zařízení body leží: libovolně, do 100 m, 100 až 500 m, nad 500 m.",
                    "",
                    "Počet oblastí: kolik náhodných oblastí (1 až 999) se vygeneruje.",
                    "Počet testů na oblast: kolikrát (1 až 999) se dotaz na každou oblast zopakuje.",
                    "Export: volitelně soubor .xls s naměřenými časy.",
                    "",
                    "Kompletní test spustí všechny struktury, databáze a testy na 500 oblastech; cesta exportu je povinná.",
                    "Výsledkem jsou průměr, minimum, maximum, směrodatná odchylka a medián časů v ms a grafy."
                })
            });
            // Fixed starting client size; the form is centered over its parent when shown with an
            // owner.
            ClientSize = new Size(520, 330);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Nápověda k testování";
        }
    }
}
