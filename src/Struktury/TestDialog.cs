/*
 * Collects test settings from the user and hands them to the caller once the dialog closes with
 * OK. Each test button clears and refills two lists of short codes, one for structures and
 * databases (1 to 5) and one for tests (1 to 3), which the caller reads through VratStruktury and
 * VratTesty. The dialog result becomes OK only after the input passes its checks and, when an
 * export or the complete test is requested, after a save path is chosen. Each error or cancelled
 * save leaves the result at None, so the form stays open for another attempt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    /// <summary>
    /// Stará se o nastavení parametrů testování
    /// </summary>
    public partial class TestDialog : Form
    {
        #region atributy
        /// <summary>
        /// Stays 0 until a test button sets it: 500 for the complete test, otherwise a value from
        /// textBoxOblasti in the range 1 to 999.
        /// </summary>
        public int PocetOblasti { get; private set; }
        /// <summary>
        /// Code 1 to 4 taken from the interval radio buttons; it changes only when the
        /// nearest-element test is selected.
        /// </summary>
        public int NejblizsiInterval { get; private set; }
        public int PocetOpakovaniNaOblast { get; set; }
        public string Export { get;  set; }
        public bool NaplneneStruktury { get;  set; }

        /// <summary>
        /// Codes 1 to 3 come from the PVS, 2DS and QuadS checkboxes, and 4 and 5 from the Oracle
        /// and MSsql checkboxes.
        /// </summary>
        private List<short> struktury;
        /// <summary>
        /// Code 1 is the rectangle interval test, 2 the circle interval test and 3 the
        /// nearest-element test.
        /// </summary>
        private List<short> testy;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region konstruktor
        /// <summary>
        /// Dialog testování
        /// </summary>
        public TestDialog(bool naplneny)
        {
            InitializeComponent();

            struktury = new List<short>();
            testy = new List<short>();
            // When false, buttonTestuj rejects codes 1 to 3; the complete test does not check it.
            NaplneneStruktury = naplneny;
            PocetOblasti = 0;
            PocetOpakovaniNaOblast = 1;
            NejblizsiInterval = 1;
            this.Export = String.Empty;
        }
        #endregion

        #region buttonove akce
        /// <summary>
        /// Provede testování nastavených parametrů
        /// </summary>
        private void buttonTestujKomplet_Click(object sender, EventArgs e)
        {
            // Both lists are emptied first, so repeated clicks after an error or a cancelled save
            // do not add duplicates.
            struktury.Clear();
            testy.Clear();

            // Adds codes 1 to 5, so every structure and both databases are tested;
            // NaplneneStruktury is not checked here.
            for (short i = 1; i < 6; i++)
            {
                struktury.Add(i);
            }

            for (short i = 1; i < 4; i++)
            {
                testy.Add(i);
            }
            // PocetOpakovaniNaOblast is left unchanged, so it keeps 1 or the last value parsed by
            // buttonTestuj.
            PocetOblasti = 500;
            NejblizsiInterval = 1;
            // The complete test always asks for an export path; if the user cancels, both lists
            // are emptied and the dialog stays open.
            nactiCestuSouboru();
        }

        /// <summary>
        /// Provede vybrané testy
        /// </summary>
        private void buttonTestuj_Click(object sender, EventArgs e)
        {
            struktury.Clear();
            testy.Clear();

            int cislo = 0;
            // Accepts only values from 1 to 999, so "0", "1000" and non-numeric text all show the
            // error and stop.
            if (Int32.TryParse(textBoxPocet.Text, out cislo) && cislo < 1000 && cislo > 0)
            {
                PocetOpakovaniNaOblast = cislo;
            }
            else
            {
                chybaDialog("Neplatný formát počtu opakování na oblast.");
                return;
            }

            if (Int32.TryParse(textBoxOblasti.Text, out cislo) && cislo < 1000 && cislo > 0)
            {
                PocetOblasti = cislo;
            }
            else
            {
                chybaDialog("Neplatný formát počtu oblastí.");
                return;
            }

           

            // Only the three structure codes need filled structures; database codes 4 and 5 are
            // added without that check.
            if (checkBoxPVS.Checked)
            {
                if (!NaplneneStruktury)
                {
                    chybaDialog("Před testováním struktur je nutné, alespoň jednu strukturu naplnit.");
                    return;
                }
                struktury.Add(1);
            }
            if (checkBox2DS.Checked)
            {
                if (!NaplneneStruktury)
                {
                    chybaDialog("Před testováním struktur je nutné, alespoň jednu strukturu naplnit.");
                    return;
                }
                struktury.Add(2);
            }
            if (checkBoxQuadS.Checked)
            {
                if (!NaplneneStruktury)
                {
                    chybaDialog("Před testováním struktur je nutné, alespoň jednu strukturu naplnit.");
                    return;
                }
                struktury.Add(3);
            }

            if (checkBoxOracle.Checked)
                struktury.Add(4);

            if (checkBoxMSsql.Checked)
                struktury.Add(5);



            if (checkBoxObdelnikInterval.Checked)
                testy.Add(1);

            if (checkBoxIntervalKruh.Checked)
                testy.Add(2);

            if (checkBoxNejblizsi.Checked)
            {
                testy.Add(3);
                // The interval is read only here, so without the nearest-element test
                // NejblizsiInterval keeps its earlier value.
                vyplnCisloIntervalu();
            }
            // At least one test and at least one structure or database must be selected.
            if (testy.Count == 0 || struktury.Count == 0)
            {
                chybaDialog("Nevybrali jste žádnou strukturu, či databázi nebo test!");
                return;
            }

           

            // With export checked, the result depends on the save dialog; otherwise OK is set
            // straight away.
            if (checkBoxExport.Checked)
                nactiCestuSouboru();
            else
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Vyplní, jaké intervaly, se mají testovat pro test nejbližšího interval
        /// </summary>
        private void vyplnCisloIntervalu()
        {
            // If none of the first three buttons is checked, the final branch gives 4, which
            // covers radioButtonMax500.
            if (radioButtonLibovolny.Checked)
            {
                NejblizsiInterval = 1;
            }
            else if (radioButton100m.Checked)
            {
                NejblizsiInterval = 2;
            }
            else if (radioButton500m.Checked)
            {
                NejblizsiInterval = 3;
            }
            else NejblizsiInterval = 4;
        }
        /// <summary>
        /// Zobrazí formulář s návodem testování
        /// </summary>
        private void nápovědaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormNapoveda form = new FormNapoveda();
            form.ShowDialog();
            form.Dispose();
        }
        #endregion

        #region privátní zprávy
        /// <summary>
        /// Vrátí pole s vybranými strukturami
        /// </summary>
        public List<short> VratStruktury()
        {
            // Returns the field itself, so a later click on a test button changes the list the
            // caller already holds.
            return struktury;
        }

        /// <summary>
        /// Vrátí pole s vybranými testy
        /// </summary>
        public List<short> VratTesty()
        {
            return testy;
        }

        /// <summary>
        /// Dialog s chybovou zprávou
        /// </summary>
        private void chybaDialog(string chyba)
        {
            MessageBox.Show(chyba,
                            "Chyba",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            // The test buttons set DialogResult.OK only once the input is valid (under Mono a
            // button's own DialogResult would close the form before its Click handler runs);
            // None keeps the dialog open so the user can correct the input.
            DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Povolí výběr intervalu pro test nejbližšího prvku
        /// </summary>
        private void checkBoxNejblizsi_CheckedChanged(object sender, EventArgs e)
        {
            // The interval group starts disabled in the designer and follows this checkbox.
            groupBoxIntervaly.Enabled = checkBoxNejblizsi.Checked;
        }

        /// <summary>
        /// Načte cestu souboru, kam se mají vyexportovat hodnoty testů
        /// </summary>
        private void nactiCestuSouboru()
        {
            saveFileDialog1.Filter = "excel files (*.xls)|*.xls";
            saveFileDialog1.FilterIndex = 1;
            //filter pro rozšíření souboru
            saveFileDialog1.RestoreDirectory = true;
            // Only a confirmed path sets OK, and Export stays empty unless a path is chosen.
            if (DialogResult.OK == saveFileDialog1.ShowDialog())
            {
                this.Export = saveFileDialog1.FileName;
                DialogResult = System.Windows.Forms.DialogResult.OK;

            }
            else
            {
                DialogResult = System.Windows.Forms.DialogResult.None;
                struktury.Clear();
                testy.Clear();

            }
        }
        #endregion
    }
}
