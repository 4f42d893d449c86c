/*
 * Dialog for choosing players per match (3 or 4) and games per match, where the allowed game range
 * follows the player count. OK sets a flag and closes the dialog, and the closing handler then
 * asks for a Yes/No confirmation.
 */
using System;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    public partial class TurnamentSettingsForm : Form
    {

        /// <summary>
        /// True only from an OK click until the confirmation is answered, so closing by Cancel
        /// skips the question.
        /// </summary>
        private bool confirm;
        public int NumberOfGamesForm
        {
            get { return Convert.ToInt32(num_games.Value); }
            set { num_games.Value = (decimal)value; }
        }

        public int NumberOfPlayersForm
        {
            get { return Convert.ToInt32(num_players.Value); }
            set { num_players.Value = (decimal)value; }
        }
        

        public TurnamentSettingsForm()
        {
            InitializeComponent();
        }

        private void TurnamentSettingsForm_Load(object sender, EventArgs e)
        {
            confirm = false;
            // Load applies the 3-player game range of 3 to 9.
            if(num_players.Value==3)
            {
                num_games.Minimum = 3;
                num_games.Maximum = 9;
            }
        }

        private void num_players_ValueChanged(object sender, EventArgs e)
        {
            if (num_players.Value == 3)
            {
                num_games.Minimum = 3;
                num_games.Maximum = 9;
            }
            else
            {
                // NumericUpDown clamps its value to the new range, so 3 games becomes 4.
                num_games.Minimum = 4;
                num_games.Maximum = 16;
            }
        }

        

        private void bt_OK_Click(object sender, EventArgs e)
        {
            confirm = true;
            // On a modal dialog this starts closing and raises FormClosing.
            DialogResult = DialogResult.OK;
        }

        private void TurnamentSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (confirm)
            {
                DialogResult res = MessageBox.Show("Opravdu chcete takto nastavit parametry?", "Nastavení parametrů turnaje", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                    // Reset so a later Cancel closes without asking.
                    confirm = false;
                }
            }
        }
    }
}
