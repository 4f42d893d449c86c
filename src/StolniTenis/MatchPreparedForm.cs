/*
 * Modal form that sets the lineups of both teams in the Match set before showing, then prints the
 * match sheet. Load builds NumberOfPlayers drop-downs per team, listing that team's players and
 * prefilled from any existing lineup. OK validates both lineups, rebuilds the match's players and
 * order of games, assigns players to each game from that order, and creates the PDF. Any exception
 * is shown in a message box and keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    /// <summary>
    /// Formulář pro nastavení pořadí hráčů obou družstev v utkání a tisk zápisu o utkání
    /// </summary>
    public class MatchPreparedForm : Form
    {
        /// <summary>
        /// Home and away pickers by lineup position, where index 0 is player 1.
        /// </summary>
        private List<ComboBox> cb_home = new List<ComboBox>();
        private List<ComboBox> cb_away = new List<ComboBox>();
        private Button bt_ok;
        private Button bt_cancel;

        /// <summary>Kolo turnaje</summary>
        public int Round { get; set; }

        /// <summary>Název skupiny, např. "A1"</summary>
        public string NameOfGroup { get; set; }

        /// <summary>Pořadové číslo utkání ve skupině</summary>
        public int Numero { get; set; }

        /// <summary>Utkání, jehož pořadí se nastavuje (upravuje se tatáž instance)</summary>
        public Match Match { get; set; }

        public MatchPreparedForm()
        {
            InitializeComponent();
        }

        private void MatchPreparedForm_Load(object sender, EventArgs e)
        {
            AddPickers(cb_home, Match.HomeTeam, Match.HomePlayers, 12);
            AddPickers(cb_away, Match.AwayTeam, Match.AwayPlayers, 272);
            // The buttons go below the last picker row; for example, 4 players give y = 50 + 4*30
            // = 170.
            bt_ok.Top = bt_cancel.Top = 50 + TurnamentSettings.NumberOfPlayers * 30;
            ClientSize = new Size(532, bt_ok.Bottom + 12);
        }

        /// <summary>
        /// Přidá pro každou pozici výběr hráče z družstva; již nastavené pořadí se předvyplní
        /// </summary>
        private void AddPickers(List<ComboBox> boxes, Team team, List<Player> lineUp, int x)
        {
            Controls.Add(new Label { Text = team.Name, Location = new Point(x, 12), Size = new Size(248, 20) });
            for (int i = 0; i < TurnamentSettings.NumberOfPlayers; i++)
            {
                Controls.Add(new Label { Text = (i + 1) + ".", Location = new Point(x, 45 + i * 30), Size = new Size(24, 20) });
                ComboBox cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(x + 26, 42 + i * 30), Size = new Size(220, 21) };
                cb.Items.AddRange(team.Players.ToArray());
                // A position is prefilled only when the existing lineup has at least i + 1
                // players.
                if (i < lineUp.Count) cb.SelectedItem = lineUp[i];
                boxes.Add(cb);
                Controls.Add(cb);
            }
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Both lineups are validated before the match is touched, so a failed check leaves
                // the match unchanged.
                List<Player> home = ReadLineUp(cb_home, Match.HomeTeam);
                List<Player> away = ReadLineUp(cb_away, Match.AwayTeam);

                Match.HomePlayers.Clear();
                Match.AwayPlayers.Clear();
                Match.OrderOfGames.Clear();
                home.ForEach(Match.AddHomePlayer);
                away.ForEach(Match.AddAwayPlayer);
                Match.SetOrderOfGames(TurnamentSettings.NumberOfPlayers, TurnamentSettings.NumberOfGames);
                // každá položka "d-h" určuje domácího a hostujícího hráče hry podle pořadí
                for (int i = 0; i < Match.OrderOfGames.Count; i++)
                {
                    string[] pair = Match.OrderOfGames[i].Split('-');
                    // Positions are 1-based, so "2-3" puts home player 2 (HomePlayers[1]) against
                    // away player 3 (AwayPlayers[2]) in game i.
                    Match.Games[i].Home = Match.HomePlayers[Convert.ToInt32(pair[0]) - 1];
                    Match.Games[i].Away = Match.AwayPlayers[Convert.ToInt32(pair[1]) - 1];
                }

                // The PDF is created only after the lineups and games are set; if it throws, the
                // match keeps the new lineup but the dialog stays open.
                Pdf.CreatePDFNotationOfMatch(Match, NameOfGroup, Round, Numero);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Nastavení pořadí hráčů", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private List<Player> ReadLineUp(List<ComboBox> boxes, Team team)
        {
            // An unselected box yields null. The two checks reject any empty position and any
            // player chosen twice, such as the same player at positions 1 and 3.
            List<Player> lineUp = boxes.Select(cb => cb.SelectedItem as Player).ToList();
            if (lineUp.Contains(null))
                throw new ArgumentException("Nejsou vybráni všichni hráči družstva " + team.Name);
            if (lineUp.Distinct().Count() != lineUp.Count)
                throw new ArgumentException("Hráč družstva " + team.Name + " je v pořadí vícekrát");
            return lineUp;
        }

        #region Kód vygenerovaný návrhářem Windows Form
        private void InitializeComponent()
        {
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(346, 170);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(84, 23);
            this.bt_ok.Text = "OK";
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(436, 170);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(84, 23);
            this.bt_cancel.Text = "Zrušit";
            // 
            // MatchPreparedForm
            // 
            this.AcceptButton = this.bt_ok;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(532, 205);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.bt_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MatchPreparedForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.MatchPreparedForm_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
