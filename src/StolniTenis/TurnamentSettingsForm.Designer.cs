namespace DiplomovaPrace
{
    partial class TurnamentSettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.num_games = new System.Windows.Forms.NumericUpDown();
            this.bt_OK = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.num_players = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.num_games)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_players)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nastavení počtu zápasů v utkání";
            // 
            // num_games
            // 
            this.num_games.Location = new System.Drawing.Point(15, 70);
            this.num_games.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.num_games.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.num_games.Name = "num_games";
            this.num_games.Size = new System.Drawing.Size(121, 20);
            this.num_games.TabIndex = 2;
            this.num_games.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // bt_OK
            // 
            this.bt_OK.Location = new System.Drawing.Point(15, 96);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 23);
            this.bt_OK.TabIndex = 3;
            this.bt_OK.Text = "OK";
            this.bt_OK.UseVisualStyleBackColor = true;
            this.bt_OK.Click += new System.EventHandler(this.bt_OK_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(96, 96);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_cancel.TabIndex = 4;
            this.bt_cancel.Text = "Cancel";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // num_players
            // 
            this.num_players.Location = new System.Drawing.Point(15, 29);
            this.num_players.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.num_players.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.num_players.Name = "num_players";
            this.num_players.Size = new System.Drawing.Size(121, 20);
            this.num_players.TabIndex = 1;
            this.num_players.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.num_players.ValueChanged += new System.EventHandler(this.num_players_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Nastavení počtu hráčů";
            // 
            // TurnamentSettingsForm
            // 
            this.AcceptButton = this.bt_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(240, 139);
            this.Controls.Add(this.num_players);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_OK);
            this.Controls.Add(this.num_games);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TurnamentSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TurnamentSettingsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TurnamentSettingsForm_FormClosing);
            this.Load += new System.EventHandler(this.TurnamentSettingsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_games)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_players)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_games;
        private System.Windows.Forms.Button bt_OK;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.NumericUpDown num_players;
        private System.Windows.Forms.Label label2;
    }
}
