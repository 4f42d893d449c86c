/*
 * Small window with a waiting message and a progress bar running from 0 to 100. It has no control
 * box, so the user cannot close it from its title bar. Callers move the bar forward by steps
 * through nastav.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    /// <summary>
    /// Modální okno s průběhem testování
    /// </summary>
    public class ProbihaTestovani : Form
    {
        private ProgressBar progressBar;

        public ProbihaTestovani()
        {
            progressBar = new ProgressBar { Location = new Point(12, 40), Size = new Size(360, 23), Maximum = 100 };
            Controls.Add(new Label { Text = "Probíhá testování, čekejte prosím...", Location = new Point(12, 12), AutoSize = true });
            Controls.Add(progressBar);
            ClientSize = new Size(384, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Testování";
        }

        /// <summary>
        /// Přičte hodnotu k průběhu
        /// </summary>
        public void nastav(int hodnota)
        {
            // Adds the step to the current value and clamps the result to 0..Maximum. An overshoot
            // stops at the end instead of throwing; for example, 95 + 10 gives 100. A negative
            // step moves the bar back.
            progressBar.Value = System.Math.Max(0, System.Math.Min(progressBar.Maximum, progressBar.Value + hodnota));
        }
    }
}
