namespace DiplomovaPrace
{
    partial class DialogVzhledVrcholHrana
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing) grafika.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.okButton = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.hranaTabPage = new System.Windows.Forms.TabPage();
            this.pismoHranaBarvaButton = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.popisHranyComboBox = new System.Windows.Forms.ComboBox();
            this.ohodnoceniCheckBox = new System.Windows.Forms.CheckBox();
            this.nejblizsi2Button = new System.Windows.Forms.Button();
            this.nejblizsi1Button = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.hranaPismoButton = new System.Windows.Forms.Button();
            this.fiktivniKriticka2button = new System.Windows.Forms.Button();
            this.fiktivniKriticka1button = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.fiktivniKritickaZavislost2Button = new System.Windows.Forms.Button();
            this.fiktivniKritickaZavislost1Button = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.kritickaZavislost2Button = new System.Windows.Forms.Button();
            this.kritickaZavislost1Button = new System.Windows.Forms.Button();
            this.fiktivniZavislost2Button = new System.Windows.Forms.Button();
            this.fiktivniZavislost1Button = new System.Windows.Forms.Button();
            this.zavislost2Button = new System.Windows.Forms.Button();
            this.zavislost1Button = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.rezerva2Button = new System.Windows.Forms.Button();
            this.rezerva1Button = new System.Windows.Forms.Button();
            this.fiktivni2Button = new System.Windows.Forms.Button();
            this.fiktivni1Button = new System.Windows.Forms.Button();
            this.kriticka2Button = new System.Windows.Forms.Button();
            this.kriticka1Button = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tloustka2ComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tloustkaComboBox = new System.Windows.Forms.ComboBox();
            this.barva2HranaButton = new System.Windows.Forms.Button();
            this.barva1HranaButton = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.barvaPismoUzelButton = new System.Windows.Forms.Button();
            this.zobrazeniCasyCheckBox = new System.Windows.Forms.CheckBox();
            this.zobrazeniNazevCheckBox = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.nejUzel2Button = new System.Windows.Forms.Button();
            this.nejUzel1Button = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.barva2VrcholButton = new System.Windows.Forms.Button();
            this.barva1VrcholButton = new System.Windows.Forms.Button();
            this.tvarComboBox = new System.Windows.Forms.ComboBox();
            this.velikostComboBox = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grafickyCheckBox = new System.Windows.Forms.CheckBox();
            this.vyukaCheckBox = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.casoveJednotkyComboBox = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.prastromCheckBox = new System.Windows.Forms.CheckBox();
            this.rezervyCheckBox = new System.Windows.Forms.CheckBox();
            this.zavislostiCheckBox = new System.Windows.Forms.CheckBox();
            this.mrizkaCheckBox = new System.Windows.Forms.CheckBox();
            this.infoComboBox = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.vzhledPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.hranaTabPage.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(780, 529);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 22;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.hranaTabPage);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(465, 433);
            this.tabControl.TabIndex = 23;
            // 
            // hranaTabPage
            // 
            this.hranaTabPage.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.hranaTabPage.Controls.Add(this.pismoHranaBarvaButton);
            this.hranaTabPage.Controls.Add(this.label29);
            this.hranaTabPage.Controls.Add(this.popisHranyComboBox);
            this.hranaTabPage.Controls.Add(this.ohodnoceniCheckBox);
            this.hranaTabPage.Controls.Add(this.nejblizsi2Button);
            this.hranaTabPage.Controls.Add(this.nejblizsi1Button);
            this.hranaTabPage.Controls.Add(this.label23);
            this.hranaTabPage.Controls.Add(this.hranaPismoButton);
            this.hranaTabPage.Controls.Add(this.fiktivniKriticka2button);
            this.hranaTabPage.Controls.Add(this.fiktivniKriticka1button);
            this.hranaTabPage.Controls.Add(this.label22);
            this.hranaTabPage.Controls.Add(this.fiktivniKritickaZavislost2Button);
            this.hranaTabPage.Controls.Add(this.fiktivniKritickaZavislost1Button);
            this.hranaTabPage.Controls.Add(this.label21);
            this.hranaTabPage.Controls.Add(this.kritickaZavislost2Button);
            this.hranaTabPage.Controls.Add(this.kritickaZavislost1Button);
            this.hranaTabPage.Controls.Add(this.fiktivniZavislost2Button);
            this.hranaTabPage.Controls.Add(this.fiktivniZavislost1Button);
            this.hranaTabPage.Controls.Add(this.zavislost2Button);
            this.hranaTabPage.Controls.Add(this.zavislost1Button);
            this.hranaTabPage.Controls.Add(this.label20);
            this.hranaTabPage.Controls.Add(this.label19);
            this.hranaTabPage.Controls.Add(this.label18);
            this.hranaTabPage.Controls.Add(this.rezerva2Button);
            this.hranaTabPage.Controls.Add(this.rezerva1Button);
            this.hranaTabPage.Controls.Add(this.fiktivni2Button);
            this.hranaTabPage.Controls.Add(this.fiktivni1Button);
            this.hranaTabPage.Controls.Add(this.kriticka2Button);
            this.hranaTabPage.Controls.Add(this.kriticka1Button);
            this.hranaTabPage.Controls.Add(this.label15);
            this.hranaTabPage.Controls.Add(this.label11);
            this.hranaTabPage.Controls.Add(this.label10);
            this.hranaTabPage.Controls.Add(this.label3);
            this.hranaTabPage.Controls.Add(this.tloustka2ComboBox);
            this.hranaTabPage.Controls.Add(this.label1);
            this.hranaTabPage.Controls.Add(this.tloustkaComboBox);
            this.hranaTabPage.Controls.Add(this.barva2HranaButton);
            this.hranaTabPage.Controls.Add(this.barva1HranaButton);
            this.hranaTabPage.Controls.Add(this.label17);
            this.hranaTabPage.Controls.Add(this.label14);
            this.hranaTabPage.Controls.Add(this.label12);
            this.hranaTabPage.Location = new System.Drawing.Point(4, 22);
            this.hranaTabPage.Name = "hranaTabPage";
            this.hranaTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.hranaTabPage.Size = new System.Drawing.Size(457, 407);
            this.hranaTabPage.TabIndex = 0;
            this.hranaTabPage.Text = "Činnost";
            this.hranaTabPage.Click += new System.EventHandler(this.hranaTabPage_Click);
            // 
            // pismoHranaBarvaButton
            // 
            this.pismoHranaBarvaButton.Location = new System.Drawing.Point(217, 6);
            this.pismoHranaBarvaButton.Name = "pismoHranaBarvaButton";
            this.pismoHranaBarvaButton.Size = new System.Drawing.Size(67, 23);
            this.pismoHranaBarvaButton.TabIndex = 94;
            this.pismoHranaBarvaButton.UseVisualStyleBackColor = true;
            this.pismoHranaBarvaButton.Click += new System.EventHandler(this.pismoHranaBarvaButton_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label29.Location = new System.Drawing.Point(310, 43);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(72, 13);
            this.label29.TabIndex = 93;
            this.label29.Text = "Popis činnosti";
            // 
            // popisHranyComboBox
            // 
            this.popisHranyComboBox.FormattingEnabled = true;
            this.popisHranyComboBox.Items.AddRange(new object[] {
            "Název",
            "Zkratka",
            "Žádný"});
            this.popisHranyComboBox.Location = new System.Drawing.Point(310, 62);
            this.popisHranyComboBox.Name = "popisHranyComboBox";
            this.popisHranyComboBox.Size = new System.Drawing.Size(141, 21);
            this.popisHranyComboBox.TabIndex = 92;
            this.popisHranyComboBox.SelectedIndexChanged += new System.EventHandler(this.popisHranyComboBox_SelectedIndexChanged);
            // 
            // ohodnoceniCheckBox
            // 
            this.ohodnoceniCheckBox.AutoSize = true;
            this.ohodnoceniCheckBox.Location = new System.Drawing.Point(313, 8);
            this.ohodnoceniCheckBox.Name = "ohodnoceniCheckBox";
            this.ohodnoceniCheckBox.Size = new System.Drawing.Size(125, 17);
            this.ohodnoceniCheckBox.TabIndex = 91;
            this.ohodnoceniCheckBox.Text = "Zobrazit ohodnocení";
            this.ohodnoceniCheckBox.UseVisualStyleBackColor = true;
            this.ohodnoceniCheckBox.CheckedChanged += new System.EventHandler(this.ohodnoceniCheckBox_CheckedChanged);
            // 
            // nejblizsi2Button
            // 
            this.nejblizsi2Button.Location = new System.Drawing.Point(217, 93);
            this.nejblizsi2Button.Name = "nejblizsi2Button";
            this.nejblizsi2Button.Size = new System.Drawing.Size(67, 23);
            this.nejblizsi2Button.TabIndex = 87;
            this.nejblizsi2Button.UseVisualStyleBackColor = true;
            this.nejblizsi2Button.Click += new System.EventHandler(this.nejblizsi2Button_Click);
            // 
            // nejblizsi1Button
            // 
            this.nejblizsi1Button.Location = new System.Drawing.Point(144, 92);
            this.nejblizsi1Button.Name = "nejblizsi1Button";
            this.nejblizsi1Button.Size = new System.Drawing.Size(67, 23);
            this.nejblizsi1Button.TabIndex = 86;
            this.nejblizsi1Button.UseVisualStyleBackColor = true;
            this.nejblizsi1Button.Click += new System.EventHandler(this.nejblizsi1Button_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 97);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(84, 13);
            this.label23.TabIndex = 85;
            this.label23.Text = "Nejbližší činnost";
            // 
            // hranaPismoButton
            // 
            this.hranaPismoButton.Location = new System.Drawing.Point(145, 4);
            this.hranaPismoButton.Name = "hranaPismoButton";
            this.hranaPismoButton.Size = new System.Drawing.Size(66, 23);
            this.hranaPismoButton.TabIndex = 84;
            this.hranaPismoButton.Text = "Nastavit";
            this.hranaPismoButton.UseVisualStyleBackColor = true;
            this.hranaPismoButton.Click += new System.EventHandler(this.hranaPismoButton_Click);
            // 
            // fiktivniKriticka2button
            // 
            this.fiktivniKriticka2button.Location = new System.Drawing.Point(218, 181);
            this.fiktivniKriticka2button.Name = "fiktivniKriticka2button";
            this.fiktivniKriticka2button.Size = new System.Drawing.Size(67, 23);
            this.fiktivniKriticka2button.TabIndex = 83;
            this.fiktivniKriticka2button.UseVisualStyleBackColor = true;
            this.fiktivniKriticka2button.Click += new System.EventHandler(this.fiktivniKriticka2button_Click);
            // 
            // fiktivniKriticka1button
            // 
            this.fiktivniKriticka1button.Location = new System.Drawing.Point(145, 180);
            this.fiktivniKriticka1button.Name = "fiktivniKriticka1button";
            this.fiktivniKriticka1button.Size = new System.Drawing.Size(67, 23);
            this.fiktivniKriticka1button.TabIndex = 82;
            this.fiktivniKriticka1button.UseVisualStyleBackColor = true;
            this.fiktivniKriticka1button.Click += new System.EventHandler(this.fiktivniKriticka1button_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(7, 186);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(116, 13);
            this.label22.TabIndex = 81;
            this.label22.Text = "Fiktivní kritická činnost";
            // 
            // fiktivniKritickaZavislost2Button
            // 
            this.fiktivniKritickaZavislost2Button.Location = new System.Drawing.Point(217, 381);
            this.fiktivniKritickaZavislost2Button.Name = "fiktivniKritickaZavislost2Button";
            this.fiktivniKritickaZavislost2Button.Size = new System.Drawing.Size(67, 23);
            this.fiktivniKritickaZavislost2Button.TabIndex = 80;
            this.fiktivniKritickaZavislost2Button.UseVisualStyleBackColor = true;
            this.fiktivniKritickaZavislost2Button.Click += new System.EventHandler(this.button16_Click);
            // 
            // fiktivniKritickaZavislost1Button
            // 
            this.fiktivniKritickaZavislost1Button.Location = new System.Drawing.Point(144, 381);
            this.fiktivniKritickaZavislost1Button.Name = "fiktivniKritickaZavislost1Button";
            this.fiktivniKritickaZavislost1Button.Size = new System.Drawing.Size(67, 23);
            this.fiktivniKritickaZavislost1Button.TabIndex = 79;
            this.fiktivniKritickaZavislost1Button.UseVisualStyleBackColor = true;
            this.fiktivniKritickaZavislost1Button.Click += new System.EventHandler(this.button17_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 385);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(122, 13);
            this.label21.TabIndex = 78;
            this.label21.Text = "Fiktivní kritická závislost";
            // 
            // kritickaZavislost2Button
            // 
            this.kritickaZavislost2Button.Location = new System.Drawing.Point(217, 324);
            this.kritickaZavislost2Button.Name = "kritickaZavislost2Button";
            this.kritickaZavislost2Button.Size = new System.Drawing.Size(67, 23);
            this.kritickaZavislost2Button.TabIndex = 77;
            this.kritickaZavislost2Button.UseVisualStyleBackColor = true;
            this.kritickaZavislost2Button.Click += new System.EventHandler(this.button14_Click);
            // 
            // kritickaZavislost1Button
            // 
            this.kritickaZavislost1Button.Location = new System.Drawing.Point(144, 324);
            this.kritickaZavislost1Button.Name = "kritickaZavislost1Button";
            this.kritickaZavislost1Button.Size = new System.Drawing.Size(67, 23);
            this.kritickaZavislost1Button.TabIndex = 76;
            this.kritickaZavislost1Button.UseVisualStyleBackColor = true;
            this.kritickaZavislost1Button.Click += new System.EventHandler(this.button15_Click);
            // 
            // fiktivniZavislost2Button
            // 
            this.fiktivniZavislost2Button.Location = new System.Drawing.Point(217, 353);
            this.fiktivniZavislost2Button.Name = "fiktivniZavislost2Button";
            this.fiktivniZavislost2Button.Size = new System.Drawing.Size(67, 23);
            this.fiktivniZavislost2Button.TabIndex = 75;
            this.fiktivniZavislost2Button.UseVisualStyleBackColor = true;
            this.fiktivniZavislost2Button.Click += new System.EventHandler(this.button12_Click);
            // 
            // fiktivniZavislost1Button
            // 
            this.fiktivniZavislost1Button.Location = new System.Drawing.Point(144, 353);
            this.fiktivniZavislost1Button.Name = "fiktivniZavislost1Button";
            this.fiktivniZavislost1Button.Size = new System.Drawing.Size(67, 23);
            this.fiktivniZavislost1Button.TabIndex = 74;
            this.fiktivniZavislost1Button.UseVisualStyleBackColor = true;
            this.fiktivniZavislost1Button.Click += new System.EventHandler(this.button13_Click);
            // 
            // zavislost2Button
            // 
            this.zavislost2Button.Location = new System.Drawing.Point(218, 264);
            this.zavislost2Button.Name = "zavislost2Button";
            this.zavislost2Button.Size = new System.Drawing.Size(67, 23);
            this.zavislost2Button.TabIndex = 73;
            this.zavislost2Button.UseVisualStyleBackColor = true;
            this.zavislost2Button.Click += new System.EventHandler(this.button10_Click);
            // 
            // zavislost1Button
            // 
            this.zavislost1Button.Location = new System.Drawing.Point(145, 264);
            this.zavislost1Button.Name = "zavislost1Button";
            this.zavislost1Button.Size = new System.Drawing.Size(67, 23);
            this.zavislost1Button.TabIndex = 72;
            this.zavislost1Button.UseVisualStyleBackColor = true;
            this.zavislost1Button.Click += new System.EventHandler(this.button11_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label20.Location = new System.Drawing.Point(6, 269);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 13);
            this.label20.TabIndex = 71;
            this.label20.Text = "Barva závislosti";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(6, 236);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(183, 13);
            this.label19.TabIndex = 70;
            this.label19.Text = "Závislosti v Ganttově diagramu";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 358);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 13);
            this.label18.TabIndex = 69;
            this.label18.Text = "Fiktivní závislost";
            // 
            // rezerva2Button
            // 
            this.rezerva2Button.Location = new System.Drawing.Point(217, 208);
            this.rezerva2Button.Name = "rezerva2Button";
            this.rezerva2Button.Size = new System.Drawing.Size(67, 23);
            this.rezerva2Button.TabIndex = 68;
            this.rezerva2Button.UseVisualStyleBackColor = true;
            this.rezerva2Button.Click += new System.EventHandler(this.button8_Click);
            // 
            // rezerva1Button
            // 
            this.rezerva1Button.Location = new System.Drawing.Point(144, 207);
            this.rezerva1Button.Name = "rezerva1Button";
            this.rezerva1Button.Size = new System.Drawing.Size(67, 23);
            this.rezerva1Button.TabIndex = 67;
            this.rezerva1Button.UseVisualStyleBackColor = true;
            this.rezerva1Button.Click += new System.EventHandler(this.button9_Click);
            // 
            // fiktivni2Button
            // 
            this.fiktivni2Button.Location = new System.Drawing.Point(217, 153);
            this.fiktivni2Button.Name = "fiktivni2Button";
            this.fiktivni2Button.Size = new System.Drawing.Size(67, 23);
            this.fiktivni2Button.TabIndex = 66;
            this.fiktivni2Button.UseVisualStyleBackColor = true;
            this.fiktivni2Button.Click += new System.EventHandler(this.button6_Click);
            // 
            // fiktivni1Button
            // 
            this.fiktivni1Button.Location = new System.Drawing.Point(144, 152);
            this.fiktivni1Button.Name = "fiktivni1Button";
            this.fiktivni1Button.Size = new System.Drawing.Size(67, 23);
            this.fiktivni1Button.TabIndex = 65;
            this.fiktivni1Button.UseVisualStyleBackColor = true;
            this.fiktivni1Button.Click += new System.EventHandler(this.button7_Click);
            // 
            // kriticka2Button
            // 
            this.kriticka2Button.Location = new System.Drawing.Point(217, 124);
            this.kriticka2Button.Name = "kriticka2Button";
            this.kriticka2Button.Size = new System.Drawing.Size(67, 23);
            this.kriticka2Button.TabIndex = 64;
            this.kriticka2Button.UseVisualStyleBackColor = true;
            this.kriticka2Button.Click += new System.EventHandler(this.button4_Click);
            // 
            // kriticka1Button
            // 
            this.kriticka1Button.Location = new System.Drawing.Point(144, 123);
            this.kriticka1Button.Name = "kriticka1Button";
            this.kriticka1Button.Size = new System.Drawing.Size(67, 23);
            this.kriticka1Button.TabIndex = 63;
            this.kriticka1Button.UseVisualStyleBackColor = true;
            this.kriticka1Button.Click += new System.EventHandler(this.button5_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 328);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 13);
            this.label15.TabIndex = 62;
            this.label15.Text = "Kritická závislost";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 212);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 61;
            this.label11.Text = "Rezerva";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 158);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 13);
            this.label10.TabIndex = 60;
            this.label10.Text = "Fiktivní činnost";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 59;
            this.label3.Text = "Kritická činnost";
            // 
            // tloustka2ComboBox
            // 
            this.tloustka2ComboBox.FormattingEnabled = true;
            this.tloustka2ComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.tloustka2ComboBox.Location = new System.Drawing.Point(145, 293);
            this.tloustka2ComboBox.Name = "tloustka2ComboBox";
            this.tloustka2ComboBox.Size = new System.Drawing.Size(121, 21);
            this.tloustka2ComboBox.TabIndex = 58;
            this.tloustka2ComboBox.SelectedIndexChanged += new System.EventHandler(this.tloustka2ComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 296);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Tlouštka závislostí";
            // 
            // tloustkaComboBox
            // 
            this.tloustkaComboBox.FormattingEnabled = true;
            this.tloustkaComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.tloustkaComboBox.Location = new System.Drawing.Point(145, 62);
            this.tloustkaComboBox.Name = "tloustkaComboBox";
            this.tloustkaComboBox.Size = new System.Drawing.Size(121, 21);
            this.tloustkaComboBox.TabIndex = 56;
            this.tloustkaComboBox.SelectedIndexChanged += new System.EventHandler(this.tloustkaComboBox_SelectedIndexChanged);
            // 
            // barva2HranaButton
            // 
            this.barva2HranaButton.Location = new System.Drawing.Point(217, 33);
            this.barva2HranaButton.Name = "barva2HranaButton";
            this.barva2HranaButton.Size = new System.Drawing.Size(67, 23);
            this.barva2HranaButton.TabIndex = 55;
            this.barva2HranaButton.UseVisualStyleBackColor = true;
            this.barva2HranaButton.Click += new System.EventHandler(this.barva2HranaButton_Click_1);
            // 
            // barva1HranaButton
            // 
            this.barva1HranaButton.Location = new System.Drawing.Point(144, 33);
            this.barva1HranaButton.Name = "barva1HranaButton";
            this.barva1HranaButton.Size = new System.Drawing.Size(67, 23);
            this.barva1HranaButton.TabIndex = 53;
            this.barva1HranaButton.UseVisualStyleBackColor = true;
            this.barva1HranaButton.Click += new System.EventHandler(this.barva1HranaButton_Click_1);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 62);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 13);
            this.label17.TabIndex = 38;
            this.label17.Text = "Tlouštka";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label14.Location = new System.Drawing.Point(6, 38);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(74, 13);
            this.label14.TabIndex = 32;
            this.label14.Text = "Barva činnosti";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "Písmo";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.tabPage2.Controls.Add(this.barvaPismoUzelButton);
            this.tabPage2.Controls.Add(this.zobrazeniCasyCheckBox);
            this.tabPage2.Controls.Add(this.zobrazeniNazevCheckBox);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.nejUzel2Button);
            this.tabPage2.Controls.Add(this.nejUzel1Button);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.barva2VrcholButton);
            this.tabPage2.Controls.Add(this.barva1VrcholButton);
            this.tabPage2.Controls.Add(this.tvarComboBox);
            this.tabPage2.Controls.Add(this.velikostComboBox);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(457, 407);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Uzel";
            // 
            // barvaPismoUzelButton
            // 
            this.barvaPismoUzelButton.Location = new System.Drawing.Point(161, 6);
            this.barvaPismoUzelButton.Name = "barvaPismoUzelButton";
            this.barvaPismoUzelButton.Size = new System.Drawing.Size(67, 23);
            this.barvaPismoUzelButton.TabIndex = 92;
            this.barvaPismoUzelButton.UseVisualStyleBackColor = true;
            this.barvaPismoUzelButton.Click += new System.EventHandler(this.barvaPismoUzelButton_Click);
            // 
            // zobrazeniCasyCheckBox
            // 
            this.zobrazeniCasyCheckBox.AutoSize = true;
            this.zobrazeniCasyCheckBox.Location = new System.Drawing.Point(9, 191);
            this.zobrazeniCasyCheckBox.Name = "zobrazeniCasyCheckBox";
            this.zobrazeniCasyCheckBox.Size = new System.Drawing.Size(89, 17);
            this.zobrazeniCasyCheckBox.TabIndex = 91;
            this.zobrazeniCasyCheckBox.Text = "Zobrazit časy";
            this.zobrazeniCasyCheckBox.UseVisualStyleBackColor = true;
            // 
            // zobrazeniNazevCheckBox
            // 
            this.zobrazeniNazevCheckBox.AutoSize = true;
            this.zobrazeniNazevCheckBox.Location = new System.Drawing.Point(9, 164);
            this.zobrazeniNazevCheckBox.Name = "zobrazeniNazevCheckBox";
            this.zobrazeniNazevCheckBox.Size = new System.Drawing.Size(96, 17);
            this.zobrazeniNazevCheckBox.TabIndex = 90;
            this.zobrazeniNazevCheckBox.Text = "Zobrazit název";
            this.zobrazeniNazevCheckBox.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 140);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(69, 13);
            this.label24.TabIndex = 73;
            this.label24.Text = "Nejbližší uzel";
            // 
            // nejUzel2Button
            // 
            this.nejUzel2Button.Location = new System.Drawing.Point(161, 135);
            this.nejUzel2Button.Name = "nejUzel2Button";
            this.nejUzel2Button.Size = new System.Drawing.Size(67, 23);
            this.nejUzel2Button.TabIndex = 72;
            this.nejUzel2Button.UseVisualStyleBackColor = true;
            // 
            // nejUzel1Button
            // 
            this.nejUzel1Button.Location = new System.Drawing.Point(88, 135);
            this.nejUzel1Button.Name = "nejUzel1Button";
            this.nejUzel1Button.Size = new System.Drawing.Size(67, 23);
            this.nejUzel1Button.TabIndex = 71;
            this.nejUzel1Button.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 111);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 13);
            this.label16.TabIndex = 70;
            this.label16.Text = "Tvar";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 68;
            this.label13.Text = "Barva";
            // 
            // barva2VrcholButton
            // 
            this.barva2VrcholButton.Location = new System.Drawing.Point(161, 40);
            this.barva2VrcholButton.Name = "barva2VrcholButton";
            this.barva2VrcholButton.Size = new System.Drawing.Size(67, 23);
            this.barva2VrcholButton.TabIndex = 65;
            this.barva2VrcholButton.UseVisualStyleBackColor = true;
            this.barva2VrcholButton.Click += new System.EventHandler(this.barva2VrcholButton_Click);
            // 
            // barva1VrcholButton
            // 
            this.barva1VrcholButton.Location = new System.Drawing.Point(88, 40);
            this.barva1VrcholButton.Name = "barva1VrcholButton";
            this.barva1VrcholButton.Size = new System.Drawing.Size(67, 23);
            this.barva1VrcholButton.TabIndex = 63;
            this.barva1VrcholButton.UseVisualStyleBackColor = true;
            this.barva1VrcholButton.Click += new System.EventHandler(this.barva1VrcholButton_Click_1);
            // 
            // tvarComboBox
            // 
            this.tvarComboBox.FormattingEnabled = true;
            this.tvarComboBox.Items.AddRange(new object[] {
            "Kruh",
            "Elipsa",
            "Obdélník"});
            this.tvarComboBox.Location = new System.Drawing.Point(90, 108);
            this.tvarComboBox.Name = "tvarComboBox";
            this.tvarComboBox.Size = new System.Drawing.Size(121, 21);
            this.tvarComboBox.TabIndex = 61;
            this.tvarComboBox.SelectedIndexChanged += new System.EventHandler(this.tvarComboBox_SelectedIndexChanged_1);
            // 
            // velikostComboBox
            // 
            this.velikostComboBox.FormattingEnabled = true;
            this.velikostComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.velikostComboBox.Location = new System.Drawing.Point(88, 74);
            this.velikostComboBox.Name = "velikostComboBox";
            this.velikostComboBox.Size = new System.Drawing.Size(121, 21);
            this.velikostComboBox.TabIndex = 59;
            this.velikostComboBox.SelectedIndexChanged += new System.EventHandler(this.velikostComboBox_SelectedIndexChanged_1);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(88, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(67, 23);
            this.button1.TabIndex = 57;
            this.button1.Text = "Nastavit";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 55;
            this.label6.Text = "Velikost";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 53;
            this.label2.Text = "Písmo";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.tabPage1.Controls.Add(this.grafickyCheckBox);
            this.tabPage1.Controls.Add(this.vyukaCheckBox);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.dateTimePicker);
            this.tabPage1.Controls.Add(this.casoveJednotkyComboBox);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.prastromCheckBox);
            this.tabPage1.Controls.Add(this.rezervyCheckBox);
            this.tabPage1.Controls.Add(this.zavislostiCheckBox);
            this.tabPage1.Controls.Add(this.mrizkaCheckBox);
            this.tabPage1.Controls.Add(this.infoComboBox);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(457, 407);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Obecné";
            // 
            // grafickyCheckBox
            // 
            this.grafickyCheckBox.AutoSize = true;
            this.grafickyCheckBox.Location = new System.Drawing.Point(111, 136);
            this.grafickyCheckBox.Name = "grafickyCheckBox";
            this.grafickyCheckBox.Size = new System.Drawing.Size(100, 17);
            this.grafickyCheckBox.TabIndex = 17;
            this.grafickyCheckBox.Text = "Grafický postup";
            this.grafickyCheckBox.UseVisualStyleBackColor = true;
            this.grafickyCheckBox.Visible = false;
            // 
            // vyukaCheckBox
            // 
            this.vyukaCheckBox.AutoSize = true;
            this.vyukaCheckBox.Location = new System.Drawing.Point(9, 136);
            this.vyukaCheckBox.Name = "vyukaCheckBox";
            this.vyukaCheckBox.Size = new System.Drawing.Size(96, 17);
            this.vyukaCheckBox.TabIndex = 16;
            this.vyukaCheckBox.Text = "Výpis algoritmu";
            this.vyukaCheckBox.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 107);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(88, 13);
            this.label27.TabIndex = 15;
            this.label27.Text = "Začátek projektu";
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Location = new System.Drawing.Point(106, 101);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(141, 20);
            this.dateTimePicker.TabIndex = 14;
            this.dateTimePicker.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // casoveJednotkyComboBox
            // 
            this.casoveJednotkyComboBox.FormattingEnabled = true;
            this.casoveJednotkyComboBox.Items.AddRange(new object[] {
            "Dny"});
            this.casoveJednotkyComboBox.Location = new System.Drawing.Point(106, 74);
            this.casoveJednotkyComboBox.Name = "casoveJednotkyComboBox";
            this.casoveJednotkyComboBox.Size = new System.Drawing.Size(141, 21);
            this.casoveJednotkyComboBox.TabIndex = 12;
            this.casoveJednotkyComboBox.SelectedIndexChanged += new System.EventHandler(this.casoveJednotkyComboBox_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 77);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(86, 13);
            this.label26.TabIndex = 11;
            this.label26.Text = "Časové jednotky";
            // 
            // prastromCheckBox
            // 
            this.prastromCheckBox.AutoSize = true;
            this.prastromCheckBox.Location = new System.Drawing.Point(6, 45);
            this.prastromCheckBox.Name = "prastromCheckBox";
            this.prastromCheckBox.Size = new System.Drawing.Size(151, 17);
            this.prastromCheckBox.TabIndex = 8;
            this.prastromCheckBox.Text = "Všechna řešení prastromu";
            this.prastromCheckBox.UseVisualStyleBackColor = true;
            // 
            // rezervyCheckBox
            // 
            this.rezervyCheckBox.AutoSize = true;
            this.rezervyCheckBox.Location = new System.Drawing.Point(9, 272);
            this.rezervyCheckBox.Name = "rezervyCheckBox";
            this.rezervyCheckBox.Size = new System.Drawing.Size(101, 17);
            this.rezervyCheckBox.TabIndex = 7;
            this.rezervyCheckBox.Text = "Zobrazit rezervy";
            this.rezervyCheckBox.UseVisualStyleBackColor = true;
            // 
            // zavislostiCheckBox
            // 
            this.zavislostiCheckBox.AutoSize = true;
            this.zavislostiCheckBox.Location = new System.Drawing.Point(9, 249);
            this.zavislostiCheckBox.Name = "zavislostiCheckBox";
            this.zavislostiCheckBox.Size = new System.Drawing.Size(109, 17);
            this.zavislostiCheckBox.TabIndex = 6;
            this.zavislostiCheckBox.Text = "Zobrazit závislosti";
            this.zavislostiCheckBox.UseVisualStyleBackColor = true;
            // 
            // mrizkaCheckBox
            // 
            this.mrizkaCheckBox.AutoSize = true;
            this.mrizkaCheckBox.Location = new System.Drawing.Point(9, 226);
            this.mrizkaCheckBox.Name = "mrizkaCheckBox";
            this.mrizkaCheckBox.Size = new System.Drawing.Size(100, 17);
            this.mrizkaCheckBox.TabIndex = 5;
            this.mrizkaCheckBox.Text = "Zobrazit mřížku";
            this.mrizkaCheckBox.UseVisualStyleBackColor = true;
            // 
            // infoComboBox
            // 
            this.infoComboBox.FormattingEnabled = true;
            this.infoComboBox.Items.AddRange(new object[] {
            "Fixně vpravo nahoře",
            "U položky"});
            this.infoComboBox.Location = new System.Drawing.Point(106, 10);
            this.infoComboBox.Name = "infoComboBox";
            this.infoComboBox.Size = new System.Drawing.Size(141, 21);
            this.infoComboBox.TabIndex = 4;
            this.infoComboBox.SelectedIndexChanged += new System.EventHandler(this.infoComboBox_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 13);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(94, 13);
            this.label28.TabIndex = 3;
            this.label28.Text = "Zobrazit informace";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 198);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(85, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Ganttův diagram";
            this.label25.Click += new System.EventHandler(this.label25_Click);
            // 
            // vzhledPanel
            // 
            this.vzhledPanel.BackColor = System.Drawing.SystemColors.Control;
            this.vzhledPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vzhledPanel.Location = new System.Drawing.Point(-1, -1);
            this.vzhledPanel.Name = "vzhledPanel";
            this.vzhledPanel.Size = new System.Drawing.Size(350, 90);
            this.vzhledPanel.TabIndex = 41;
            this.vzhledPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.vzhledPanel_Paint_1);
            this.vzhledPanel.SizeChanged += new System.EventHandler(this.vzhledPanel_SizeChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.vzhledPanel);
            this.panel1.Location = new System.Drawing.Point(483, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(350, 90);
            this.panel1.TabIndex = 40;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 59;
            this.label4.Text = "Kritická hrana";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox1.Location = new System.Drawing.Point(106, 176);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 58;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 179);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 57;
            this.label5.Text = "Tlouštka závislostí";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox2.Location = new System.Drawing.Point(106, 62);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(121, 21);
            this.comboBox2.TabIndex = 56;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(149, 33);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(67, 23);
            this.button2.TabIndex = 55;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(76, 33);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(67, 23);
            this.button3.TabIndex = 53;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 38;
            this.label7.Text = "Tlouštka";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 32;
            this.label8.Text = "Barva";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "Písmo";
            // 
            // DialogVzhledVrcholHrana
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.ClientSize = new System.Drawing.Size(867, 564);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.okButton);
            this.Name = "DialogVzhledVrcholHrana";
            this.Text = "Nastavení aplikace";
            this.Load += new System.EventHandler(this.DialogVzhledVrcholHrana_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DialogVzhledVrcholHrana_FormClosed);
            this.tabControl.ResumeLayout(false);
            this.hranaTabPage.ResumeLayout(false);
            this.hranaTabPage.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage hranaTabPage;
        private System.Windows.Forms.Button barva2HranaButton;
        private System.Windows.Forms.Button barva1HranaButton;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button barva2VrcholButton;
        private System.Windows.Forms.Button barva1VrcholButton;
        private System.Windows.Forms.ComboBox tvarComboBox;
        private System.Windows.Forms.ComboBox velikostComboBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel vzhledPanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox tloustkaComboBox;
        private System.Windows.Forms.ComboBox tloustka2ComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button rezerva2Button;
        private System.Windows.Forms.Button rezerva1Button;
        private System.Windows.Forms.Button fiktivni2Button;
        private System.Windows.Forms.Button fiktivni1Button;
        private System.Windows.Forms.Button kriticka2Button;
        private System.Windows.Forms.Button kriticka1Button;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button kritickaZavislost2Button;
        private System.Windows.Forms.Button kritickaZavislost1Button;
        private System.Windows.Forms.Button fiktivniZavislost2Button;
        private System.Windows.Forms.Button fiktivniZavislost1Button;
        private System.Windows.Forms.Button zavislost2Button;
        private System.Windows.Forms.Button zavislost1Button;
        private System.Windows.Forms.Button fiktivniKritickaZavislost2Button;
        private System.Windows.Forms.Button fiktivniKritickaZavislost1Button;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button fiktivniKriticka2button;
        private System.Windows.Forms.Button fiktivniKriticka1button;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button hranaPismoButton;
        private System.Windows.Forms.Button nejblizsi2Button;
        private System.Windows.Forms.Button nejblizsi1Button;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button nejUzel2Button;
        private System.Windows.Forms.Button nejUzel1Button;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox zavislostiCheckBox;
        private System.Windows.Forms.CheckBox mrizkaCheckBox;
        private System.Windows.Forms.ComboBox infoComboBox;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox rezervyCheckBox;
        private System.Windows.Forms.CheckBox prastromCheckBox;
        private System.Windows.Forms.ComboBox casoveJednotkyComboBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox vyukaCheckBox;
        private System.Windows.Forms.CheckBox grafickyCheckBox;
        private System.Windows.Forms.CheckBox ohodnoceniCheckBox;
        private System.Windows.Forms.CheckBox zobrazeniCasyCheckBox;
        private System.Windows.Forms.CheckBox zobrazeniNazevCheckBox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox popisHranyComboBox;
        private System.Windows.Forms.Button pismoHranaBarvaButton;
        private System.Windows.Forms.Button barvaPismoUzelButton;
    }
}
