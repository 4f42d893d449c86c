namespace DiplomovaPrace
{
    partial class TestDialog
    {
        /// <summary>
        /// Uvolní použité prostředky
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestDialog));
            this.groupBoxStruktury = new System.Windows.Forms.GroupBox();
            this.checkBoxQuadS = new System.Windows.Forms.CheckBox();
            this.checkBox2DS = new System.Windows.Forms.CheckBox();
            this.checkBoxPVS = new System.Windows.Forms.CheckBox();
            this.groupBoxDatabaze = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxOrcTest = new System.Windows.Forms.PictureBox();
            this.checkBoxMSsql = new System.Windows.Forms.CheckBox();
            this.checkBoxOracle = new System.Windows.Forms.CheckBox();
            this.groupBoxTest = new System.Windows.Forms.GroupBox();
            this.checkBoxNejblizsi = new System.Windows.Forms.CheckBox();
            this.checkBoxIntervalKruh = new System.Windows.Forms.CheckBox();
            this.checkBoxObdelnikInterval = new System.Windows.Forms.CheckBox();
            this.buttonTestuj = new System.Windows.Forms.Button();
            this.buttonTestujKomplet = new System.Windows.Forms.Button();
            this.buttonStorno = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPocet = new System.Windows.Forms.TextBox();
            this.menuTest = new System.Windows.Forms.MenuStrip();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxIntervaly = new System.Windows.Forms.GroupBox();
            this.radioButtonMax500 = new System.Windows.Forms.RadioButton();
            this.radioButton500m = new System.Windows.Forms.RadioButton();
            this.radioButton100m = new System.Windows.Forms.RadioButton();
            this.radioButtonLibovolny = new System.Windows.Forms.RadioButton();
            this.textBoxOblasti = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxExport = new System.Windows.Forms.CheckBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBoxStruktury.SuspendLayout();
            this.groupBoxDatabaze.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrcTest)).BeginInit();
            this.groupBoxTest.SuspendLayout();
            this.menuTest.SuspendLayout();
            this.groupBoxIntervaly.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxStruktury
            // 
            this.groupBoxStruktury.Controls.Add(this.checkBoxQuadS);
            this.groupBoxStruktury.Controls.Add(this.checkBox2DS);
            this.groupBoxStruktury.Controls.Add(this.checkBoxPVS);
            this.groupBoxStruktury.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxStruktury.Location = new System.Drawing.Point(172, 27);
            this.groupBoxStruktury.Name = "groupBoxStruktury";
            this.groupBoxStruktury.Size = new System.Drawing.Size(97, 96);
            this.groupBoxStruktury.TabIndex = 0;
            this.groupBoxStruktury.TabStop = false;
            this.groupBoxStruktury.Text = "Struktury";
            // 
            // checkBoxQuadS
            // 
            this.checkBoxQuadS.AutoSize = true;
            this.checkBoxQuadS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxQuadS.Location = new System.Drawing.Point(6, 65);
            this.checkBoxQuadS.Name = "checkBoxQuadS";
            this.checkBoxQuadS.Size = new System.Drawing.Size(87, 17);
            this.checkBoxQuadS.TabIndex = 2;
            this.checkBoxQuadS.Text = "QUAD Strom";
            this.checkBoxQuadS.UseVisualStyleBackColor = true;
            // 
            // checkBox2DS
            // 
            this.checkBox2DS.AutoSize = true;
            this.checkBox2DS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox2DS.Location = new System.Drawing.Point(6, 42);
            this.checkBox2DS.Name = "checkBox2DS";
            this.checkBox2DS.Size = new System.Drawing.Size(70, 17);
            this.checkBox2DS.TabIndex = 1;
            this.checkBox2DS.Text = "2D Strom";
            this.checkBox2DS.UseVisualStyleBackColor = true;
            // 
            // checkBoxPVS
            // 
            this.checkBoxPVS.AutoSize = true;
            this.checkBoxPVS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxPVS.Location = new System.Drawing.Point(6, 19);
            this.checkBoxPVS.Name = "checkBoxPVS";
            this.checkBoxPVS.Size = new System.Drawing.Size(70, 17);
            this.checkBoxPVS.TabIndex = 0;
            this.checkBoxPVS.Text = "PV Strom";
            this.checkBoxPVS.UseVisualStyleBackColor = true;
            // 
            // groupBoxDatabaze
            // 
            this.groupBoxDatabaze.Controls.Add(this.pictureBox1);
            this.groupBoxDatabaze.Controls.Add(this.pictureBoxOrcTest);
            this.groupBoxDatabaze.Controls.Add(this.checkBoxMSsql);
            this.groupBoxDatabaze.Controls.Add(this.checkBoxOracle);
            this.groupBoxDatabaze.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxDatabaze.Location = new System.Drawing.Point(280, 27);
            this.groupBoxDatabaze.Name = "groupBoxDatabaze";
            this.groupBoxDatabaze.Size = new System.Drawing.Size(106, 66);
            this.groupBoxDatabaze.TabIndex = 1;
            this.groupBoxDatabaze.TabStop = false;
            this.groupBoxDatabaze.Text = "Databáze";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(24, 40);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(67, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBoxOrcTest
            // 
            this.pictureBoxOrcTest.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxOrcTest.Image")));
            this.pictureBoxOrcTest.Location = new System.Drawing.Point(24, 17);
            this.pictureBoxOrcTest.Name = "pictureBoxOrcTest";
            this.pictureBoxOrcTest.Size = new System.Drawing.Size(67, 16);
            this.pictureBoxOrcTest.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxOrcTest.TabIndex = 2;
            this.pictureBoxOrcTest.TabStop = false;
            // 
            // checkBoxMSsql
            // 
            this.checkBoxMSsql.AutoSize = true;
            this.checkBoxMSsql.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxMSsql.Location = new System.Drawing.Point(6, 43);
            this.checkBoxMSsql.Name = "checkBoxMSsql";
            this.checkBoxMSsql.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMSsql.TabIndex = 1;
            this.checkBoxMSsql.UseVisualStyleBackColor = true;
            // 
            // checkBoxOracle
            // 
            this.checkBoxOracle.AutoSize = true;
            this.checkBoxOracle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxOracle.Location = new System.Drawing.Point(6, 19);
            this.checkBoxOracle.Name = "checkBoxOracle";
            this.checkBoxOracle.Size = new System.Drawing.Size(15, 14);
            this.checkBoxOracle.TabIndex = 0;
            this.checkBoxOracle.UseVisualStyleBackColor = true;
            // 
            // groupBoxTest
            // 
            this.groupBoxTest.Controls.Add(this.checkBoxNejblizsi);
            this.groupBoxTest.Controls.Add(this.checkBoxIntervalKruh);
            this.groupBoxTest.Controls.Add(this.checkBoxObdelnikInterval);
            this.groupBoxTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxTest.Location = new System.Drawing.Point(19, 27);
            this.groupBoxTest.Name = "groupBoxTest";
            this.groupBoxTest.Size = new System.Drawing.Size(131, 96);
            this.groupBoxTest.TabIndex = 2;
            this.groupBoxTest.TabStop = false;
            this.groupBoxTest.Text = "Testy";
            // 
            // checkBoxNejblizsi
            // 
            this.checkBoxNejblizsi.AutoSize = true;
            this.checkBoxNejblizsi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxNejblizsi.Location = new System.Drawing.Point(6, 65);
            this.checkBoxNejblizsi.Name = "checkBoxNejblizsi";
            this.checkBoxNejblizsi.Size = new System.Drawing.Size(97, 17);
            this.checkBoxNejblizsi.TabIndex = 2;
            this.checkBoxNejblizsi.Text = "Nejbližší Prvek";
            this.checkBoxNejblizsi.UseVisualStyleBackColor = true;
            this.checkBoxNejblizsi.CheckedChanged += new System.EventHandler(this.checkBoxNejblizsi_CheckedChanged);
            // 
            // checkBoxIntervalKruh
            // 
            this.checkBoxIntervalKruh.AutoSize = true;
            this.checkBoxIntervalKruh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxIntervalKruh.Location = new System.Drawing.Point(6, 42);
            this.checkBoxIntervalKruh.Name = "checkBoxIntervalKruh";
            this.checkBoxIntervalKruh.Size = new System.Drawing.Size(86, 17);
            this.checkBoxIntervalKruh.TabIndex = 1;
            this.checkBoxIntervalKruh.Text = "Interval Kruh";
            this.checkBoxIntervalKruh.UseVisualStyleBackColor = true;
            // 
            // checkBoxObdelnikInterval
            // 
            this.checkBoxObdelnikInterval.AutoSize = true;
            this.checkBoxObdelnikInterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxObdelnikInterval.Location = new System.Drawing.Point(6, 19);
            this.checkBoxObdelnikInterval.Name = "checkBoxObdelnikInterval";
            this.checkBoxObdelnikInterval.Size = new System.Drawing.Size(108, 17);
            this.checkBoxObdelnikInterval.TabIndex = 0;
            this.checkBoxObdelnikInterval.Text = "Interval Obdelník";
            this.checkBoxObdelnikInterval.UseVisualStyleBackColor = true;
            // 
            // buttonTestuj
            // 
            this.buttonTestuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonTestuj.ForeColor = System.Drawing.Color.Green;
            this.buttonTestuj.Location = new System.Drawing.Point(280, 182);
            this.buttonTestuj.Name = "buttonTestuj";
            this.buttonTestuj.Size = new System.Drawing.Size(106, 23);
            this.buttonTestuj.TabIndex = 3;
            this.buttonTestuj.Text = "Testuj!";
            this.buttonTestuj.UseVisualStyleBackColor = true;
            this.buttonTestuj.Click += new System.EventHandler(this.buttonTestuj_Click);
            // 
            // buttonTestujKomplet
            // 
            this.buttonTestujKomplet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonTestujKomplet.ForeColor = System.Drawing.Color.Green;
            this.buttonTestujKomplet.Location = new System.Drawing.Point(280, 211);
            this.buttonTestujKomplet.Name = "buttonTestujKomplet";
            this.buttonTestujKomplet.Size = new System.Drawing.Size(106, 23);
            this.buttonTestujKomplet.TabIndex = 4;
            this.buttonTestujKomplet.Text = "Kompletní test";
            this.buttonTestujKomplet.UseVisualStyleBackColor = true;
            this.buttonTestujKomplet.Click += new System.EventHandler(this.buttonTestujKomplet_Click);
            // 
            // buttonStorno
            // 
            this.buttonStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonStorno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonStorno.ForeColor = System.Drawing.Color.Red;
            this.buttonStorno.Location = new System.Drawing.Point(280, 240);
            this.buttonStorno.Name = "buttonStorno";
            this.buttonStorno.Size = new System.Drawing.Size(106, 23);
            this.buttonStorno.TabIndex = 5;
            this.buttonStorno.Text = "Storno";
            this.buttonStorno.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(16, 250);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(222, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Testování může trvat i několik minut!!";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(169, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 27);
            this.label2.TabIndex = 7;
            this.label2.Text = "Počet testů na oblast:";
            // 
            // textBoxPocet
            // 
            this.textBoxPocet.Location = new System.Drawing.Point(172, 164);
            this.textBoxPocet.Name = "textBoxPocet";
            this.textBoxPocet.Size = new System.Drawing.Size(97, 20);
            this.textBoxPocet.TabIndex = 8;
            this.textBoxPocet.Text = "1";
            // 
            // menuTest
            // 
            this.menuTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuTest.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuTest.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.menuTest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem});
            this.menuTest.Location = new System.Drawing.Point(0, 0);
            this.menuTest.Name = "menuTest";
            this.menuTest.Size = new System.Drawing.Size(400, 24);
            this.menuTest.TabIndex = 9;
            this.menuTest.Text = "Menu";
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nápovědaToolStripMenuItem});
            this.menuToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.menuToolStripMenuItem.Text = "Menu";
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.nápovědaToolStripMenuItem.Text = "Nápověda";
            this.nápovědaToolStripMenuItem.Click += new System.EventHandler(this.nápovědaToolStripMenuItem_Click);
            // 
            // groupBoxIntervaly
            // 
            this.groupBoxIntervaly.Controls.Add(this.radioButtonMax500);
            this.groupBoxIntervaly.Controls.Add(this.radioButton500m);
            this.groupBoxIntervaly.Controls.Add(this.radioButton100m);
            this.groupBoxIntervaly.Controls.Add(this.radioButtonLibovolny);
            this.groupBoxIntervaly.Enabled = false;
            this.groupBoxIntervaly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxIntervaly.Location = new System.Drawing.Point(19, 129);
            this.groupBoxIntervaly.Name = "groupBoxIntervaly";
            this.groupBoxIntervaly.Size = new System.Drawing.Size(131, 109);
            this.groupBoxIntervaly.TabIndex = 11;
            this.groupBoxIntervaly.TabStop = false;
            this.groupBoxIntervaly.Text = "Intervaly";
            // 
            // radioButtonMax500
            // 
            this.radioButtonMax500.AutoSize = true;
            this.radioButtonMax500.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButtonMax500.Location = new System.Drawing.Point(6, 85);
            this.radioButtonMax500.Name = "radioButtonMax500";
            this.radioButtonMax500.Size = new System.Drawing.Size(75, 17);
            this.radioButtonMax500.TabIndex = 3;
            this.radioButtonMax500.TabStop = true;
            this.radioButtonMax500.Text = "nad 500 m";
            this.radioButtonMax500.UseVisualStyleBackColor = true;
            // 
            // radioButton500m
            // 
            this.radioButton500m.AutoSize = true;
            this.radioButton500m.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButton500m.Location = new System.Drawing.Point(7, 62);
            this.radioButton500m.Name = "radioButton500m";
            this.radioButton500m.Size = new System.Drawing.Size(113, 17);
            this.radioButton500m.TabIndex = 2;
            this.radioButton500m.TabStop = true;
            this.radioButton500m.Text = "od 100m do 500 m";
            this.radioButton500m.UseVisualStyleBackColor = true;
            // 
            // radioButton100m
            // 
            this.radioButton100m.AutoSize = true;
            this.radioButton100m.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButton100m.Location = new System.Drawing.Point(6, 39);
            this.radioButton100m.Name = "radioButton100m";
            this.radioButton100m.Size = new System.Drawing.Size(69, 17);
            this.radioButton100m.TabIndex = 1;
            this.radioButton100m.TabStop = true;
            this.radioButton100m.Text = "do 100 m";
            this.radioButton100m.UseVisualStyleBackColor = true;
            // 
            // radioButtonLibovolny
            // 
            this.radioButtonLibovolny.AutoSize = true;
            this.radioButtonLibovolny.Checked = true;
            this.radioButtonLibovolny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButtonLibovolny.Location = new System.Drawing.Point(6, 19);
            this.radioButtonLibovolny.Name = "radioButtonLibovolny";
            this.radioButtonLibovolny.Size = new System.Drawing.Size(70, 17);
            this.radioButtonLibovolny.TabIndex = 0;
            this.radioButtonLibovolny.TabStop = true;
            this.radioButtonLibovolny.Text = "Libovolný";
            this.radioButtonLibovolny.UseVisualStyleBackColor = true;
            // 
            // textBoxOblasti
            // 
            this.textBoxOblasti.Location = new System.Drawing.Point(172, 215);
            this.textBoxOblasti.Name = "textBoxOblasti";
            this.textBoxOblasti.Size = new System.Drawing.Size(97, 20);
            this.textBoxOblasti.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(169, 199);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Počet oblastí:";
            // 
            // checkBoxExport
            // 
            this.checkBoxExport.AutoSize = true;
            this.checkBoxExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxExport.Location = new System.Drawing.Point(286, 134);
            this.checkBoxExport.Name = "checkBoxExport";
            this.checkBoxExport.Size = new System.Drawing.Size(85, 17);
            this.checkBoxExport.TabIndex = 14;
            this.checkBoxExport.Text = "Export .xls";
            this.checkBoxExport.UseVisualStyleBackColor = true;
            // 
            // TestDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(400, 281);
            this.Controls.Add(this.checkBoxExport);
            this.Controls.Add(this.textBoxOblasti);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBoxIntervaly);
            this.Controls.Add(this.textBoxPocet);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonStorno);
            this.Controls.Add(this.buttonTestujKomplet);
            this.Controls.Add(this.buttonTestuj);
            this.Controls.Add(this.groupBoxTest);
            this.Controls.Add(this.groupBoxDatabaze);
            this.Controls.Add(this.groupBoxStruktury);
            this.Controls.Add(this.menuTest);
            this.MainMenuStrip = this.menuTest;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestDialog";
            this.Text = "Test";
            this.groupBoxStruktury.ResumeLayout(false);
            this.groupBoxStruktury.PerformLayout();
            this.groupBoxDatabaze.ResumeLayout(false);
            this.groupBoxDatabaze.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrcTest)).EndInit();
            this.groupBoxTest.ResumeLayout(false);
            this.groupBoxTest.PerformLayout();
            this.menuTest.ResumeLayout(false);
            this.menuTest.PerformLayout();
            this.groupBoxIntervaly.ResumeLayout(false);
            this.groupBoxIntervaly.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxStruktury;
        private System.Windows.Forms.CheckBox checkBoxPVS;
        private System.Windows.Forms.CheckBox checkBoxQuadS;
        private System.Windows.Forms.CheckBox checkBox2DS;
        private System.Windows.Forms.GroupBox groupBoxDatabaze;
        private System.Windows.Forms.CheckBox checkBoxMSsql;
        private System.Windows.Forms.CheckBox checkBoxOracle;
        private System.Windows.Forms.PictureBox pictureBoxOrcTest;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBoxTest;
        private System.Windows.Forms.CheckBox checkBoxNejblizsi;
        private System.Windows.Forms.CheckBox checkBoxIntervalKruh;
        private System.Windows.Forms.CheckBox checkBoxObdelnikInterval;
        private System.Windows.Forms.Button buttonTestuj;
        private System.Windows.Forms.Button buttonTestujKomplet;
        private System.Windows.Forms.Button buttonStorno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxPocet;
        private System.Windows.Forms.MenuStrip menuTest;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxIntervaly;
        private System.Windows.Forms.RadioButton radioButtonMax500;
        private System.Windows.Forms.RadioButton radioButton500m;
        private System.Windows.Forms.RadioButton radioButton100m;
        private System.Windows.Forms.RadioButton radioButtonLibovolny;
        private System.Windows.Forms.TextBox textBoxOblasti;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
