/*
 * Dialog that edits a RoundSettings: how many divisions a round has (1 or 2 on the control), how
 * many groups each division has (1 to 6) and how many teams each group has (2 to 8). Load either
 * builds empty settings from NumberOfRound or copies a given RS into the controls, showing only
 * the rows whose stored counts are non-zero. While the user edits, the ValueChanged handlers show
 * and hide rows and keep the division and group counts in rs in step with the controls. OK sets a
 * flag and closes; FormClosing then asks for confirmation and, on Yes, writes every visible
 * control into rs and stores zero for hidden slots.
 */
using System;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    public partial class RoundSettingsForm : Form
    {
        /// <summary>
        /// Round number passed to the RoundSettings constructor when Load has no settings to edit;
        /// nothing else in this form reads it.
        /// </summary>
        private int numberOfRound;
        /// <summary>
        /// Settings being edited, shared by every handler, which read and write its counts
        /// directly; Load makes it non-null before the user can change any control.
        /// </summary>
        private RoundSettings rs;
        /// <summary>
        /// True only between an OK click and the close it triggers; FormClosing asks and saves only
        /// when it is set, so the Cancel button and the window's close box close without saving.
        /// </summary>
        bool confirm;
        public int NumberOfRound
        {
            get { return numberOfRound; }
            set { numberOfRound = value; }
        }

        /// <summary>
        /// Set this before showing the form to start from existing values, or leave it null to get
        /// fresh settings; after a confirmed OK it holds the saved values.
        /// </summary>
        public RoundSettings RS
        {
            get { return rs; }
            set { rs = value; }
        }

        public RoundSettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zero is the "not set" marker throughout: a zero count leaves the matching control at its
        /// designer default and its row hidden. Every non-zero stored team count must lie in 2 to 8
        /// and every group count in 1 to 6, because assigning a NumericUpDown Value outside its
        /// Minimum and Maximum throws.
        /// </summary>
        private void RoundSettingsForm_Load(object sender, EventArgs e)
        {
            if (rs == null)
            {
                // Fresh settings start at zero so the group handlers count up from nothing, while
                // the designer already shows one group with one team row; a first change of
                // num_group1 to 2 therefore steps 0 to 1 to 2 and leaves rows 1 and 2 shown.
                rs = new RoundSettings(NumberOfRound);
                rs.NumberOfDivisions = 0;
                rs.NumberOfGroups = new Int32[2];
                rs.NumberOfTeams = new Int32[2, 6];
            }
            else
            {
                // A stored 2 differs from the control's initial 1, so this assignment raises
                // num_division_ValueChanged, which shows the second division's group count and
                // first team row before the checks below run.
                if (rs.NumberOfDivisions != 0)
                {
                    num_division.Value = rs.NumberOfDivisions;
                }

                if (rs.NumberOfGroups[0] != 0) // je co nastavit v první divizi
                {
                    num_group1.Visible = true;
                    lb_group1.Visible = true;
                    // Assigning Value raises num_group1_ValueChanged only when it differs from the
                    // current 1. That handler steps from the count in rs, which is n already, so
                    // it toggles no row. The rows are shown by the team checks that follow, and
                    // only when their stored count is non-zero.
                    num_group1.Value = rs.NumberOfGroups[0];
                    // Team slot k maps to row k+1 and each row is restored on its own; a group
                    // count of 3 with slots 0 to 2 holding 4, 5 and 6 shows rows 1 to 3 with those
                    // values.
                    if (rs.NumberOfTeams[0, 0] != 0)
                    {
                        num_team1a.Visible = true;
                        lb_team0a.Visible = true;
                        lb_team1a.Visible = true;
                        num_team1a.Value = rs.NumberOfTeams[0, 0];
                    }
                    if (rs.NumberOfTeams[0, 1] != 0)
                    {
                        num_team2a.Visible = true;
                        lb_team2a.Visible = true;
                        num_team2a.Value = rs.NumberOfTeams[0, 1];
                    }
                    if (rs.NumberOfTeams[0, 2] != 0)
                    {
                        num_team3a.Visible = true;
                        lb_team3a.Visible = true;
                        num_team3a.Value = rs.NumberOfTeams[0, 2];
                    }
                    if (rs.NumberOfTeams[0, 3] != 0)
                    {
                        num_team4a.Visible = true;
                        lb_team4a.Visible = true;
                        num_team4a.Value = rs.NumberOfTeams[0, 3];
                    }
                    if (rs.NumberOfTeams[0, 4] != 0)
                    {
                        num_team5a.Visible = true;
                        lb_team5a.Visible = true;
                        num_team5a.Value = rs.NumberOfTeams[0, 4];
                    }
                    if (rs.NumberOfTeams[0, 5] != 0)
                    {
                        num_team6a.Visible = true;
                        lb_team6a.Visible = true;
                        num_team6a.Value = rs.NumberOfTeams[0, 5];
                    }
                }
                if (rs.NumberOfGroups[1] != 0) // je co nastavit v druhé divizi
                {
                    // The second division's group label is not shown here;
                    // num_division_ValueChanged shows it when the stored division count of 2 is
                    // assigned above.
                    num_group2.Visible = true;
                    num_group2.Value = rs.NumberOfGroups[1];
                    if (rs.NumberOfTeams[1, 0] != 0)
                    {
                        num_team1b.Visible = true;
                        lb_team0b.Visible = true;
                        lb_team1b.Visible = true;
                        num_team1b.Value = rs.NumberOfTeams[1, 0];
                    }
                    if (rs.NumberOfTeams[1, 1] != 0)
                    {
                        num_team2b.Visible = true;
                        lb_team2b.Visible = true;
                        num_team2b.Value = rs.NumberOfTeams[1, 1];
                    }
                    if (rs.NumberOfTeams[1, 2] != 0)
                    {
                        num_team3b.Visible = true;
                        lb_team3b.Visible = true;
                        num_team3b.Value = rs.NumberOfTeams[1, 2];
                    }
                    if (rs.NumberOfTeams[1, 3] != 0)
                    {
                        num_team4b.Visible = true;
                        lb_team4b.Visible = true;
                        num_team4b.Value = rs.NumberOfTeams[1, 3];
                    }
                    if (rs.NumberOfTeams[1, 4] != 0)
                    {
                        num_team5b.Visible = true;
                        lb_team5b.Visible = true;
                        num_team5b.Value = rs.NumberOfTeams[1, 4];
                    }
                    if (rs.NumberOfTeams[1, 5] != 0)
                    {
                        num_team6b.Visible = true;
                        lb_team6b.Visible = true;
                        num_team6b.Value = rs.NumberOfTeams[1, 5];
                    }
                }
            }
            // Cleared after the controls are filled so that only a later OK click arms the save in
            // FormClosing.
            confirm = false;
        }

        /// <summary>
        /// Runs on every change of the division control, including the one Load makes, and stores
        /// the new count in rs at once.
        /// </summary>
        private void num_division_ValueChanged(object sender, EventArgs e)
        {
            rs.NumberOfDivisions = Convert.ToInt32(num_division.Value);
            switch (rs.NumberOfDivisions)
            {
                case 0:
                    lb_group1.Visible = false;
                    num_group1.Visible = false;
                    num_group1.Value = 1;
                    lb_team0a.Visible = false;
                    lb_team1a.Visible = false;
                    num_team1a.Visible = false;
                    lb_team2a.Visible = false;
                    num_team2a.Visible = false;
                    lb_team3a.Visible = false;
                    num_team3a.Visible = false;
                    lb_team4a.Visible = false;
                    num_team4a.Visible = false;
                    lb_team5a.Visible = false;
                    num_team5a.Visible = false;
                    lb_team6a.Visible = false;
                    num_team6a.Visible = false;
                    break;
                // Going to one division hides the second. num_group2 is set to 1 before its rows
                // are hidden because that assignment can raise num_group2_ValueChanged, which
                // steps rs down and shows row 1 again on the way; the hide lines after it then
                // take effect.
                case 1:
                    lb_group1.Visible = true;
                    num_group1.Visible = true;

                    lb_group2.Visible = false;
                    num_group2.Visible = false;
                    num_group2.Value = 1;
                    lb_team0b.Visible = false;
                    lb_team1b.Visible = false;
                    num_team1b.Visible = false;
                    lb_team2b.Visible = false;
                    num_team2b.Visible = false;
                    lb_team3b.Visible = false;
                    num_team3b.Visible = false;
                    lb_team4b.Visible = false;
                    num_team4b.Visible = false;
                    lb_team5b.Visible = false;
                    num_team5b.Visible = false;
                    lb_team6b.Visible = false;
                    num_team6b.Visible = false;
                    break;
                // Only the second division's group count and first team row appear here; further
                // rows follow as num_group2 grows, and the first division's controls stay as they
                // were.
                case 2:
                    lb_group2.Visible = true;
                    num_group2.Visible = true;
                    lb_team0b.Visible = true;
                    lb_team1b.Visible = true;
                    num_team1b.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Keeps rs.NumberOfGroups[0] equal to the first division's group count and the number of
        /// visible team rows in the left column equal to it.
        /// </summary>
        private void num_group1_ValueChanged(object sender, EventArgs e)
        {
            // A typed count can jump by more than one, so the count in rs steps towards it one
            // at a time and every row on the way is shown or hidden.
            int pocet = Convert.ToInt32(num_group1.Value);
            while (rs.NumberOfGroups[0] != pocet)
            {
                rs.NumberOfGroups[0] += rs.NumberOfGroups[0] < pocet ? 1 : -1;
                // Reaching count n shows row n and hides row n+1, resetting it to its Minimum of
                // 2, so a row shown again later starts from 2. Example: typing 2 over 4 steps 4 to
                // 3, hiding row 4, then 3 to 2, hiding row 3, leaving rows 1 and 2.
                switch (rs.NumberOfGroups[0])
                {
                    case 0:
                        lb_team0a.Visible = false;
                        lb_team1a.Visible = false;
                        num_team1a.Visible = false;
                        num_team1a.Value = num_team1a.Minimum;
                        break;
                    case 1:
                        lb_team0a.Visible = true;
                        lb_team1a.Visible = true;
                        num_team1a.Visible = true;
                        lb_team2a.Visible = false;
                        num_team2a.Visible = false;
                        num_team2a.Value = num_team2a.Minimum;
                        break;
                    case 2:
                        lb_team2a.Visible = true;
                        num_team2a.Visible = true;
                        lb_team3a.Visible = false;
                        num_team3a.Visible = false;
                        num_team3a.Value = num_team3a.Minimum;
                        break;
                    case 3:
                        lb_team3a.Visible = true;
                        num_team3a.Visible = true;
                        lb_team4a.Visible = false;
                        num_team4a.Visible = false;
                        num_team4a.Value = num_team4a.Minimum;
                        break;
                    case 4:
                        lb_team4a.Visible = true;
                        num_team4a.Visible = true;
                        lb_team5a.Visible = false;
                        num_team5a.Visible = false;
                        num_team5a.Value = num_team5a.Minimum;
                        break;
                    case 5:
                        lb_team5a.Visible = true;
                        num_team5a.Visible = true;
                        lb_team6a.Visible = false;
                        num_team6a.Visible = false;
                        num_team6a.Value = num_team6a.Minimum;
                        break;
                    case 6:
                        lb_team6a.Visible = true;
                        num_team6a.Visible = true;
                        break;
                    default:
                        break;

                }
            }
        }

        /// <summary>
        /// Same stepping as num_group1_ValueChanged, applied to rs.NumberOfGroups[1] and the
        /// right-hand column of team rows.
        /// </summary>
        private void num_group2_ValueChanged(object sender, EventArgs e)
        {
            // A typed count can jump by more than one, so the count in rs steps towards it one
            // at a time and every row on the way is shown or hidden.
            int pocet = Convert.ToInt32(num_group2.Value);
            while (rs.NumberOfGroups[1] != pocet)
            {
                rs.NumberOfGroups[1] += rs.NumberOfGroups[1] < pocet ? 1 : -1;
                switch (rs.NumberOfGroups[1])
                {
                    case 0:
                        lb_team0b.Visible = false;
                        lb_team1b.Visible = false;
                        num_team1b.Visible = false;
                        num_team1b.Value = num_team1b.Minimum;
                        break;
                    case 1:
                        lb_team0b.Visible = true;
                        lb_team1b.Visible = true;
                        num_team1b.Visible = true;
                        lb_team2b.Visible = false;
                        num_team2b.Visible = false;
                        num_team2b.Value = num_team2b.Minimum;
                        break;
                    case 2:
                        lb_team2b.Visible = true;
                        num_team2b.Visible = true;
                        lb_team3b.Visible = false;
                        num_team3b.Visible = false;
                        num_team3b.Value = num_team3b.Minimum;
                        break;
                    case 3:
                        lb_team3b.Visible = true;
                        num_team3b.Visible = true;
                        lb_team4b.Visible = false;
                        num_team4b.Visible = false;
                        num_team4b.Value = num_team4b.Minimum;
                        break;
                    case 4:
                        lb_team4b.Visible = true;
                        num_team4b.Visible = true;
                        lb_team5b.Visible = false;
                        num_team5b.Visible = false;
                        num_team5b.Value = num_team5b.Minimum;
                        break;
                    case 5:
                        lb_team5b.Visible = true;
                        num_team5b.Visible = true;
                        lb_team6b.Visible = false;
                        num_team6b.Visible = false;
                        num_team6b.Value = num_team6b.Minimum;
                        break;
                    case 6:
                        lb_team6b.Visible = true;
                        num_team6b.Visible = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Raises the flag, then closes the form with OK; the actual saving happens in FormClosing.
        /// </summary>
        private void bt_ok_Click(object sender, EventArgs e) // potvrzení hodnot
        {
            confirm = true;
            // When the form is shown with ShowDialog, setting DialogResult starts closing it,
            // which raises FormClosing where the flag is checked.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Saves only after an OK click and a Yes answer; any other close passes through without
        /// touching rs here.
        /// </summary>
        private void RoundSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (confirm)
            {
                DialogResult d = MessageBox.Show("Opravdu chcete takto nastavit parametry?", "Potvrzení nastavení", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (d == DialogResult.Yes)
                {
                    // Visibility decides what is saved: each visible control's value goes to its
                    // slot and each hidden team row stores 0, which is how Load later knows to
                    // keep it hidden. Example: with three groups shown in the first division,
                    // slots [0,0] to [0,2] get the row values and [0,3] to [0,5] get 0.
                    rs.NumberOfDivisions = Convert.ToInt32(num_division.Value);
                    if (num_group1.Visible) 
                    {
                        rs.NumberOfGroups[0] = Convert.ToInt32(num_group1.Value);
                        if (num_team1a.Visible) 
                        {
                            rs.NumberOfTeams[0, 0] = Convert.ToInt32(num_team1a.Value);
                        }
                        else
                        {
                            rs.NumberOfTeams[0, 0] = 0;
                        }

                        if (num_team2a.Visible)
                        {
                            rs.NumberOfTeams[0, 1] = Convert.ToInt32(num_team2a.Value);
                        }
                        else
                        {
                            rs.NumberOfTeams[0, 1] = 0;
                        }

                        if (num_team3a.Visible)
                        {
                            rs.NumberOfTeams[0, 2] = Convert.ToInt32(num_team3a.Value);
                        }
                        else
                        {
                            rs.NumberOfTeams[0, 2] = 0;
                        }
                        if (num_team4a.Visible)
                        {
                            rs.NumberOfTeams[0, 3] = Convert.ToInt32(num_team4a.Value);
                        }
                        else
                        {
                            rs.NumberOfTeams[0, 3] = 0;
                        }
                        if (num_team5a.Visible)
                        {
                            rs.NumberOfTeams[0, 4] = Convert.ToInt32(num_team5a.Value);
                        }
                        else
                        {
                            rs.NumberOfTeams[0, 4] = 0;
                        }
                        if (num_team6a.Visible)
                        {
                            rs.NumberOfTeams[0, 5] = Convert.ToInt32(num_team6a.Value);
                            
                        }
                        else
                        {
                            rs.NumberOfTeams[0, 5] = 0;
                        }
                        
                    }
                    else
                    {
                        // Only the group count is cleared here; this division's team slots keep
                        // whatever they held.
                        rs.NumberOfGroups[0] = 0;
                    }
                    if (num_group2.Visible)
                    {
                        rs.NumberOfGroups[1] = Convert.ToInt32(num_group2.Value);
                        if (num_team1b.Visible)
                        {
                            rs.NumberOfTeams[1, 0] = Convert.ToInt32(num_team1b.Value);
                        }
                        else
                        {
                            rs.NumberOfTeams[1, 0] = 0;
                        }

                        if (num_team2b.Visible)
                        {
                            rs.NumberOfTeams[1, 1] = Convert.ToInt32(num_team2b.Value);
                        }
                        else
                        {
                            rs.NumberOfTeams[1, 1] = 0;
                        }

                        if (num_team3b.Visible)
                        {
                            rs.NumberOfTeams[1, 2] = Convert.ToInt32(num_team3b.Value);
                        }
                        else
                        {
                            rs.NumberOfTeams[1, 2] = 0;
                        }
                        if (num_team4b.Visible)
                        {
                            rs.NumberOfTeams[1, 3] = Convert.ToInt32(num_team4b.Value);
                        }
                        else
                        {
                            rs.NumberOfTeams[1, 3] = 0;
                        }
                        if (num_team5b.Visible)
                        {
                            rs.NumberOfTeams[1, 4] = Convert.ToInt32(num_team5b.Value);
                        }
                        else
                        {
                            rs.NumberOfTeams[1, 4] = 0;
                        }
                        if (num_team6b.Visible)
                        {
                            rs.NumberOfTeams[1, 5] = Convert.ToInt32(num_team6b.Value);

                        }
                        else
                        {
                            rs.NumberOfTeams[1, 5] = 0;
                        }
                    }
                    else
                    {
                        rs.NumberOfGroups[1] = 0;
                    }
                }
                else
                {
                    // Answering No cancels the close so the user can keep editing, and clears the
                    // flag so a later Cancel or close box closes without asking again.
                    e.Cancel = true;
                    confirm = false;
                }
            }
        }
    }
}
