/*
 * Modal form for entering the set scores of every game in the Match set before showing. Load adds
 * one GameUserControl row per game, prefilled with the players and five set values, and resizes
 * the form to fit. OK copies the rows back into the same Match and recalculates its score.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    /// <summary>
    /// Formulář pro zadání výsledků jednotlivých her utkání
    /// </summary>
    public class MatchForm : Form
    {
        /// <summary>
        /// Rows are in the same order as Match.Games, so index i refers to the same game in both.
        /// </summary>
        private List<GameUserControl> games = new List<GameUserControl>();
        private Button bt_ok;
        private Button bt_cancel;

        /// <summary>Utkání, jehož výsledek se zadává (upravuje se tatáž instance)</summary>
        public Match Match { get; set; }

        public MatchForm()
        {
            InitializeComponent();
        }

        private void MatchForm_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < Match.Games.Count; i++)
            {
                GameUserControl guc = new GameUserControl { Location = new Point(6, 6 + i * 28) };
                guc.HomePlayer = Match.Games[i].Home;
                guc.AwayPlayer = Match.Games[i].Away;
                // Each game is read as having exactly five sets, at indexes 0 to 4.
                guc.First = Match.Games[i].Sets[0].Balls;
                guc.Second = Match.Games[i].Sets[1].Balls;
                guc.Third = Match.Games[i].Sets[2].Balls;
                guc.Fourth = Match.Games[i].Sets[3].Balls;
                guc.Fifth = Match.Games[i].Sets[4].Balls;
                games.Add(guc);
                Controls.Add(guc);
            }
            // The buttons sit below the last row; for example, 4 games put them at y = 12 + 4*28 =
            // 124.
            bt_ok.Top = bt_cancel.Top = 12 + Match.Games.Count * 28;
            ClientSize = new Size(812, bt_ok.Bottom + 12);
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            // Saves the current ball values first so that a rejected result can be restored.
            int[,] old = new int[Match.Games.Count, 5];
            for (int i = 0; i < Match.Games.Count; i++)
                for (int k = 0; k < 5; k++)
                    old[i, k] = Match.Games[i].Sets[k].Balls;
            try
            {
                for (int i = 0; i < games.Count; i++)
                {
                    int[] balls = { games[i].First, games[i].Second, games[i].Third, games[i].Fourth, games[i].Fifth };
                    for (int k = 0; k < 5; k++)
                        Match.Games[i].Sets[k].Balls = balls[k];
                }
                // An exception from CalculateScore or from setting Balls leads to the catch, which
                // restores every old value, so the match is left as it was and the dialog stays
                // open.
                Match.CalculateScore();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // nesprávný výsledek se do utkání nezapíše
                for (int i = 0; i < Match.Games.Count; i++)
                    for (int k = 0; k < 5; k++)
                        Match.Games[i].Sets[k].Balls = old[i, k];
                MessageBox.Show(ex.Message, "Zadání výsledku", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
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
            this.bt_ok.Location = new System.Drawing.Point(626, 300);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(84, 23);
            this.bt_ok.Text = "OK";
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(716, 300);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(84, 23);
            this.bt_cancel.Text = "Zrušit";
            // 
            // MatchForm
            // 
            this.AcceptButton = this.bt_ok;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(812, 335);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.bt_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MatchForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.MatchForm_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
