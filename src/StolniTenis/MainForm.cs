/*
 * Main tournament window that keeps one embedded db4o file in the desktop folder open for its
 * whole lifetime, and shares that container with the team dialog, the group draw and every group
 * form. A new round runs a chain of dialogs: tournament settings if none exist yet, then round
 * settings, then the group draw. CreateRound then builds the divisions, groups, teams and matches,
 * and stores the round and its group forms in lists whose order matches the list box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Db4objects.Db4o;

namespace DiplomovaPrace
{
    /// <summary>
    /// Hlavní formulář turnaje: databáze družstev, nastavení turnaje, nová kola a jejich skupiny
    /// </summary>
    public class MainForm : Form
    {
        private Button bt_teams;
        private Button bt_settings;
        private Button bt_newRound;
        private Button bt_showGroup;
        private ListBox lb_groups;

        /// <summary>
        /// Opened in the constructor and closed in FormClosed; child forms receive this same
        /// container rather than opening their own.
        /// </summary>
        private IObjectContainer database;
        private List<Round> rounds = new List<Round>();
        /// <summary>
        /// Kept in the same order as lb_groups.Items, so a list box index selects the group form
        /// directly.
        /// </summary>
        private List<GroupForm> groupForms = new List<GroupForm>();

        /// <summary>Složka turnaje na ploše, do níž se ukládá databáze a PDF</summary>
        public static string Folder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "StolniTenis"); }
        }

        public MainForm()
        {
            InitializeComponent();
            // Creates the folder if it is missing, with no error if it exists, so the database
            // file can be opened inside it.
            Directory.CreateDirectory(Folder);
            database = Db4oEmbedded.OpenFile(Path.Combine(Folder, "Turnaj.db4o"));
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            database.Close();
        }

        private void bt_teams_Click(object sender, EventArgs e)
        {
            DatabaseAdministrationForm daf = new DatabaseAdministrationForm();
            daf.Database = database;
            daf.ShowDialog();
            // Commits whatever the team dialog stored, however that dialog was closed.
            database.Commit();
        }

        private void bt_settings_Click(object sender, EventArgs e)
        {
            TurnamentSettingsForm tsf = new TurnamentSettingsForm();
            // Zero players means the tournament is not configured yet, so the form keeps its own
            // defaults.
            if (TurnamentSettings.NumberOfPlayers != 0)
            {
                tsf.NumberOfPlayersForm = TurnamentSettings.NumberOfPlayers;
                tsf.NumberOfGamesForm = TurnamentSettings.NumberOfGames;
            }
            if (tsf.ShowDialog() == DialogResult.OK)
            {
                TurnamentSettings.NumberOfPlayers = tsf.NumberOfPlayersForm;
                TurnamentSettings.NumberOfGames = tsf.NumberOfGamesForm;
            }
        }

        private void bt_newRound_Click(object sender, EventArgs e)
        {
            try
            {
                // With no settings, the settings dialog is offered first; if it is cancelled and
                // the count stays zero, no round is started.
                if (TurnamentSettings.NumberOfPlayers == 0) bt_settings_Click(sender, e);
                if (TurnamentSettings.NumberOfPlayers == 0) return;

                int n = rounds.Count + 1;
                RoundSettingsForm rsf = new RoundSettingsForm();
                rsf.NumberOfRound = n;
                if (rsf.ShowDialog() != DialogResult.OK) return;
                GroupSettingsForm gsf = new GroupSettingsForm();
                gsf.RS = rsf.RS;
                gsf.Database = database;
                if (gsf.ShowDialog() != DialogResult.OK) return;

                foreach (GroupForm gf in CreateRound(n, rsf.RS, gsf.Teams))
                {
                    groupForms.Add(gf);
                    lb_groups.Items.Add(gf.GroupCaption);
                    gf.FormClosing += GroupForm_FormClosing;
                    gf.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Nové kolo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sestaví kolo podle nastavení a rozlosování, vytvoří složky pro PDF a formuláře skupin
        /// </summary>
        internal List<GroupForm> CreateRound(int n, RoundSettings rs, List<List<Team>> teams)
        {
            Round r = Director.CreateDivisions(new Round(n), rs);
            List<GroupForm> forms = new List<GroupForm>();
            int k = 0;
            foreach (Division d in r.Divisions)
            {
                for (int g = 1; g <= d.NumberOfGroups; g++)
                    Director.CreateGroups(d, rs, g, n);
                foreach (Group group in d.Groups)
                {
                    // Drawn team lists are consumed in order across all divisions and groups. For
                    // example, divisions with 2 and 3 groups use teams[0] to teams[4]. An index
                    // past the end throws, and bt_newRound_Click reports it in a message box.
                    Director.CreateTeamInGroups(group, teams[k++]);
                    Director.CreateMatches(group);
                    // For round 2 and a group whose Division and GroupNumber concatenate to "A1",
                    // the folder is Folder\Kolo 2\Skupina A1.
                    Directory.CreateDirectory(Path.Combine(Folder, "Kolo " + n, "Skupina " + group.Division + group.GroupNumber));
                    GroupForm gf = new GroupForm();
                    gf.Group = group;
                    gf.Database = database;
                    gf.GroupCaption = "Skupina " + n + " " + group.Division + " " + group.GroupNumber;
                    gf.Text = "Kolo " + n + " - skupina " + group.Division + group.GroupNumber;
                    forms.Add(gf);
                }
            }
            // The round is recorded only after all its forms are built, so a throw while building
            // leaves it out of rounds.
            rounds.Add(r);
            return forms;
        }

        /// <summary>
        /// Skupina se při zavření jen skryje, aby tlačítka utkání zachovala svůj stav
        /// </summary>
        private void GroupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is turned into hiding; closes for other reasons, such as
            // application exit, go through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                ((Form)sender).Hide();
            }
        }

        private void bt_showGroup_Click(object sender, EventArgs e)
        {
            // Also wired to the list box double-click; with no entry selected, the handler does
            // nothing.
            if (lb_groups.SelectedIndex < 0) return;
            GroupForm gf = groupForms[lb_groups.SelectedIndex];
            gf.Show();
            gf.Activate();
        }

        #region Kód vygenerovaný návrhářem Windows Form
        private void InitializeComponent()
        {
            this.bt_teams = new System.Windows.Forms.Button();
            this.bt_settings = new System.Windows.Forms.Button();
            this.bt_newRound = new System.Windows.Forms.Button();
            this.bt_showGroup = new System.Windows.Forms.Button();
            this.lb_groups = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // bt_teams
            // 
            this.bt_teams.Location = new System.Drawing.Point(12, 12);
            this.bt_teams.Name = "bt_teams";
            this.bt_teams.Size = new System.Drawing.Size(171, 23);
            this.bt_teams.Text = "Družstva";
            this.bt_teams.Click += new System.EventHandler(this.bt_teams_Click);
            // 
            // bt_settings
            // 
            this.bt_settings.Location = new System.Drawing.Point(12, 41);
            this.bt_settings.Name = "bt_settings";
            this.bt_settings.Size = new System.Drawing.Size(171, 23);
            this.bt_settings.Text = "Nastavení turnaje";
            this.bt_settings.Click += new System.EventHandler(this.bt_settings_Click);
            // 
            // bt_newRound
            // 
            this.bt_newRound.Location = new System.Drawing.Point(12, 70);
            this.bt_newRound.Name = "bt_newRound";
            this.bt_newRound.Size = new System.Drawing.Size(171, 23);
            this.bt_newRound.Text = "Nové kolo";
            this.bt_newRound.Click += new System.EventHandler(this.bt_newRound_Click);
            // 
            // bt_showGroup
            // 
            this.bt_showGroup.Location = new System.Drawing.Point(12, 99);
            this.bt_showGroup.Name = "bt_showGroup";
            this.bt_showGroup.Size = new System.Drawing.Size(171, 23);
            this.bt_showGroup.Text = "Zobrazit skupinu";
            this.bt_showGroup.Click += new System.EventHandler(this.bt_showGroup_Click);
            // 
            // lb_groups
            // 
            this.lb_groups.Location = new System.Drawing.Point(195, 12);
            this.lb_groups.Name = "lb_groups";
            this.lb_groups.Size = new System.Drawing.Size(220, 212);
            this.lb_groups.DoubleClick += new System.EventHandler(this.bt_showGroup_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(427, 236);
            this.Controls.Add(this.bt_teams);
            this.Controls.Add(this.bt_settings);
            this.Controls.Add(this.bt_newRound);
            this.Controls.Add(this.bt_showGroup);
            this.Controls.Add(this.lb_groups);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Turnaj družstev ve stolním tenise";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
