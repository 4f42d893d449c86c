/*
 * Drives one group's screen. It draws the crosstable from Group.Rows into lv_group, then builds
 * one row of buttons per round from Group.OrderOfMatches. Match buttons open the line-up dialog on
 * a right click and the result dialog on a left click, and the match that comes back is written
 * into Rows[a-1].Matches[b-1]. A button's pairing is read back from its text, and its background
 * colour records its state: LightGreen once the line-up is set, Tomato once the match is played or
 * the round's papers are printed. Group must be assigned before the form loads; Database is needed
 * only by the update button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Db4objects.Db4o;

namespace DiplomovaPrace
{
    public class GroupForm : Form
    {
        private Label lb_group;
        private ListView lv_group;
        private Button bt_update;
        private Button bt_printTable;
        private Button bt_results;

        private Group group;
        private IObjectContainer database;

        /// <summary>
        /// Vlastnost určující skupinu
        /// </summary>
        public Group Group
        {
            get { return group; }
            set { group = value; }
        }

        /// <summary>
        /// Vlastnost určující databázi
        /// </summary>
        public IObjectContainer Database
        {
            get { return database; }
            set { database = value; }
        }

        /// <summary>
        /// RoundBt_Click parses this text back, so any caption set here must keep the shape of the
        /// default "Skupina 1 A 1", with one digit after the first eight characters.
        /// </summary>
        public string GroupCaption
        {
            get { return lb_group.Text; }
            set { lb_group.Text = value; }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor komponent Formu
        /// </summary>
        public GroupForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load metoda ve skupinách, zajišťující rozvržení tabulky a nastavení tlačítek
        /// </summary>
        /// <param name="sender">Object sender proměnná</param>
        /// <param name="e">EventArgs event proměnná</param>
        private void GroupForm_Load(object sender, EventArgs e)
        {
            // Both steps read Group, so it must be set before Show. SetButtons also needs
            // OrderOfMatches to be filled first, because it reads its dimensions.
            ViewOfGroup();
            SetButtons();
        }

        /// <summary>
        /// Click metoda tlačítek, zajišťující aktualizování hráčů v utkáních s vyřazenými hráči
        /// </summary>
        /// <param name="sender">Object sender proměnná</param>
        /// <param name="e">EventArgs event proměnná e</param>
        private void bt_update_Click(object sender, EventArgs e)
        {
            IList<Team> table;
            foreach (TeamInGroup tig in Group.Rows)
            {
                // Teams are matched by name; a name with no stored team keeps the team the group
                // has, and duplicate names take the first hit.
                table = Database.Query<Team>(x => x.Name == tig.Team.Name);
                tig.Team = table.FirstOrDefault() ?? tig.Team;
                // Every match in this row that names the team is repointed to the team object now
                // in the row, with the home side checked first. ViewOfGroup compares teams with
                // ==, so this keeps that comparison matching after the swap.
                for (int i = 0; i < tig.Matches.Length; i++)
                {
                    if (tig.Matches[i] != null)
                    {
                        if (tig.Matches[i].HomeTeam.Name == tig.Team.Name)
                        {
                            tig.Matches[i].HomeTeam = tig.Team;
                        }
                        else if (tig.Matches[i].AwayTeam.Name == tig.Team.Name)
                        {
                            tig.Matches[i].AwayTeam = tig.Team;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Print graficky seskupené tabulky
        /// </summary>
        private void ViewOfGroup()
        {
            try
            {
                // Clear drops both the columns and the items, so the table can be redrawn after
                // each result or sort without building up duplicates.
                lv_group.Clear();
                lv_group.Columns.Add("Druzstvo", 250, HorizontalAlignment.Left);
                for (int i = 1; i <= Group.NumberOfTeams; i++)
                {
                    lv_group.Columns.Add(i.ToString(), 50, HorizontalAlignment.Center);
                }
                lv_group.Columns.Add("Skore", 70, HorizontalAlignment.Center);
                lv_group.Columns.Add("Body", 70, HorizontalAlignment.Center);

                string vysledek = string.Empty;

                for (int i = 0; i < Group.NumberOfTeams; i++)
                {
                    // There is one cell for the team name, one per opponent position, then score
                    // and points, so 6 teams give 9 cells.
                    ListViewItem lvItem = new ListViewItem(new string[Group.NumberOfTeams + 3]);
                    // Rows is indexed up to NumberOfTeams, so the group must hold at least that
                    // many rows.
                    lvItem.SubItems[0].Text = Group.Rows[i].Team.Name;
                    for (int j = 0; j < Group.Rows[i].Matches.Length; j++)
                    {
                        // Matches[j] is shown under column heading j+1, so the slot index is the
                        // opponent's position, and an empty slot prints as dashes.
                        if (Group.Rows[i].Matches[j] == null)
                        {
                            lvItem.SubItems[j + 1].Text = "-----";
                        }
                        else
                        {
                            // The score is written from the row team's side. For example, a 6:4
                            // match shows "6:4" in the home team's row and "4:6" in the away
                            // team's row.
                            if (Group.Rows[i].Team == Group.Rows[i].Matches[j].HomeTeam)
                            {
                                vysledek = Group.Rows[i].Matches[j].CalculateScore().HomePoints
                                + ":" + Group.Rows[i].Matches[j].CalculateScore().AwayPoints;
                            }
                            else if (Group.Rows[i].Team == Group.Rows[i].Matches[j].AwayTeam)
                            {
                                vysledek = Group.Rows[i].Matches[j].CalculateScore().AwayPoints
                                + ":" + Group.Rows[i].Matches[j].CalculateScore().HomePoints;
                            }
                            else
                            {
                                // Only this exception is caught below, so it shows a message box
                                // and the rows already added stay visible. Any other exception
                                // leaves the method.
                                throw new DataException("chyba při výpisu skóre jednotlivých zápasů ve skupině");
                            }
                            lvItem.SubItems[j + 1].Text = vysledek;
                        }
                    }
                    lvItem.SubItems[Group.NumberOfTeams + 1].Text = Group.Rows[i].CalculateScore().ToString();
                    lvItem.SubItems[Group.NumberOfTeams + 2].Text = Group.Rows[i].CalculateFinalPoints().ToString();
                    lv_group.Items.Add(lvItem);
                    lvItem = null;
                }
            }
            catch (DataException ex)
            {
                MessageBox.Show(ex.Message, "chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Vykreslení a nastavení tlačítek a jejich specifik ve skupině
        /// </summary>
        private void SetButtons()
        {
            // Each matrix row becomes one round on screen, 25 px below the previous one, and
            // buttons are spaced 77 px apart. j runs to GetLength(1) inclusive because column 0
            // holds the round button and matrix column j-1 is drawn at j.
            for (int i = 0; i < Group.OrderOfMatches.GetLength(0); i++)
            {
                for (int j = 0; j <= Group.OrderOfMatches.GetLength(1); j++)
                {
                    if (j == 0)
                    {
                        Button bt = new Button();
                        bt.Name = (i * Group.OrderOfMatches.GetLength(0) + j) + "button";
                        bt.Text = (i + 1) + ".kolo";
                        bt.Location = new Point(12 + j * 77, lv_group.Bottom + 6 + i * 25);
                        bt.Size = new Size(75, 23);
                        bt.Click += new System.EventHandler(RoundBt_Click);
                        Controls.Add(bt);
                    }
                    else
                    {
                        // For an odd team count, matrix column 0 always pairs a team with the
                        // missing last number (1-6, 6-4, 2-6… for 5 teams), so it is skipped. The
                        // rest shift left by one slot so they sit right after the round button.
                        if (Group.NumberOfTeams % 2 == 1)
                        {
                            if (j == 1) continue;
                            Button bt = new Button();
                            bt.Name = "button" + i;
                            bt.Text = Group.OrderOfMatches[i, j - 1];
                            bt.Location = new Point(12 + (j - 1) * 77, lv_group.Bottom + 6 + i * 25);
                            bt.Size = new Size(75, 23);
                            bt.MouseDown += new System.Windows.Forms.MouseEventHandler(MatchBt_Click);
                            Controls.Add(bt);
                        }
                        else
                        {
                            Button bt = new Button();
                            bt.Name = "button" + i;
                            bt.Text = Group.OrderOfMatches[i, j - 1];
                            bt.Location = new Point(12 + j * 77, lv_group.Bottom + 6 + i * 25);
                            bt.Size = new Size(75, 23);
                            bt.MouseDown += new System.Windows.Forms.MouseEventHandler(MatchBt_Click);
                            Controls.Add(bt);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Click metoda tlačítek (ve formu skupina) zajišťující vytisknutí papírků na kolo
        /// </summary>
        /// <param name="sender">Object sender proměnná</param>
        /// <param name="e">EventArgs proměnná e</param>
        private void RoundBt_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            string str = sender.ToString();
            // Button.ToString returns "System.Windows.Forms.Button, Text: " plus the text, so
            // dropping those 35 characters leaves the caption. Remove(1) then keeps only its first
            // character, so "3.kolo" gives round 3.
            str = str.Remove(0, 35);
            str = str.Remove(1);
            int round = Convert.ToInt32(str);
            // The caption after "Skupina " starts with the tournament round, read as one digit.
            string captionAfterGroup = lb_group.Text.Remove(0, 8);
            int turnamentRound = Convert.ToInt32(captionAfterGroup.Remove(1));
            try
            {
                Pdf.CreatePDFPapers(Group, round, turnamentRound);
                MessageBox.Show("Papírky pro " + str + ".kolo byly vytvořeny", "Vytvoření PDF",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Tomato marks that this round's papers were printed.
                b.BackColor = Color.Tomato;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Click metoda tlačítek ve skupinách pro jednotlivé zápasy
        /// </summary>
        /// <param name="sender">Object sender proměnná</param>
        /// <param name="e">EventArgs proměnná e</param>
        private void MatchBt_Click(object sender, MouseEventArgs e)
        {
            try
            {
                //pravým tlačítkem se nastavuje pořadí
                if (e.Button == MouseButtons.Right)
                {
                    Button b = (Button)sender;
                    string str = sender.ToString();
                    // After the same prefix strip, a caption such as "2-5" splits into lineUp {2,
                    // 5}. That addresses Rows[1].Matches[4], the slot of team 2 against opponent
                    // 5. Positions are used as they are, so after bt_results_Click sorts Rows the
                    // numbers refer to the new order.
                    str = str.Remove(0, 35);
                    string[] array = str.Split(new char[] { '-' });
                    int[] lineUp = new int[2];
                    for (int i = 0; i < array.Length; i++)
                    {
                        lineUp[i] = Convert.ToInt32(array[i]);
                    }
                    Match m = Group.Rows[lineUp[0] - 1].Matches[lineUp[1] - 1];
                    MatchPreparedForm mpf = new MatchPreparedForm();
                    mpf.Round = Group.Round;
                    // The group name joins division and number, so division 'A' and group 1 give
                    // "A1".
                    mpf.NameOfGroup = Group.Division.ToString() + Group.GroupNumber.ToString();
                    mpf.Text = m.HomeTeam.Name + " - " + m.AwayTeam.Name;
                    // Numero is the group's running counter, passed to the dialog and advanced
                    // only when a line-up is set for the first time.
                    mpf.Numero = this.Group.Numero;
                    mpf.Match = m;
                    // The colour decides the path: green asks before editing again, tomato
                    // refuses, and any other colour means a first line-up.
                    if (b.BackColor == Color.LightGreen)
                    {
                        DialogResult dr = MessageBox.Show("Pořadí hráčů již bylo nastaveno. Chcete jej změnit?",
                                                          "Nastavení pořadí hráčů",
                                                          MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            DialogResult d = mpf.ShowDialog();
                            if (d == DialogResult.OK)
                            {
                                // A re-edit stores the new match but leaves the colour and Numero
                                // as they are, so the counter moves once per match.
                                Group.Rows[lineUp[0] - 1].Matches[lineUp[1] - 1] = mpf.Match;
                            }
                        }
                    }
                    else if (b.BackColor == Color.Tomato)
                    {
                        MessageBox.Show("Je nám líto, ale pořadí hráčů již nelze měnit. Utkání již bylo odehráno.",
                                        "Nastavení utkání",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        DialogResult d = mpf.ShowDialog();
                        if (d == DialogResult.OK)
                        {
                            Group.Rows[lineUp[0] - 1].Matches[lineUp[1] - 1] = mpf.Match;
                            b.BackColor = Color.LightGreen;
                            Group.Numero += 1;
                        }
                    }
                }
                //levým tlačítkem se nastavuje již proběhlé utkání
                else if (e.Button == MouseButtons.Left)
                {
                    Button b = (Button)sender;
                    string str = sender.ToString();
                    // The pairing is parsed as in the right-click branch, so the same caption
                    // "a-b" addresses the same slot.
                    string value = str.Remove(0, 35);
                    string[] array = value.Split(new char[] { '-' });
                    int[] lineUp = new int[2];
                    for (int i = 0; i < array.Length; i++)
                    {
                        lineUp[i] = Convert.ToInt32(array[i]);
                    }

                    Match m = Group.Rows[lineUp[0] - 1].Matches[lineUp[1] - 1];
                    // A result can be entered only after the line-ups of both sides have been set.
                    if (m.HomePlayers.Count == 0 || m.AwayPlayers.Count == 0)
                    {
                        throw new ArgumentNullException(null, "Nejdříve se musí nastavit pořadí hráčů");
                    }
                    MatchForm f = new MatchForm();
                    f.Match = m;
                    f.Text = f.Match.HomeTeam.Name + " - " + f.Match.AwayTeam.Name;
                    DialogResult dr = f.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        // After the result is stored, the button turns tomato, which locks the
                        // line-up, and the table is redrawn with the new score.
                        Group.Rows[lineUp[0] - 1].Matches[lineUp[1] - 1] = f.Match;
                        b.BackColor = Color.Tomato;
                        ViewOfGroup();
                    }
                }
            }
            catch (ArgumentNullException ex)
            {
                // This catch has to come before the general one; otherwise the missing line-up
                // message would show under the generic "Chyba" caption. The null parameter name
                // keeps the message free of extra text.
                MessageBox.Show(ex.Message, "Nastavení utkání", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bt_printTable_Click(object sender, EventArgs e)
        {
            // The table is printed in the row order currently shown, with no sorting.
            Pdf.CreatePDFGroupTable(Group, lv_group);
            MessageBox.Show("Tabulka vytvořena", "Tisk tabulky", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void bt_results_Click(object sender, EventArgs e)
        {
            // The ranking is sorted and shown first, so the printed table has the final order.
            Group.Rows.Sort(new SortByPoints());
            ViewOfGroup();
            // The extra text is passed as the printed table's title, which separates the final
            // ranking from the plain table print.
            Pdf.CreatePDFGroupTable(Group, lv_group, "Výsledná tabulka");
            MessageBox.Show("Výsledná tabulka vytvořena", "Tisk tabulky", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Uvolnění použitých komponent
        /// </summary>
        /// <param name="disposing">Jedná se o Bool parametr</param>
        protected override void Dispose(bool disposing)
        {
            // The runtime buttons were added to Controls, so base.Dispose frees them along with
            // the designer controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný návrhářem Windows Form

        /// <summary>
        /// Metoda pro vykreslování jednotlivých komponent formuláře
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_group = new System.Windows.Forms.Label();
            this.lv_group = new System.Windows.Forms.ListView();
            this.bt_update = new System.Windows.Forms.Button();
            this.bt_printTable = new System.Windows.Forms.Button();
            this.bt_results = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_group
            // 
            this.lb_group.AutoSize = true;
            this.lb_group.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lb_group.Location = new System.Drawing.Point(13, 13);
            this.lb_group.Name = "lb_group";
            this.lb_group.Size = new System.Drawing.Size(108, 20);
            this.lb_group.TabIndex = 0;
            this.lb_group.Text = "Skupina 1 A 1";
            // 
            // lv_group
            // 
            this.lv_group.Enabled = false;
            this.lv_group.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lv_group.FullRowSelect = true;
            this.lv_group.GridLines = true;
            this.lv_group.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_group.Location = new System.Drawing.Point(12, 36);
            this.lv_group.MultiSelect = false;
            this.lv_group.Name = "lv_group";
            this.lv_group.Size = new System.Drawing.Size(960, 228);
            this.lv_group.TabIndex = 1;
            this.lv_group.UseCompatibleStateImageBehavior = false;
            this.lv_group.View = System.Windows.Forms.View.Details;
            // 
            // bt_update
            // 
            this.bt_update.Location = new System.Drawing.Point(801, 10);
            this.bt_update.Name = "bt_update";
            this.bt_update.Size = new System.Drawing.Size(171, 23);
            this.bt_update.TabIndex = 2;
            this.bt_update.Text = "Aktualizuj hráče";
            this.bt_update.UseVisualStyleBackColor = true;
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            // 
            // bt_printTable
            // 
            this.bt_printTable.Location = new System.Drawing.Point(801, 270);
            this.bt_printTable.Name = "bt_printTable";
            this.bt_printTable.Size = new System.Drawing.Size(171, 23);
            this.bt_printTable.TabIndex = 3;
            this.bt_printTable.Text = "Tisk tabulky";
            this.bt_printTable.UseVisualStyleBackColor = true;
            this.bt_printTable.Click += new System.EventHandler(this.bt_printTable_Click);
            // 
            // bt_results
            // 
            this.bt_results.Location = new System.Drawing.Point(802, 426);
            this.bt_results.Name = "bt_results";
            this.bt_results.Size = new System.Drawing.Size(171, 23);
            this.bt_results.TabIndex = 4;
            this.bt_results.Text = "Urči pořadí";
            this.bt_results.UseVisualStyleBackColor = true;
            this.bt_results.Click += new System.EventHandler(this.bt_results_Click);
            // 
            // GroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 461);
            this.Controls.Add(this.bt_results);
            this.Controls.Add(this.bt_printTable);
            this.Controls.Add(this.bt_update);
            this.Controls.Add(this.lv_group);
            this.Controls.Add(this.lb_group);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "GroupForm";
            this.Text = "GroupForm";
            this.Load += new System.EventHandler(this.GroupForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
