/*
 * Shows one match row: two read-only boxes hold the players' ToString text and five editable boxes
 * hold the five set values. Players can only be written, so the control keeps no Player object.
 * Set values go in and out as integers, and 0 stands for an empty box. Setting 0 writes nothing,
 * and reading an empty fourth or fifth box gives 0. The first three boxes have no such case, so
 * they must hold numbers before they are read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    /// <summary>
    /// Třída reprezentující pole zápasu (hráči a jejich sety)
    /// </summary>
    public class GameUserControl : UserControl
    {
        private TextBox tb_5set;
        private TextBox tb_4set;
        private TextBox tb_3set;
        private TextBox tb_2set;
        private TextBox tb_1set;
        private TextBox tb_Away;
        private TextBox tb_Home;

        /// <summary>Vlastnost určující domácího hráče </summary>
        public Player HomePlayer
        {
            // The player is kept only as display text, and there is no getter to read it back.
            set { tb_Home.Text = value.ToString(); }
        }

        /// <summary>Vlastnost určující hostujícího hráče </summary>
        public Player AwayPlayer
        {
            set { tb_Away.Text = value.ToString(); }
        }

        /// <summary>Vlastnost určující první set </summary>
        public int First
        {
            // An empty or non-numeric box makes Convert.ToInt32 throw FormatException, so the
            // first three sets must be filled before they are read.
            get { return Convert.ToInt32(tb_1set.Text); }
            // Zero is skipped, so writing 0 leaves the box as it is; a fresh box stays empty
            // instead of showing "0".
            set { if (value != 0) tb_1set.Text = value.ToString(); }
        }

        /// <summary>Vlastnost určující druhý set </summary>
        public int Second
        {
            get { return Convert.ToInt32(tb_2set.Text); }
            set { if (value != 0) tb_2set.Text = value.ToString(); }
        }

        /// <summary>Vlastnost určující třetí set </summary>
        public int Third
        {
            get { return Convert.ToInt32(tb_3set.Text);  }
            set { if (value != 0) tb_3set.Text = value.ToString(); }
        }

        /// <summary>Vlastnost určující čtvrtý set </summary>
        public int Fourth
        {
            get
            {
                // Only the fourth and fifth sets may stay empty. An empty box reads as 0, which
                // matches the setter that never writes 0. Non-numeric text still throws.
                if (tb_4set.Text != string.Empty)
                    return Convert.ToInt32(tb_4set.Text);
                else return 0;
            }
            set { if (value != 0) tb_4set.Text = value.ToString(); }
        }

        /// <summary>Vlastnost určující pátý set </summary>
        public int Fifth
        {
            get
            {
                if (tb_5set.Text != string.Empty)
                    return Convert.ToInt32(tb_5set.Text);
                else return 0;
            }
            set { if (value != 0) tb_5set.Text = value.ToString(); }
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor komponent Formu pro vykreslení jednotlivých polí zápasu pro hráče v utkání
        /// </summary>
        public GameUserControl()
        {
            // The text boxes are created here, so every property above needs the constructor to
            // have run.
            InitializeComponent();
        }

        /// <summary>
        /// Metoda zajišťující dispose komponent po uplynutí konstruktoru
        /// </summary>
        /// <param name="disposing">Jedná se o Bool parametr</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný návrhářem Windows Form

        /// <summary> 
        /// Metoda pro vykreslování jednotlivých komponent ve výstupu Frame
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_5set = new System.Windows.Forms.TextBox();
            this.tb_4set = new System.Windows.Forms.TextBox();
            this.tb_3set = new System.Windows.Forms.TextBox();
            this.tb_2set = new System.Windows.Forms.TextBox();
            this.tb_1set = new System.Windows.Forms.TextBox();
            this.tb_Away = new System.Windows.Forms.TextBox();
            this.tb_Home = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tb_5set
            // 
            this.tb_5set.Location = new System.Drawing.Point(624, 3);
            this.tb_5set.Name = "tb_5set";
            this.tb_5set.Size = new System.Drawing.Size(54, 20);
            this.tb_5set.TabIndex = 42;
            // 
            // tb_4set
            // 
            this.tb_4set.Location = new System.Drawing.Point(564, 3);
            this.tb_4set.Name = "tb_4set";
            this.tb_4set.Size = new System.Drawing.Size(54, 20);
            this.tb_4set.TabIndex = 41;
            // 
            // tb_3set
            // 
            this.tb_3set.Location = new System.Drawing.Point(504, 3);
            this.tb_3set.Name = "tb_3set";
            this.tb_3set.Size = new System.Drawing.Size(54, 20);
            this.tb_3set.TabIndex = 40;
            // 
            // tb_2set
            // 
            this.tb_2set.Location = new System.Drawing.Point(444, 3);
            this.tb_2set.Name = "tb_2set";
            this.tb_2set.Size = new System.Drawing.Size(54, 20);
            this.tb_2set.TabIndex = 39;
            // 
            // tb_1set
            // 
            this.tb_1set.Location = new System.Drawing.Point(383, 3);
            this.tb_1set.Name = "tb_1set";
            this.tb_1set.Size = new System.Drawing.Size(54, 20);
            this.tb_1set.TabIndex = 38;
            // 
            // tb_Away
            // 
            this.tb_Away.Location = new System.Drawing.Point(237, 3);
            this.tb_Away.Name = "tb_Away";
            this.tb_Away.ReadOnly = true;
            this.tb_Away.Size = new System.Drawing.Size(100, 20);
            this.tb_Away.TabIndex = 44;
            // 
            // tb_Home
            // 
            this.tb_Home.Location = new System.Drawing.Point(81, 3);
            this.tb_Home.Name = "tb_Home";
            this.tb_Home.ReadOnly = true;
            this.tb_Home.Size = new System.Drawing.Size(100, 20);
            this.tb_Home.TabIndex = 43;
            // 
            // GameUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tb_5set);
            this.Controls.Add(this.tb_4set);
            this.Controls.Add(this.tb_3set);
            this.Controls.Add(this.tb_2set);
            this.Controls.Add(this.tb_1set);
            this.Controls.Add(this.tb_Away);
            this.Controls.Add(this.tb_Home);
            this.Name = "GameUserControl";
            this.Size = new System.Drawing.Size(800, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
