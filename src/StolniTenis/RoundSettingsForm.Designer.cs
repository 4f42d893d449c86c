namespace DiplomovaPrace
{
    partial class RoundSettingsForm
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
            this.num_division = new System.Windows.Forms.NumericUpDown();
            this.lb_group1 = new System.Windows.Forms.Label();
            this.lb_group2 = new System.Windows.Forms.Label();
            this.num_group1 = new System.Windows.Forms.NumericUpDown();
            this.num_group2 = new System.Windows.Forms.NumericUpDown();
            this.lb_team0a = new System.Windows.Forms.Label();
            this.lb_team1a = new System.Windows.Forms.Label();
            this.num_team1a = new System.Windows.Forms.NumericUpDown();
            this.lb_team2a = new System.Windows.Forms.Label();
            this.num_team2a = new System.Windows.Forms.NumericUpDown();
            this.num_team3a = new System.Windows.Forms.NumericUpDown();
            this.num_team4a = new System.Windows.Forms.NumericUpDown();
            this.num_team5a = new System.Windows.Forms.NumericUpDown();
            this.num_team6a = new System.Windows.Forms.NumericUpDown();
            this.lb_team3a = new System.Windows.Forms.Label();
            this.lb_team4a = new System.Windows.Forms.Label();
            this.lb_team5a = new System.Windows.Forms.Label();
            this.lb_team6a = new System.Windows.Forms.Label();
            this.lb_team6b = new System.Windows.Forms.Label();
            this.lb_team5b = new System.Windows.Forms.Label();
            this.lb_team4b = new System.Windows.Forms.Label();
            this.lb_team3b = new System.Windows.Forms.Label();
            this.num_team6b = new System.Windows.Forms.NumericUpDown();
            this.num_team5b = new System.Windows.Forms.NumericUpDown();
            this.num_team4b = new System.Windows.Forms.NumericUpDown();
            this.num_team3b = new System.Windows.Forms.NumericUpDown();
            this.num_team2b = new System.Windows.Forms.NumericUpDown();
            this.lb_team2b = new System.Windows.Forms.Label();
            this.num_team1b = new System.Windows.Forms.NumericUpDown();
            this.lb_team1b = new System.Windows.Forms.Label();
            this.lb_team0b = new System.Windows.Forms.Label();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_division)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_group1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_group2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team1a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team2a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team3a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team4a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team5a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team6a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team6b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team5b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team4b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team3b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team2b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team1b)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Počet divizí v kole";
            // 
            // num_division
            // 
            this.num_division.Location = new System.Drawing.Point(16, 30);
            this.num_division.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_division.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_division.Name = "num_division";
            this.num_division.Size = new System.Drawing.Size(128, 20);
            this.num_division.TabIndex = 1;
            this.num_division.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_division.ValueChanged += new System.EventHandler(this.num_division_ValueChanged);
            // 
            // lb_group1
            // 
            this.lb_group1.AutoSize = true;
            this.lb_group1.Location = new System.Drawing.Point(13, 81);
            this.lb_group1.Name = "lb_group1";
            this.lb_group1.Size = new System.Drawing.Size(132, 13);
            this.lb_group1.TabIndex = 2;
            this.lb_group1.Text = "Počet skupin v první divizi";
            // 
            // lb_group2
            // 
            this.lb_group2.AutoSize = true;
            this.lb_group2.Location = new System.Drawing.Point(208, 81);
            this.lb_group2.Name = "lb_group2";
            this.lb_group2.Size = new System.Drawing.Size(134, 13);
            this.lb_group2.TabIndex = 3;
            this.lb_group2.Text = "Počet skupin v druhé divizi";
            this.lb_group2.Visible = false;
            // 
            // num_group1
            // 
            this.num_group1.Location = new System.Drawing.Point(16, 97);
            this.num_group1.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.num_group1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_group1.Name = "num_group1";
            this.num_group1.Size = new System.Drawing.Size(128, 20);
            this.num_group1.TabIndex = 4;
            this.num_group1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_group1.ValueChanged += new System.EventHandler(this.num_group1_ValueChanged);
            // 
            // num_group2
            // 
            this.num_group2.Location = new System.Drawing.Point(211, 97);
            this.num_group2.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.num_group2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_group2.Name = "num_group2";
            this.num_group2.Size = new System.Drawing.Size(128, 20);
            this.num_group2.TabIndex = 5;
            this.num_group2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_group2.Visible = false;
            this.num_group2.ValueChanged += new System.EventHandler(this.num_group2_ValueChanged);
            // 
            // lb_team0a
            // 
            this.lb_team0a.AutoSize = true;
            this.lb_team0a.Location = new System.Drawing.Point(13, 157);
            this.lb_team0a.Name = "lb_team0a";
            this.lb_team0a.Size = new System.Drawing.Size(145, 13);
            this.lb_team0a.TabIndex = 6;
            this.lb_team0a.Text = "Počet družstev ve skupinách";
            // 
            // lb_team1a
            // 
            this.lb_team1a.AutoSize = true;
            this.lb_team1a.Location = new System.Drawing.Point(16, 183);
            this.lb_team1a.Name = "lb_team1a";
            this.lb_team1a.Size = new System.Drawing.Size(16, 13);
            this.lb_team1a.TabIndex = 7;
            this.lb_team1a.Text = "1.";
            // 
            // num_team1a
            // 
            this.num_team1a.Location = new System.Drawing.Point(35, 181);
            this.num_team1a.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_team1a.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team1a.Name = "num_team1a";
            this.num_team1a.Size = new System.Drawing.Size(120, 20);
            this.num_team1a.TabIndex = 8;
            this.num_team1a.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // lb_team2a
            // 
            this.lb_team2a.AutoSize = true;
            this.lb_team2a.Location = new System.Drawing.Point(16, 209);
            this.lb_team2a.Name = "lb_team2a";
            this.lb_team2a.Size = new System.Drawing.Size(16, 13);
            this.lb_team2a.TabIndex = 9;
            this.lb_team2a.Text = "2.";
            this.lb_team2a.Visible = false;
            // 
            // num_team2a
            // 
            this.num_team2a.Location = new System.Drawing.Point(35, 207);
            this.num_team2a.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_team2a.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team2a.Name = "num_team2a";
            this.num_team2a.Size = new System.Drawing.Size(120, 20);
            this.num_team2a.TabIndex = 10;
            this.num_team2a.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team2a.Visible = false;
            // 
            // num_team3a
            // 
            this.num_team3a.Location = new System.Drawing.Point(35, 233);
            this.num_team3a.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_team3a.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team3a.Name = "num_team3a";
            this.num_team3a.Size = new System.Drawing.Size(120, 20);
            this.num_team3a.TabIndex = 11;
            this.num_team3a.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team3a.Visible = false;
            // 
            // num_team4a
            // 
            this.num_team4a.Location = new System.Drawing.Point(35, 259);
            this.num_team4a.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_team4a.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team4a.Name = "num_team4a";
            this.num_team4a.Size = new System.Drawing.Size(120, 20);
            this.num_team4a.TabIndex = 12;
            this.num_team4a.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team4a.Visible = false;
            // 
            // num_team5a
            // 
            this.num_team5a.Location = new System.Drawing.Point(35, 285);
            this.num_team5a.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_team5a.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team5a.Name = "num_team5a";
            this.num_team5a.Size = new System.Drawing.Size(120, 20);
            this.num_team5a.TabIndex = 13;
            this.num_team5a.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team5a.Visible = false;
            // 
            // num_team6a
            // 
            this.num_team6a.Location = new System.Drawing.Point(35, 311);
            this.num_team6a.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_team6a.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team6a.Name = "num_team6a";
            this.num_team6a.Size = new System.Drawing.Size(120, 20);
            this.num_team6a.TabIndex = 14;
            this.num_team6a.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team6a.Visible = false;
            // 
            // lb_team3a
            // 
            this.lb_team3a.AutoSize = true;
            this.lb_team3a.Location = new System.Drawing.Point(16, 235);
            this.lb_team3a.Name = "lb_team3a";
            this.lb_team3a.Size = new System.Drawing.Size(16, 13);
            this.lb_team3a.TabIndex = 15;
            this.lb_team3a.Text = "3.";
            this.lb_team3a.Visible = false;
            // 
            // lb_team4a
            // 
            this.lb_team4a.AutoSize = true;
            this.lb_team4a.Location = new System.Drawing.Point(16, 261);
            this.lb_team4a.Name = "lb_team4a";
            this.lb_team4a.Size = new System.Drawing.Size(16, 13);
            this.lb_team4a.TabIndex = 16;
            this.lb_team4a.Text = "4.";
            this.lb_team4a.Visible = false;
            // 
            // lb_team5a
            // 
            this.lb_team5a.AutoSize = true;
            this.lb_team5a.Location = new System.Drawing.Point(16, 287);
            this.lb_team5a.Name = "lb_team5a";
            this.lb_team5a.Size = new System.Drawing.Size(16, 13);
            this.lb_team5a.TabIndex = 17;
            this.lb_team5a.Text = "5.";
            this.lb_team5a.Visible = false;
            // 
            // lb_team6a
            // 
            this.lb_team6a.AutoSize = true;
            this.lb_team6a.Location = new System.Drawing.Point(16, 313);
            this.lb_team6a.Name = "lb_team6a";
            this.lb_team6a.Size = new System.Drawing.Size(16, 13);
            this.lb_team6a.TabIndex = 18;
            this.lb_team6a.Text = "6.";
            this.lb_team6a.Visible = false;
            // 
            // lb_team6b
            // 
            this.lb_team6b.AutoSize = true;
            this.lb_team6b.Location = new System.Drawing.Point(200, 313);
            this.lb_team6b.Name = "lb_team6b";
            this.lb_team6b.Size = new System.Drawing.Size(16, 13);
            this.lb_team6b.TabIndex = 31;
            this.lb_team6b.Text = "6.";
            this.lb_team6b.Visible = false;
            // 
            // lb_team5b
            // 
            this.lb_team5b.AutoSize = true;
            this.lb_team5b.Location = new System.Drawing.Point(200, 287);
            this.lb_team5b.Name = "lb_team5b";
            this.lb_team5b.Size = new System.Drawing.Size(16, 13);
            this.lb_team5b.TabIndex = 30;
            this.lb_team5b.Text = "5.";
            this.lb_team5b.Visible = false;
            // 
            // lb_team4b
            // 
            this.lb_team4b.AutoSize = true;
            this.lb_team4b.Location = new System.Drawing.Point(200, 261);
            this.lb_team4b.Name = "lb_team4b";
            this.lb_team4b.Size = new System.Drawing.Size(16, 13);
            this.lb_team4b.TabIndex = 29;
            this.lb_team4b.Text = "4.";
            this.lb_team4b.Visible = false;
            // 
            // lb_team3b
            // 
            this.lb_team3b.AutoSize = true;
            this.lb_team3b.Location = new System.Drawing.Point(200, 235);
            this.lb_team3b.Name = "lb_team3b";
            this.lb_team3b.Size = new System.Drawing.Size(16, 13);
            this.lb_team3b.TabIndex = 28;
            this.lb_team3b.Text = "3.";
            this.lb_team3b.Visible = false;
            // 
            // num_team6b
            // 
            this.num_team6b.Location = new System.Drawing.Point(219, 311);
            this.num_team6b.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_team6b.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team6b.Name = "num_team6b";
            this.num_team6b.Size = new System.Drawing.Size(120, 20);
            this.num_team6b.TabIndex = 27;
            this.num_team6b.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team6b.Visible = false;
            // 
            // num_team5b
            // 
            this.num_team5b.Location = new System.Drawing.Point(219, 285);
            this.num_team5b.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_team5b.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team5b.Name = "num_team5b";
            this.num_team5b.Size = new System.Drawing.Size(120, 20);
            this.num_team5b.TabIndex = 26;
            this.num_team5b.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team5b.Visible = false;
            // 
            // num_team4b
            // 
            this.num_team4b.Location = new System.Drawing.Point(219, 259);
            this.num_team4b.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_team4b.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team4b.Name = "num_team4b";
            this.num_team4b.Size = new System.Drawing.Size(120, 20);
            this.num_team4b.TabIndex = 25;
            this.num_team4b.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team4b.Visible = false;
            // 
            // num_team3b
            // 
            this.num_team3b.Location = new System.Drawing.Point(219, 233);
            this.num_team3b.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_team3b.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team3b.Name = "num_team3b";
            this.num_team3b.Size = new System.Drawing.Size(120, 20);
            this.num_team3b.TabIndex = 24;
            this.num_team3b.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team3b.Visible = false;
            // 
            // num_team2b
            // 
            this.num_team2b.Location = new System.Drawing.Point(219, 207);
            this.num_team2b.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_team2b.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team2b.Name = "num_team2b";
            this.num_team2b.Size = new System.Drawing.Size(120, 20);
            this.num_team2b.TabIndex = 23;
            this.num_team2b.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team2b.Visible = false;
            // 
            // lb_team2b
            // 
            this.lb_team2b.AutoSize = true;
            this.lb_team2b.Location = new System.Drawing.Point(200, 209);
            this.lb_team2b.Name = "lb_team2b";
            this.lb_team2b.Size = new System.Drawing.Size(16, 13);
            this.lb_team2b.TabIndex = 22;
            this.lb_team2b.Text = "2.";
            this.lb_team2b.Visible = false;
            // 
            // num_team1b
            // 
            this.num_team1b.Location = new System.Drawing.Point(219, 181);
            this.num_team1b.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_team1b.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team1b.Name = "num_team1b";
            this.num_team1b.Size = new System.Drawing.Size(120, 20);
            this.num_team1b.TabIndex = 21;
            this.num_team1b.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_team1b.Visible = false;
            // 
            // lb_team1b
            // 
            this.lb_team1b.AutoSize = true;
            this.lb_team1b.Location = new System.Drawing.Point(200, 183);
            this.lb_team1b.Name = "lb_team1b";
            this.lb_team1b.Size = new System.Drawing.Size(16, 13);
            this.lb_team1b.TabIndex = 20;
            this.lb_team1b.Text = "1.";
            this.lb_team1b.Visible = false;
            // 
            // lb_team0b
            // 
            this.lb_team0b.AutoSize = true;
            this.lb_team0b.Location = new System.Drawing.Point(197, 157);
            this.lb_team0b.Name = "lb_team0b";
            this.lb_team0b.Size = new System.Drawing.Size(145, 13);
            this.lb_team0b.TabIndex = 19;
            this.lb_team0b.Text = "Počet družstev ve skupinách";
            this.lb_team0b.Visible = false;
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(19, 363);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(136, 23);
            this.bt_ok.TabIndex = 32;
            this.bt_ok.Text = "OK";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(203, 363);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(136, 23);
            this.bt_cancel.TabIndex = 33;
            this.bt_cancel.Text = "Cancel";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // RoundSettingsForm
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(385, 404);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.lb_team6b);
            this.Controls.Add(this.lb_team5b);
            this.Controls.Add(this.lb_team4b);
            this.Controls.Add(this.lb_team3b);
            this.Controls.Add(this.num_team6b);
            this.Controls.Add(this.num_team5b);
            this.Controls.Add(this.num_team4b);
            this.Controls.Add(this.num_team3b);
            this.Controls.Add(this.num_team2b);
            this.Controls.Add(this.lb_team2b);
            this.Controls.Add(this.num_team1b);
            this.Controls.Add(this.lb_team1b);
            this.Controls.Add(this.lb_team0b);
            this.Controls.Add(this.lb_team6a);
            this.Controls.Add(this.lb_team5a);
            this.Controls.Add(this.lb_team4a);
            this.Controls.Add(this.lb_team3a);
            this.Controls.Add(this.num_team6a);
            this.Controls.Add(this.num_team5a);
            this.Controls.Add(this.num_team4a);
            this.Controls.Add(this.num_team3a);
            this.Controls.Add(this.num_team2a);
            this.Controls.Add(this.lb_team2a);
            this.Controls.Add(this.num_team1a);
            this.Controls.Add(this.lb_team1a);
            this.Controls.Add(this.lb_team0a);
            this.Controls.Add(this.num_group2);
            this.Controls.Add(this.num_group1);
            this.Controls.Add(this.lb_group2);
            this.Controls.Add(this.lb_group1);
            this.Controls.Add(this.num_division);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RoundSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RoundSettingsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RoundSettingsForm_FormClosing);
            this.Load += new System.EventHandler(this.RoundSettingsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_division)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_group1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_group2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team1a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team2a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team3a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team4a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team5a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team6a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team6b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team5b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team4b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team3b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team2b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_team1b)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_division;
        private System.Windows.Forms.Label lb_group1;
        private System.Windows.Forms.Label lb_group2;
        private System.Windows.Forms.NumericUpDown num_group1;
        private System.Windows.Forms.NumericUpDown num_group2;
        private System.Windows.Forms.Label lb_team0a;
        private System.Windows.Forms.Label lb_team1a;
        private System.Windows.Forms.NumericUpDown num_team1a;
        private System.Windows.Forms.Label lb_team2a;
        private System.Windows.Forms.NumericUpDown num_team2a;
        private System.Windows.Forms.NumericUpDown num_team3a;
        private System.Windows.Forms.NumericUpDown num_team4a;
        private System.Windows.Forms.NumericUpDown num_team5a;
        private System.Windows.Forms.NumericUpDown num_team6a;
        private System.Windows.Forms.Label lb_team3a;
        private System.Windows.Forms.Label lb_team4a;
        private System.Windows.Forms.Label lb_team5a;
        private System.Windows.Forms.Label lb_team6a;
        private System.Windows.Forms.Label lb_team6b;
        private System.Windows.Forms.Label lb_team5b;
        private System.Windows.Forms.Label lb_team4b;
        private System.Windows.Forms.Label lb_team3b;
        private System.Windows.Forms.NumericUpDown num_team6b;
        private System.Windows.Forms.NumericUpDown num_team5b;
        private System.Windows.Forms.NumericUpDown num_team4b;
        private System.Windows.Forms.NumericUpDown num_team3b;
        private System.Windows.Forms.NumericUpDown num_team2b;
        private System.Windows.Forms.Label lb_team2b;
        private System.Windows.Forms.NumericUpDown num_team1b;
        private System.Windows.Forms.Label lb_team1b;
        private System.Windows.Forms.Label lb_team0b;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;
    }
}
