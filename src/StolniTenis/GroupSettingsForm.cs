using Db4objects.Db4o;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    /// <summary>
    /// Třída zajišťující funkčnost forumuláře pro ruční rozlosování skupin 
    /// </summary>
    public partial class GroupSettingsForm : Form
    {
        /// <summary>
        /// Ukládá data o rozlosování turnaje
        /// </summary>
        private RoundSettings rs;

        /// <summary>
        /// Indikační proměnná, která pokud je nastavena na true, tak program zkontroluje, že všechny týmy byly zadané a vytvoří skupiny 
        /// </summary>
        bool confirm;

        /// <summary>
        /// Vlastnost pro uložení informací o rozlosovaném turnaji
        /// </summary>
        public RoundSettings RS
        {
            get { return rs; }
            set { rs = value; }
        }
        /// <summary>
        /// Databáze
        /// </summary>
        public IObjectContainer Database { get; set; }

        /// <summary>
        /// Vlastnost pro uložení týmů rozdělených do skupin
        /// </summary>
        public List<List<Team>> Teams { get; private set; }

        /// <summary>
        /// inicializace formuláře GroupSettings
        /// </summary>
        public GroupSettingsForm()
        {
            InitializeComponent();
            Teams = new List<List<Team>>();
        }

        /// <summary>
        /// Metoda zajišťující výchozí vykreslení formuláře
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void GroupSettingsForm_Load(object sender, EventArgs e)
        {
            if (rs == null)
            {
                MessageBox.Show("Ještě nebyly nastaveny parametry", "chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Both entries are read even when there is only one division, so NumberOfGroups must
            // have at least two elements.
            int max = Math.Max(rs.NumberOfGroups[0], rs.NumberOfGroups[1]);

            if (rs.NumberOfDivisions == 1)
            {
                // With one division, the buttons take the place of the empty second row, keeping
                // their columns as the font scaled them. The height then becomes 316 + 29 + 50 = 395.
                bt_ok.Top = bt_cancel.Top = 316;
                this.Height = bt_ok.Location.Y + 29 + 50;
            }

            // The designer's boxes are scaled by the font, so the width takes in the widest row's
            // last group box (the rows share their columns) and the Cancel button, with the left
            // margin again on the right.
            Control last = this.Controls.Find("gb_" + Math.Max(max, 1), true)[0];
            this.ClientSize = new System.Drawing.Size(Math.Max(last.Right, bt_cancel.Right) + gb_1.Left, this.ClientSize.Height);

            int groupID = 0;
            int teamID = 0;
            for (int i = 0; i < rs.NumberOfDivisions; i++)
            {
                if (i == 0)
                {
                    lb_divA.Visible = true;
                }
                if (i == 1)
                {
                    lb_divB.Visible = true;
                }
                for (int j = 0; j < rs.NumberOfGroups[i]; j++)
                {

                    // Division A uses gb_1 to gb_6 and division B uses gb_7 to gb_12, so each
                    // division can have at most 6 groups. For example, i=1, j=2 gives gb_9.
                    groupID = (i * 6) + j + 1;
                    Control[] groupControl = this.Controls.Find("gb_" + groupID, true);
                    GroupBox gb = (GroupBox)groupControl[0];
                    gb.Visible = true;

                    for (int x = 0; x < rs.NumberOfTeams[i, j]; x++)
                    {

                        // Each group holds 8 combo boxes and each division holds 48. For example,
                        // i=1, j=2, x=3 gives 48+16+3+1 = 68, which is comboBox68 inside gb_9.
                        // More than 8 teams in a group makes Find return an empty array, and the
                        // [0] index then throws.
                        teamID = (i * 48) + (j * 8) + x + 1;
                        Control[] teamControl = this.Controls.Find("comboBox" + teamID, true);
                        ComboBox team = (ComboBox)teamControl[0];
                        team.Visible = true;
                    }
                }
            }
            FillComboBoxes();
        }

        /// <summary>
        /// Metoda naplní comboBoxy uloženými týmy v databázi
        /// </summary>
        public void FillComboBoxes()
        {
            List<ComboBox> cbList = new List<ComboBox>();

            // Every combo box is filled, including the hidden ones, so all 96 names must exist in
            // the designer.
            for (int i = 1; i <= 12 * 8; i++)
            {
                Control[] allCb = this.Controls.Find("comboBox" + i, true);
                ComboBox cb = (ComboBox)allCb[0];
                cbList.Add(cb);
            }

            IList<Team> Teams = Database.Query<Team>();

            List<Team> teamsSortByName = new List<Team>(Teams);
            teamsSortByName.Sort(new SortByName());

            foreach (Team t in teamsSortByName)
            {
                // Only teams that have at least the required number of players are offered, in the
                // order given by SortByName.
                if (t.Players.Count >= TurnamentSettings.NumberOfPlayers)
                {
                    foreach (ComboBox cb in cbList)
                        cb.Items.Add(t.Name);
                }
            }

        }

        /// <summary>
        /// Akce spuštěná po stisknutí tlačítka "Ok", která nastaví proměnou confirm na true, pokud je proměnná true je dáno najevo, že si uživatel přeje vytvořit
        /// skupiny s daným rozložením
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void bt_ok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form, so FormClosing runs right after this.
            // Closing through Cancel or the window frame leaves confirm false and skips the
            // checks.
            confirm = true;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Metoda, která je spuštěna při zavírání formuláře, která zkontroluje, zda je uložena proměnná confirm na true, pokud ano tak se vytvoří skupiny se zadaným rozlosováním,
        /// pokud uživatel rozlosování nepotvrdí nebo skupina není úplná, formulář zůstane otevřen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (confirm)
            {
                DialogResult answer = MessageBox.Show("Opravdu chcete vytvořit skupiny s tímto rozlosováním?", "Potvrzení rozlosování",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    int groupID = 0;
                    int teamID = 0;

                    try
                    {
                        // Cleared at the start so that groups left over from a failed attempt are
                        // not kept.
                        Teams.Clear();
                        for (int i = 0; i < rs.NumberOfDivisions; i++)
                        {
                            for (int j = 0; j < rs.NumberOfGroups[i]; j++)
                            {

                                groupID = (i * 6) + j + 1;
                                Control[] groupControl = this.Controls.Find("gb_" + groupID, true);
                                GroupBox gb = (GroupBox)groupControl[0];
                                if (gb.Visible)
                                {
                                    List<Team> listTeams = new List<Team>();

                                    for (int x = 0; x < rs.NumberOfTeams[i, j]; x++)
                                    {

                                        string name = string.Empty;

                                        teamID = (i * 48) + (j * 8) + x + 1;
                                        Control[] teamControl = this.Controls.Find("comboBox" + teamID, true);
                                        ComboBox team = (ComboBox)teamControl[0];

                                        if (team.Visible)
                                        {
                                            if (team.SelectedItem != null)
                                            {
                                                name = (string)team.SelectedItem;

                                                // When several stored teams share this name, the
                                                // first match is used.
                                                IList<Team> teams = Database.Query<Team>(t => t.Name == name);

                                                listTeams.Add(teams.First());
                                            }
                                            else
                                            {
                                                // Thrown to leave every loop at once and report the
                                                // missing slot.
                                                throw new DataException("Nebyl vložen tým do skupiny.");
                                            }
                                        }
                                    }
                                    Teams.Add(listTeams);
                                }
                            }
                        }
                    }
                    catch (DataException x)
                    {
                        MessageBox.Show(x.Message, "Neúplná skupina", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Reset so that a later Cancel is not treated as a confirmation. Setting
                        // Cancel keeps the dialog open for corrections.
                        confirm = false;
                        e.Cancel = true;
                    }

                    catch (Exception x)
                    {
                        MessageBox.Show(x.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        confirm = false;
                        e.Cancel = true;
                    }
                }
                else
                {
                    // Answering No keeps the dialog open and clears the confirmation.
                    confirm = false;
                    e.Cancel = true;
                }
            }

        }
    }
}
