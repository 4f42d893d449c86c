namespace DiplomovaPrace
{
    partial class GroupSettingsForm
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
            this.lb_divA = new System.Windows.Forms.Label();
            this.lb_divB = new System.Windows.Forms.Label();
            this.gb_1 = new System.Windows.Forms.GroupBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.gb_2 = new System.Windows.Forms.GroupBox();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.gb_3 = new System.Windows.Forms.GroupBox();
            this.comboBox24 = new System.Windows.Forms.ComboBox();
            this.comboBox23 = new System.Windows.Forms.ComboBox();
            this.comboBox22 = new System.Windows.Forms.ComboBox();
            this.comboBox21 = new System.Windows.Forms.ComboBox();
            this.comboBox20 = new System.Windows.Forms.ComboBox();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.comboBox18 = new System.Windows.Forms.ComboBox();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.gb_4 = new System.Windows.Forms.GroupBox();
            this.comboBox32 = new System.Windows.Forms.ComboBox();
            this.comboBox31 = new System.Windows.Forms.ComboBox();
            this.comboBox30 = new System.Windows.Forms.ComboBox();
            this.comboBox25 = new System.Windows.Forms.ComboBox();
            this.comboBox29 = new System.Windows.Forms.ComboBox();
            this.comboBox28 = new System.Windows.Forms.ComboBox();
            this.comboBox27 = new System.Windows.Forms.ComboBox();
            this.comboBox26 = new System.Windows.Forms.ComboBox();
            this.gb_5 = new System.Windows.Forms.GroupBox();
            this.comboBox40 = new System.Windows.Forms.ComboBox();
            this.comboBox39 = new System.Windows.Forms.ComboBox();
            this.comboBox38 = new System.Windows.Forms.ComboBox();
            this.comboBox37 = new System.Windows.Forms.ComboBox();
            this.comboBox36 = new System.Windows.Forms.ComboBox();
            this.comboBox35 = new System.Windows.Forms.ComboBox();
            this.comboBox34 = new System.Windows.Forms.ComboBox();
            this.comboBox33 = new System.Windows.Forms.ComboBox();
            this.gb_6 = new System.Windows.Forms.GroupBox();
            this.comboBox48 = new System.Windows.Forms.ComboBox();
            this.comboBox47 = new System.Windows.Forms.ComboBox();
            this.comboBox46 = new System.Windows.Forms.ComboBox();
            this.comboBox45 = new System.Windows.Forms.ComboBox();
            this.comboBox44 = new System.Windows.Forms.ComboBox();
            this.comboBox43 = new System.Windows.Forms.ComboBox();
            this.comboBox42 = new System.Windows.Forms.ComboBox();
            this.comboBox41 = new System.Windows.Forms.ComboBox();
            this.gb_7 = new System.Windows.Forms.GroupBox();
            this.comboBox56 = new System.Windows.Forms.ComboBox();
            this.comboBox55 = new System.Windows.Forms.ComboBox();
            this.comboBox54 = new System.Windows.Forms.ComboBox();
            this.comboBox53 = new System.Windows.Forms.ComboBox();
            this.comboBox52 = new System.Windows.Forms.ComboBox();
            this.comboBox51 = new System.Windows.Forms.ComboBox();
            this.comboBox50 = new System.Windows.Forms.ComboBox();
            this.comboBox49 = new System.Windows.Forms.ComboBox();
            this.gb_8 = new System.Windows.Forms.GroupBox();
            this.comboBox64 = new System.Windows.Forms.ComboBox();
            this.comboBox63 = new System.Windows.Forms.ComboBox();
            this.comboBox62 = new System.Windows.Forms.ComboBox();
            this.comboBox61 = new System.Windows.Forms.ComboBox();
            this.comboBox60 = new System.Windows.Forms.ComboBox();
            this.comboBox59 = new System.Windows.Forms.ComboBox();
            this.comboBox58 = new System.Windows.Forms.ComboBox();
            this.comboBox57 = new System.Windows.Forms.ComboBox();
            this.gb_9 = new System.Windows.Forms.GroupBox();
            this.comboBox72 = new System.Windows.Forms.ComboBox();
            this.comboBox71 = new System.Windows.Forms.ComboBox();
            this.comboBox70 = new System.Windows.Forms.ComboBox();
            this.comboBox69 = new System.Windows.Forms.ComboBox();
            this.comboBox68 = new System.Windows.Forms.ComboBox();
            this.comboBox67 = new System.Windows.Forms.ComboBox();
            this.comboBox66 = new System.Windows.Forms.ComboBox();
            this.comboBox65 = new System.Windows.Forms.ComboBox();
            this.gb_10 = new System.Windows.Forms.GroupBox();
            this.comboBox80 = new System.Windows.Forms.ComboBox();
            this.comboBox79 = new System.Windows.Forms.ComboBox();
            this.comboBox78 = new System.Windows.Forms.ComboBox();
            this.comboBox77 = new System.Windows.Forms.ComboBox();
            this.comboBox76 = new System.Windows.Forms.ComboBox();
            this.comboBox75 = new System.Windows.Forms.ComboBox();
            this.comboBox74 = new System.Windows.Forms.ComboBox();
            this.comboBox73 = new System.Windows.Forms.ComboBox();
            this.gb_11 = new System.Windows.Forms.GroupBox();
            this.comboBox88 = new System.Windows.Forms.ComboBox();
            this.comboBox87 = new System.Windows.Forms.ComboBox();
            this.comboBox86 = new System.Windows.Forms.ComboBox();
            this.comboBox85 = new System.Windows.Forms.ComboBox();
            this.comboBox84 = new System.Windows.Forms.ComboBox();
            this.comboBox83 = new System.Windows.Forms.ComboBox();
            this.comboBox82 = new System.Windows.Forms.ComboBox();
            this.comboBox81 = new System.Windows.Forms.ComboBox();
            this.gb_12 = new System.Windows.Forms.GroupBox();
            this.comboBox96 = new System.Windows.Forms.ComboBox();
            this.comboBox95 = new System.Windows.Forms.ComboBox();
            this.comboBox94 = new System.Windows.Forms.ComboBox();
            this.comboBox93 = new System.Windows.Forms.ComboBox();
            this.comboBox92 = new System.Windows.Forms.ComboBox();
            this.comboBox91 = new System.Windows.Forms.ComboBox();
            this.comboBox90 = new System.Windows.Forms.ComboBox();
            this.comboBox89 = new System.Windows.Forms.ComboBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.gb_1.SuspendLayout();
            this.gb_2.SuspendLayout();
            this.gb_3.SuspendLayout();
            this.gb_4.SuspendLayout();
            this.gb_5.SuspendLayout();
            this.gb_6.SuspendLayout();
            this.gb_7.SuspendLayout();
            this.gb_8.SuspendLayout();
            this.gb_9.SuspendLayout();
            this.gb_10.SuspendLayout();
            this.gb_11.SuspendLayout();
            this.gb_12.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_divA
            // 
            this.lb_divA.AutoSize = true;
            this.lb_divA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lb_divA.Location = new System.Drawing.Point(13, 13);
            this.lb_divA.Name = "lb_divA";
            this.lb_divA.Size = new System.Drawing.Size(66, 20);
            this.lb_divA.TabIndex = 0;
            this.lb_divA.Text = "Divize A";
            this.lb_divA.Visible = false;
            // 
            // lb_divB
            // 
            this.lb_divB.AutoSize = true;
            this.lb_divB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lb_divB.Location = new System.Drawing.Point(13, 293);
            this.lb_divB.Name = "lb_divB";
            this.lb_divB.Size = new System.Drawing.Size(66, 20);
            this.lb_divB.TabIndex = 1;
            this.lb_divB.Text = "Divize B";
            this.lb_divB.Visible = false;
            // 
            // gb_1
            // 
            this.gb_1.Controls.Add(this.comboBox8);
            this.gb_1.Controls.Add(this.comboBox7);
            this.gb_1.Controls.Add(this.comboBox6);
            this.gb_1.Controls.Add(this.comboBox5);
            this.gb_1.Controls.Add(this.comboBox4);
            this.gb_1.Controls.Add(this.comboBox3);
            this.gb_1.Controls.Add(this.comboBox2);
            this.gb_1.Controls.Add(this.comboBox1);
            this.gb_1.Location = new System.Drawing.Point(17, 37);
            this.gb_1.Name = "gb_1";
            this.gb_1.Size = new System.Drawing.Size(160, 244);
            this.gb_1.TabIndex = 2;
            this.gb_1.TabStop = false;
            this.gb_1.Text = "Skupina 1";
            this.gb_1.Visible = false;
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(6, 208);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(147, 21);
            this.comboBox8.TabIndex = 7;
            this.comboBox8.Visible = false;
            // 
            // comboBox7
            // 
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(6, 181);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(147, 21);
            this.comboBox7.TabIndex = 6;
            this.comboBox7.Visible = false;
            // 
            // comboBox6
            // 
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(6, 154);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(147, 21);
            this.comboBox6.TabIndex = 5;
            this.comboBox6.Visible = false;
            // 
            // comboBox5
            // 
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(6, 127);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(147, 21);
            this.comboBox5.TabIndex = 4;
            this.comboBox5.Visible = false;
            // 
            // comboBox4
            // 
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(6, 100);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(147, 21);
            this.comboBox4.TabIndex = 3;
            this.comboBox4.Visible = false;
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(6, 73);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(147, 21);
            this.comboBox3.TabIndex = 2;
            this.comboBox3.Visible = false;
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(6, 46);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(147, 21);
            this.comboBox2.TabIndex = 1;
            this.comboBox2.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(6, 19);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(147, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.Visible = false;
            // 
            // gb_2
            // 
            this.gb_2.Controls.Add(this.comboBox16);
            this.gb_2.Controls.Add(this.comboBox15);
            this.gb_2.Controls.Add(this.comboBox14);
            this.gb_2.Controls.Add(this.comboBox13);
            this.gb_2.Controls.Add(this.comboBox12);
            this.gb_2.Controls.Add(this.comboBox11);
            this.gb_2.Controls.Add(this.comboBox10);
            this.gb_2.Controls.Add(this.comboBox9);
            this.gb_2.Location = new System.Drawing.Point(183, 37);
            this.gb_2.Name = "gb_2";
            this.gb_2.Size = new System.Drawing.Size(160, 244);
            this.gb_2.TabIndex = 8;
            this.gb_2.TabStop = false;
            this.gb_2.Text = "Skupina 2";
            this.gb_2.Visible = false;
            // 
            // comboBox16
            // 
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.Location = new System.Drawing.Point(6, 209);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(147, 21);
            this.comboBox16.TabIndex = 15;
            this.comboBox16.Visible = false;
            // 
            // comboBox15
            // 
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Location = new System.Drawing.Point(6, 182);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(147, 21);
            this.comboBox15.TabIndex = 14;
            this.comboBox15.Visible = false;
            // 
            // comboBox14
            // 
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.Location = new System.Drawing.Point(6, 155);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(147, 21);
            this.comboBox14.TabIndex = 13;
            this.comboBox14.Visible = false;
            // 
            // comboBox13
            // 
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Location = new System.Drawing.Point(6, 128);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(147, 21);
            this.comboBox13.TabIndex = 12;
            this.comboBox13.Visible = false;
            // 
            // comboBox12
            // 
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Location = new System.Drawing.Point(6, 101);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(147, 21);
            this.comboBox12.TabIndex = 11;
            this.comboBox12.Visible = false;
            // 
            // comboBox11
            // 
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new System.Drawing.Point(6, 74);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(147, 21);
            this.comboBox11.TabIndex = 10;
            this.comboBox11.Visible = false;
            // 
            // comboBox10
            // 
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(6, 46);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(147, 21);
            this.comboBox10.TabIndex = 9;
            this.comboBox10.Visible = false;
            // 
            // comboBox9
            // 
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Location = new System.Drawing.Point(6, 19);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(147, 21);
            this.comboBox9.TabIndex = 8;
            this.comboBox9.Visible = false;
            // 
            // gb_3
            // 
            this.gb_3.Controls.Add(this.comboBox24);
            this.gb_3.Controls.Add(this.comboBox23);
            this.gb_3.Controls.Add(this.comboBox22);
            this.gb_3.Controls.Add(this.comboBox21);
            this.gb_3.Controls.Add(this.comboBox20);
            this.gb_3.Controls.Add(this.comboBox19);
            this.gb_3.Controls.Add(this.comboBox18);
            this.gb_3.Controls.Add(this.comboBox17);
            this.gb_3.Location = new System.Drawing.Point(349, 37);
            this.gb_3.Name = "gb_3";
            this.gb_3.Size = new System.Drawing.Size(160, 244);
            this.gb_3.TabIndex = 9;
            this.gb_3.TabStop = false;
            this.gb_3.Text = "Skupina 3";
            this.gb_3.Visible = false;
            // 
            // comboBox24
            // 
            this.comboBox24.FormattingEnabled = true;
            this.comboBox24.Location = new System.Drawing.Point(6, 209);
            this.comboBox24.Name = "comboBox24";
            this.comboBox24.Size = new System.Drawing.Size(147, 21);
            this.comboBox24.TabIndex = 23;
            this.comboBox24.Visible = false;
            // 
            // comboBox23
            // 
            this.comboBox23.FormattingEnabled = true;
            this.comboBox23.Location = new System.Drawing.Point(6, 182);
            this.comboBox23.Name = "comboBox23";
            this.comboBox23.Size = new System.Drawing.Size(147, 21);
            this.comboBox23.TabIndex = 22;
            this.comboBox23.Visible = false;
            // 
            // comboBox22
            // 
            this.comboBox22.FormattingEnabled = true;
            this.comboBox22.Location = new System.Drawing.Point(6, 155);
            this.comboBox22.Name = "comboBox22";
            this.comboBox22.Size = new System.Drawing.Size(147, 21);
            this.comboBox22.TabIndex = 21;
            this.comboBox22.Visible = false;
            // 
            // comboBox21
            // 
            this.comboBox21.FormattingEnabled = true;
            this.comboBox21.Location = new System.Drawing.Point(6, 128);
            this.comboBox21.Name = "comboBox21";
            this.comboBox21.Size = new System.Drawing.Size(147, 21);
            this.comboBox21.TabIndex = 20;
            this.comboBox21.Visible = false;
            // 
            // comboBox20
            // 
            this.comboBox20.FormattingEnabled = true;
            this.comboBox20.Location = new System.Drawing.Point(6, 101);
            this.comboBox20.Name = "comboBox20";
            this.comboBox20.Size = new System.Drawing.Size(147, 21);
            this.comboBox20.TabIndex = 19;
            this.comboBox20.Visible = false;
            // 
            // comboBox19
            // 
            this.comboBox19.FormattingEnabled = true;
            this.comboBox19.Location = new System.Drawing.Point(6, 74);
            this.comboBox19.Name = "comboBox19";
            this.comboBox19.Size = new System.Drawing.Size(147, 21);
            this.comboBox19.TabIndex = 18;
            this.comboBox19.Visible = false;
            // 
            // comboBox18
            // 
            this.comboBox18.FormattingEnabled = true;
            this.comboBox18.Location = new System.Drawing.Point(6, 47);
            this.comboBox18.Name = "comboBox18";
            this.comboBox18.Size = new System.Drawing.Size(147, 21);
            this.comboBox18.TabIndex = 17;
            this.comboBox18.Visible = false;
            // 
            // comboBox17
            // 
            this.comboBox17.FormattingEnabled = true;
            this.comboBox17.Location = new System.Drawing.Point(6, 20);
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.Size = new System.Drawing.Size(147, 21);
            this.comboBox17.TabIndex = 16;
            this.comboBox17.Visible = false;
            // 
            // gb_4
            // 
            this.gb_4.Controls.Add(this.comboBox32);
            this.gb_4.Controls.Add(this.comboBox31);
            this.gb_4.Controls.Add(this.comboBox30);
            this.gb_4.Controls.Add(this.comboBox25);
            this.gb_4.Controls.Add(this.comboBox29);
            this.gb_4.Controls.Add(this.comboBox28);
            this.gb_4.Controls.Add(this.comboBox27);
            this.gb_4.Controls.Add(this.comboBox26);
            this.gb_4.Location = new System.Drawing.Point(515, 37);
            this.gb_4.Name = "gb_4";
            this.gb_4.Size = new System.Drawing.Size(160, 244);
            this.gb_4.TabIndex = 9;
            this.gb_4.TabStop = false;
            this.gb_4.Text = "Skupina 4";
            this.gb_4.Visible = false;
            // 
            // comboBox32
            // 
            this.comboBox32.FormattingEnabled = true;
            this.comboBox32.Location = new System.Drawing.Point(6, 209);
            this.comboBox32.Name = "comboBox32";
            this.comboBox32.Size = new System.Drawing.Size(147, 21);
            this.comboBox32.TabIndex = 30;
            this.comboBox32.Visible = false;
            // 
            // comboBox31
            // 
            this.comboBox31.FormattingEnabled = true;
            this.comboBox31.Location = new System.Drawing.Point(6, 182);
            this.comboBox31.Name = "comboBox31";
            this.comboBox31.Size = new System.Drawing.Size(147, 21);
            this.comboBox31.TabIndex = 29;
            this.comboBox31.Visible = false;
            // 
            // comboBox30
            // 
            this.comboBox30.FormattingEnabled = true;
            this.comboBox30.Location = new System.Drawing.Point(6, 155);
            this.comboBox30.Name = "comboBox30";
            this.comboBox30.Size = new System.Drawing.Size(147, 21);
            this.comboBox30.TabIndex = 28;
            this.comboBox30.Visible = false;
            // 
            // comboBox25
            // 
            this.comboBox25.FormattingEnabled = true;
            this.comboBox25.Location = new System.Drawing.Point(6, 22);
            this.comboBox25.Name = "comboBox25";
            this.comboBox25.Size = new System.Drawing.Size(147, 21);
            this.comboBox25.TabIndex = 24;
            this.comboBox25.Visible = false;
            // 
            // comboBox29
            // 
            this.comboBox29.FormattingEnabled = true;
            this.comboBox29.Location = new System.Drawing.Point(6, 128);
            this.comboBox29.Name = "comboBox29";
            this.comboBox29.Size = new System.Drawing.Size(147, 21);
            this.comboBox29.TabIndex = 27;
            this.comboBox29.Visible = false;
            // 
            // comboBox28
            // 
            this.comboBox28.FormattingEnabled = true;
            this.comboBox28.Location = new System.Drawing.Point(6, 101);
            this.comboBox28.Name = "comboBox28";
            this.comboBox28.Size = new System.Drawing.Size(147, 21);
            this.comboBox28.TabIndex = 26;
            this.comboBox28.Visible = false;
            // 
            // comboBox27
            // 
            this.comboBox27.FormattingEnabled = true;
            this.comboBox27.Location = new System.Drawing.Point(6, 74);
            this.comboBox27.Name = "comboBox27";
            this.comboBox27.Size = new System.Drawing.Size(147, 21);
            this.comboBox27.TabIndex = 25;
            this.comboBox27.Visible = false;
            // 
            // comboBox26
            // 
            this.comboBox26.FormattingEnabled = true;
            this.comboBox26.Location = new System.Drawing.Point(6, 48);
            this.comboBox26.Name = "comboBox26";
            this.comboBox26.Size = new System.Drawing.Size(147, 21);
            this.comboBox26.TabIndex = 24;
            this.comboBox26.Visible = false;
            // 
            // gb_5
            // 
            this.gb_5.Controls.Add(this.comboBox40);
            this.gb_5.Controls.Add(this.comboBox39);
            this.gb_5.Controls.Add(this.comboBox38);
            this.gb_5.Controls.Add(this.comboBox37);
            this.gb_5.Controls.Add(this.comboBox36);
            this.gb_5.Controls.Add(this.comboBox35);
            this.gb_5.Controls.Add(this.comboBox34);
            this.gb_5.Controls.Add(this.comboBox33);
            this.gb_5.Location = new System.Drawing.Point(681, 37);
            this.gb_5.Name = "gb_5";
            this.gb_5.Size = new System.Drawing.Size(160, 244);
            this.gb_5.TabIndex = 9;
            this.gb_5.TabStop = false;
            this.gb_5.Text = "Skupina 5";
            this.gb_5.Visible = false;
            // 
            // comboBox40
            // 
            this.comboBox40.FormattingEnabled = true;
            this.comboBox40.Location = new System.Drawing.Point(6, 209);
            this.comboBox40.Name = "comboBox40";
            this.comboBox40.Size = new System.Drawing.Size(147, 21);
            this.comboBox40.TabIndex = 38;
            this.comboBox40.Visible = false;
            // 
            // comboBox39
            // 
            this.comboBox39.FormattingEnabled = true;
            this.comboBox39.Location = new System.Drawing.Point(6, 182);
            this.comboBox39.Name = "comboBox39";
            this.comboBox39.Size = new System.Drawing.Size(147, 21);
            this.comboBox39.TabIndex = 37;
            this.comboBox39.Visible = false;
            // 
            // comboBox38
            // 
            this.comboBox38.FormattingEnabled = true;
            this.comboBox38.Location = new System.Drawing.Point(6, 155);
            this.comboBox38.Name = "comboBox38";
            this.comboBox38.Size = new System.Drawing.Size(147, 21);
            this.comboBox38.TabIndex = 36;
            this.comboBox38.Visible = false;
            // 
            // comboBox37
            // 
            this.comboBox37.FormattingEnabled = true;
            this.comboBox37.Location = new System.Drawing.Point(6, 128);
            this.comboBox37.Name = "comboBox37";
            this.comboBox37.Size = new System.Drawing.Size(147, 21);
            this.comboBox37.TabIndex = 35;
            this.comboBox37.Visible = false;
            // 
            // comboBox36
            // 
            this.comboBox36.FormattingEnabled = true;
            this.comboBox36.Location = new System.Drawing.Point(6, 101);
            this.comboBox36.Name = "comboBox36";
            this.comboBox36.Size = new System.Drawing.Size(147, 21);
            this.comboBox36.TabIndex = 34;
            this.comboBox36.Visible = false;
            // 
            // comboBox35
            // 
            this.comboBox35.FormattingEnabled = true;
            this.comboBox35.Location = new System.Drawing.Point(6, 74);
            this.comboBox35.Name = "comboBox35";
            this.comboBox35.Size = new System.Drawing.Size(147, 21);
            this.comboBox35.TabIndex = 33;
            this.comboBox35.Visible = false;
            // 
            // comboBox34
            // 
            this.comboBox34.FormattingEnabled = true;
            this.comboBox34.Location = new System.Drawing.Point(6, 47);
            this.comboBox34.Name = "comboBox34";
            this.comboBox34.Size = new System.Drawing.Size(147, 21);
            this.comboBox34.TabIndex = 32;
            this.comboBox34.Visible = false;
            // 
            // comboBox33
            // 
            this.comboBox33.FormattingEnabled = true;
            this.comboBox33.Location = new System.Drawing.Point(6, 20);
            this.comboBox33.Name = "comboBox33";
            this.comboBox33.Size = new System.Drawing.Size(147, 21);
            this.comboBox33.TabIndex = 31;
            this.comboBox33.Visible = false;
            // 
            // gb_6
            // 
            this.gb_6.Controls.Add(this.comboBox48);
            this.gb_6.Controls.Add(this.comboBox47);
            this.gb_6.Controls.Add(this.comboBox46);
            this.gb_6.Controls.Add(this.comboBox45);
            this.gb_6.Controls.Add(this.comboBox44);
            this.gb_6.Controls.Add(this.comboBox43);
            this.gb_6.Controls.Add(this.comboBox42);
            this.gb_6.Controls.Add(this.comboBox41);
            this.gb_6.Location = new System.Drawing.Point(847, 37);
            this.gb_6.Name = "gb_6";
            this.gb_6.Size = new System.Drawing.Size(160, 244);
            this.gb_6.TabIndex = 9;
            this.gb_6.TabStop = false;
            this.gb_6.Text = "Skupina 6";
            this.gb_6.Visible = false;
            // 
            // comboBox48
            // 
            this.comboBox48.FormattingEnabled = true;
            this.comboBox48.Location = new System.Drawing.Point(6, 208);
            this.comboBox48.Name = "comboBox48";
            this.comboBox48.Size = new System.Drawing.Size(147, 21);
            this.comboBox48.TabIndex = 46;
            this.comboBox48.Visible = false;
            // 
            // comboBox47
            // 
            this.comboBox47.FormattingEnabled = true;
            this.comboBox47.Location = new System.Drawing.Point(6, 181);
            this.comboBox47.Name = "comboBox47";
            this.comboBox47.Size = new System.Drawing.Size(147, 21);
            this.comboBox47.TabIndex = 45;
            this.comboBox47.Visible = false;
            // 
            // comboBox46
            // 
            this.comboBox46.FormattingEnabled = true;
            this.comboBox46.Location = new System.Drawing.Point(6, 154);
            this.comboBox46.Name = "comboBox46";
            this.comboBox46.Size = new System.Drawing.Size(147, 21);
            this.comboBox46.TabIndex = 44;
            this.comboBox46.Visible = false;
            // 
            // comboBox45
            // 
            this.comboBox45.FormattingEnabled = true;
            this.comboBox45.Location = new System.Drawing.Point(6, 127);
            this.comboBox45.Name = "comboBox45";
            this.comboBox45.Size = new System.Drawing.Size(147, 21);
            this.comboBox45.TabIndex = 43;
            this.comboBox45.Visible = false;
            // 
            // comboBox44
            // 
            this.comboBox44.FormattingEnabled = true;
            this.comboBox44.Location = new System.Drawing.Point(6, 100);
            this.comboBox44.Name = "comboBox44";
            this.comboBox44.Size = new System.Drawing.Size(147, 21);
            this.comboBox44.TabIndex = 42;
            this.comboBox44.Visible = false;
            // 
            // comboBox43
            // 
            this.comboBox43.FormattingEnabled = true;
            this.comboBox43.Location = new System.Drawing.Point(6, 73);
            this.comboBox43.Name = "comboBox43";
            this.comboBox43.Size = new System.Drawing.Size(147, 21);
            this.comboBox43.TabIndex = 41;
            this.comboBox43.Visible = false;
            // 
            // comboBox42
            // 
            this.comboBox42.FormattingEnabled = true;
            this.comboBox42.Location = new System.Drawing.Point(6, 46);
            this.comboBox42.Name = "comboBox42";
            this.comboBox42.Size = new System.Drawing.Size(147, 21);
            this.comboBox42.TabIndex = 40;
            this.comboBox42.Visible = false;
            // 
            // comboBox41
            // 
            this.comboBox41.FormattingEnabled = true;
            this.comboBox41.Location = new System.Drawing.Point(6, 19);
            this.comboBox41.Name = "comboBox41";
            this.comboBox41.Size = new System.Drawing.Size(147, 21);
            this.comboBox41.TabIndex = 39;
            this.comboBox41.Visible = false;
            // 
            // gb_7
            // 
            this.gb_7.Controls.Add(this.comboBox56);
            this.gb_7.Controls.Add(this.comboBox55);
            this.gb_7.Controls.Add(this.comboBox54);
            this.gb_7.Controls.Add(this.comboBox53);
            this.gb_7.Controls.Add(this.comboBox52);
            this.gb_7.Controls.Add(this.comboBox51);
            this.gb_7.Controls.Add(this.comboBox50);
            this.gb_7.Controls.Add(this.comboBox49);
            this.gb_7.Location = new System.Drawing.Point(17, 316);
            this.gb_7.Name = "gb_7";
            this.gb_7.Size = new System.Drawing.Size(160, 244);
            this.gb_7.TabIndex = 10;
            this.gb_7.TabStop = false;
            this.gb_7.Text = "Skupina 1";
            this.gb_7.Visible = false;
            // 
            // comboBox56
            // 
            this.comboBox56.FormattingEnabled = true;
            this.comboBox56.Location = new System.Drawing.Point(6, 208);
            this.comboBox56.Name = "comboBox56";
            this.comboBox56.Size = new System.Drawing.Size(147, 21);
            this.comboBox56.TabIndex = 54;
            this.comboBox56.Visible = false;
            // 
            // comboBox55
            // 
            this.comboBox55.FormattingEnabled = true;
            this.comboBox55.Location = new System.Drawing.Point(6, 181);
            this.comboBox55.Name = "comboBox55";
            this.comboBox55.Size = new System.Drawing.Size(147, 21);
            this.comboBox55.TabIndex = 53;
            this.comboBox55.Visible = false;
            // 
            // comboBox54
            // 
            this.comboBox54.FormattingEnabled = true;
            this.comboBox54.Location = new System.Drawing.Point(6, 154);
            this.comboBox54.Name = "comboBox54";
            this.comboBox54.Size = new System.Drawing.Size(147, 21);
            this.comboBox54.TabIndex = 52;
            this.comboBox54.Visible = false;
            // 
            // comboBox53
            // 
            this.comboBox53.FormattingEnabled = true;
            this.comboBox53.Location = new System.Drawing.Point(6, 127);
            this.comboBox53.Name = "comboBox53";
            this.comboBox53.Size = new System.Drawing.Size(147, 21);
            this.comboBox53.TabIndex = 51;
            this.comboBox53.Visible = false;
            // 
            // comboBox52
            // 
            this.comboBox52.FormattingEnabled = true;
            this.comboBox52.Location = new System.Drawing.Point(6, 100);
            this.comboBox52.Name = "comboBox52";
            this.comboBox52.Size = new System.Drawing.Size(147, 21);
            this.comboBox52.TabIndex = 50;
            this.comboBox52.Visible = false;
            // 
            // comboBox51
            // 
            this.comboBox51.FormattingEnabled = true;
            this.comboBox51.Location = new System.Drawing.Point(6, 73);
            this.comboBox51.Name = "comboBox51";
            this.comboBox51.Size = new System.Drawing.Size(147, 21);
            this.comboBox51.TabIndex = 49;
            this.comboBox51.Visible = false;
            // 
            // comboBox50
            // 
            this.comboBox50.FormattingEnabled = true;
            this.comboBox50.Location = new System.Drawing.Point(6, 46);
            this.comboBox50.Name = "comboBox50";
            this.comboBox50.Size = new System.Drawing.Size(147, 21);
            this.comboBox50.TabIndex = 48;
            this.comboBox50.Visible = false;
            // 
            // comboBox49
            // 
            this.comboBox49.FormattingEnabled = true;
            this.comboBox49.Location = new System.Drawing.Point(6, 19);
            this.comboBox49.Name = "comboBox49";
            this.comboBox49.Size = new System.Drawing.Size(147, 21);
            this.comboBox49.TabIndex = 47;
            this.comboBox49.Visible = false;
            // 
            // gb_8
            // 
            this.gb_8.Controls.Add(this.comboBox64);
            this.gb_8.Controls.Add(this.comboBox63);
            this.gb_8.Controls.Add(this.comboBox62);
            this.gb_8.Controls.Add(this.comboBox61);
            this.gb_8.Controls.Add(this.comboBox60);
            this.gb_8.Controls.Add(this.comboBox59);
            this.gb_8.Controls.Add(this.comboBox58);
            this.gb_8.Controls.Add(this.comboBox57);
            this.gb_8.Location = new System.Drawing.Point(183, 316);
            this.gb_8.Name = "gb_8";
            this.gb_8.Size = new System.Drawing.Size(160, 244);
            this.gb_8.TabIndex = 10;
            this.gb_8.TabStop = false;
            this.gb_8.Text = "Skupina 2";
            this.gb_8.Visible = false;
            // 
            // comboBox64
            // 
            this.comboBox64.FormattingEnabled = true;
            this.comboBox64.Location = new System.Drawing.Point(6, 208);
            this.comboBox64.Name = "comboBox64";
            this.comboBox64.Size = new System.Drawing.Size(147, 21);
            this.comboBox64.TabIndex = 62;
            this.comboBox64.Visible = false;
            // 
            // comboBox63
            // 
            this.comboBox63.FormattingEnabled = true;
            this.comboBox63.Location = new System.Drawing.Point(6, 181);
            this.comboBox63.Name = "comboBox63";
            this.comboBox63.Size = new System.Drawing.Size(147, 21);
            this.comboBox63.TabIndex = 61;
            this.comboBox63.Visible = false;
            // 
            // comboBox62
            // 
            this.comboBox62.FormattingEnabled = true;
            this.comboBox62.Location = new System.Drawing.Point(6, 154);
            this.comboBox62.Name = "comboBox62";
            this.comboBox62.Size = new System.Drawing.Size(147, 21);
            this.comboBox62.TabIndex = 60;
            this.comboBox62.Visible = false;
            // 
            // comboBox61
            // 
            this.comboBox61.FormattingEnabled = true;
            this.comboBox61.Location = new System.Drawing.Point(6, 127);
            this.comboBox61.Name = "comboBox61";
            this.comboBox61.Size = new System.Drawing.Size(147, 21);
            this.comboBox61.TabIndex = 59;
            this.comboBox61.Visible = false;
            // 
            // comboBox60
            // 
            this.comboBox60.FormattingEnabled = true;
            this.comboBox60.Location = new System.Drawing.Point(6, 100);
            this.comboBox60.Name = "comboBox60";
            this.comboBox60.Size = new System.Drawing.Size(147, 21);
            this.comboBox60.TabIndex = 58;
            this.comboBox60.Visible = false;
            // 
            // comboBox59
            // 
            this.comboBox59.FormattingEnabled = true;
            this.comboBox59.Location = new System.Drawing.Point(6, 73);
            this.comboBox59.Name = "comboBox59";
            this.comboBox59.Size = new System.Drawing.Size(147, 21);
            this.comboBox59.TabIndex = 57;
            this.comboBox59.Visible = false;
            // 
            // comboBox58
            // 
            this.comboBox58.FormattingEnabled = true;
            this.comboBox58.Location = new System.Drawing.Point(6, 46);
            this.comboBox58.Name = "comboBox58";
            this.comboBox58.Size = new System.Drawing.Size(147, 21);
            this.comboBox58.TabIndex = 56;
            this.comboBox58.Visible = false;
            // 
            // comboBox57
            // 
            this.comboBox57.FormattingEnabled = true;
            this.comboBox57.Location = new System.Drawing.Point(6, 19);
            this.comboBox57.Name = "comboBox57";
            this.comboBox57.Size = new System.Drawing.Size(147, 21);
            this.comboBox57.TabIndex = 55;
            this.comboBox57.Visible = false;
            // 
            // gb_9
            // 
            this.gb_9.Controls.Add(this.comboBox72);
            this.gb_9.Controls.Add(this.comboBox71);
            this.gb_9.Controls.Add(this.comboBox70);
            this.gb_9.Controls.Add(this.comboBox69);
            this.gb_9.Controls.Add(this.comboBox68);
            this.gb_9.Controls.Add(this.comboBox67);
            this.gb_9.Controls.Add(this.comboBox66);
            this.gb_9.Controls.Add(this.comboBox65);
            this.gb_9.Location = new System.Drawing.Point(349, 316);
            this.gb_9.Name = "gb_9";
            this.gb_9.Size = new System.Drawing.Size(160, 244);
            this.gb_9.TabIndex = 10;
            this.gb_9.TabStop = false;
            this.gb_9.Text = "Skupina 3";
            this.gb_9.Visible = false;
            // 
            // comboBox72
            // 
            this.comboBox72.FormattingEnabled = true;
            this.comboBox72.Location = new System.Drawing.Point(6, 208);
            this.comboBox72.Name = "comboBox72";
            this.comboBox72.Size = new System.Drawing.Size(147, 21);
            this.comboBox72.TabIndex = 70;
            this.comboBox72.Visible = false;
            // 
            // comboBox71
            // 
            this.comboBox71.FormattingEnabled = true;
            this.comboBox71.Location = new System.Drawing.Point(6, 181);
            this.comboBox71.Name = "comboBox71";
            this.comboBox71.Size = new System.Drawing.Size(147, 21);
            this.comboBox71.TabIndex = 69;
            this.comboBox71.Visible = false;
            // 
            // comboBox70
            // 
            this.comboBox70.FormattingEnabled = true;
            this.comboBox70.Location = new System.Drawing.Point(6, 154);
            this.comboBox70.Name = "comboBox70";
            this.comboBox70.Size = new System.Drawing.Size(147, 21);
            this.comboBox70.TabIndex = 68;
            this.comboBox70.Visible = false;
            // 
            // comboBox69
            // 
            this.comboBox69.FormattingEnabled = true;
            this.comboBox69.Location = new System.Drawing.Point(6, 127);
            this.comboBox69.Name = "comboBox69";
            this.comboBox69.Size = new System.Drawing.Size(147, 21);
            this.comboBox69.TabIndex = 67;
            this.comboBox69.Visible = false;
            // 
            // comboBox68
            // 
            this.comboBox68.FormattingEnabled = true;
            this.comboBox68.Location = new System.Drawing.Point(6, 100);
            this.comboBox68.Name = "comboBox68";
            this.comboBox68.Size = new System.Drawing.Size(147, 21);
            this.comboBox68.TabIndex = 66;
            this.comboBox68.Visible = false;
            // 
            // comboBox67
            // 
            this.comboBox67.FormattingEnabled = true;
            this.comboBox67.Location = new System.Drawing.Point(6, 73);
            this.comboBox67.Name = "comboBox67";
            this.comboBox67.Size = new System.Drawing.Size(147, 21);
            this.comboBox67.TabIndex = 65;
            this.comboBox67.Visible = false;
            // 
            // comboBox66
            // 
            this.comboBox66.FormattingEnabled = true;
            this.comboBox66.Location = new System.Drawing.Point(6, 46);
            this.comboBox66.Name = "comboBox66";
            this.comboBox66.Size = new System.Drawing.Size(147, 21);
            this.comboBox66.TabIndex = 64;
            this.comboBox66.Visible = false;
            // 
            // comboBox65
            // 
            this.comboBox65.FormattingEnabled = true;
            this.comboBox65.Location = new System.Drawing.Point(6, 19);
            this.comboBox65.Name = "comboBox65";
            this.comboBox65.Size = new System.Drawing.Size(147, 21);
            this.comboBox65.TabIndex = 63;
            this.comboBox65.Visible = false;
            // 
            // gb_10
            // 
            this.gb_10.Controls.Add(this.comboBox80);
            this.gb_10.Controls.Add(this.comboBox79);
            this.gb_10.Controls.Add(this.comboBox78);
            this.gb_10.Controls.Add(this.comboBox77);
            this.gb_10.Controls.Add(this.comboBox76);
            this.gb_10.Controls.Add(this.comboBox75);
            this.gb_10.Controls.Add(this.comboBox74);
            this.gb_10.Controls.Add(this.comboBox73);
            this.gb_10.Location = new System.Drawing.Point(515, 316);
            this.gb_10.Name = "gb_10";
            this.gb_10.Size = new System.Drawing.Size(160, 244);
            this.gb_10.TabIndex = 10;
            this.gb_10.TabStop = false;
            this.gb_10.Text = "Skupina 4";
            this.gb_10.Visible = false;
            // 
            // comboBox80
            // 
            this.comboBox80.FormattingEnabled = true;
            this.comboBox80.Location = new System.Drawing.Point(6, 208);
            this.comboBox80.Name = "comboBox80";
            this.comboBox80.Size = new System.Drawing.Size(147, 21);
            this.comboBox80.TabIndex = 78;
            this.comboBox80.Visible = false;
            // 
            // comboBox79
            // 
            this.comboBox79.FormattingEnabled = true;
            this.comboBox79.Location = new System.Drawing.Point(6, 181);
            this.comboBox79.Name = "comboBox79";
            this.comboBox79.Size = new System.Drawing.Size(147, 21);
            this.comboBox79.TabIndex = 77;
            this.comboBox79.Visible = false;
            // 
            // comboBox78
            // 
            this.comboBox78.FormattingEnabled = true;
            this.comboBox78.Location = new System.Drawing.Point(6, 154);
            this.comboBox78.Name = "comboBox78";
            this.comboBox78.Size = new System.Drawing.Size(147, 21);
            this.comboBox78.TabIndex = 76;
            this.comboBox78.Visible = false;
            // 
            // comboBox77
            // 
            this.comboBox77.FormattingEnabled = true;
            this.comboBox77.Location = new System.Drawing.Point(6, 127);
            this.comboBox77.Name = "comboBox77";
            this.comboBox77.Size = new System.Drawing.Size(147, 21);
            this.comboBox77.TabIndex = 75;
            this.comboBox77.Visible = false;
            // 
            // comboBox76
            // 
            this.comboBox76.FormattingEnabled = true;
            this.comboBox76.Location = new System.Drawing.Point(6, 100);
            this.comboBox76.Name = "comboBox76";
            this.comboBox76.Size = new System.Drawing.Size(147, 21);
            this.comboBox76.TabIndex = 74;
            this.comboBox76.Visible = false;
            // 
            // comboBox75
            // 
            this.comboBox75.FormattingEnabled = true;
            this.comboBox75.Location = new System.Drawing.Point(6, 73);
            this.comboBox75.Name = "comboBox75";
            this.comboBox75.Size = new System.Drawing.Size(147, 21);
            this.comboBox75.TabIndex = 73;
            this.comboBox75.Visible = false;
            // 
            // comboBox74
            // 
            this.comboBox74.FormattingEnabled = true;
            this.comboBox74.Location = new System.Drawing.Point(6, 46);
            this.comboBox74.Name = "comboBox74";
            this.comboBox74.Size = new System.Drawing.Size(147, 21);
            this.comboBox74.TabIndex = 72;
            this.comboBox74.Visible = false;
            // 
            // comboBox73
            // 
            this.comboBox73.FormattingEnabled = true;
            this.comboBox73.Location = new System.Drawing.Point(6, 19);
            this.comboBox73.Name = "comboBox73";
            this.comboBox73.Size = new System.Drawing.Size(147, 21);
            this.comboBox73.TabIndex = 71;
            this.comboBox73.Visible = false;
            // 
            // gb_11
            // 
            this.gb_11.Controls.Add(this.comboBox88);
            this.gb_11.Controls.Add(this.comboBox87);
            this.gb_11.Controls.Add(this.comboBox86);
            this.gb_11.Controls.Add(this.comboBox85);
            this.gb_11.Controls.Add(this.comboBox84);
            this.gb_11.Controls.Add(this.comboBox83);
            this.gb_11.Controls.Add(this.comboBox82);
            this.gb_11.Controls.Add(this.comboBox81);
            this.gb_11.Location = new System.Drawing.Point(681, 316);
            this.gb_11.Name = "gb_11";
            this.gb_11.Size = new System.Drawing.Size(160, 244);
            this.gb_11.TabIndex = 10;
            this.gb_11.TabStop = false;
            this.gb_11.Text = "Skupina 5";
            this.gb_11.Visible = false;
            // 
            // comboBox88
            // 
            this.comboBox88.FormattingEnabled = true;
            this.comboBox88.Location = new System.Drawing.Point(6, 208);
            this.comboBox88.Name = "comboBox88";
            this.comboBox88.Size = new System.Drawing.Size(147, 21);
            this.comboBox88.TabIndex = 86;
            this.comboBox88.Visible = false;
            // 
            // comboBox87
            // 
            this.comboBox87.FormattingEnabled = true;
            this.comboBox87.Location = new System.Drawing.Point(6, 181);
            this.comboBox87.Name = "comboBox87";
            this.comboBox87.Size = new System.Drawing.Size(147, 21);
            this.comboBox87.TabIndex = 85;
            this.comboBox87.Visible = false;
            // 
            // comboBox86
            // 
            this.comboBox86.FormattingEnabled = true;
            this.comboBox86.Location = new System.Drawing.Point(6, 154);
            this.comboBox86.Name = "comboBox86";
            this.comboBox86.Size = new System.Drawing.Size(147, 21);
            this.comboBox86.TabIndex = 84;
            this.comboBox86.Visible = false;
            // 
            // comboBox85
            // 
            this.comboBox85.FormattingEnabled = true;
            this.comboBox85.Location = new System.Drawing.Point(6, 127);
            this.comboBox85.Name = "comboBox85";
            this.comboBox85.Size = new System.Drawing.Size(147, 21);
            this.comboBox85.TabIndex = 83;
            this.comboBox85.Visible = false;
            // 
            // comboBox84
            // 
            this.comboBox84.FormattingEnabled = true;
            this.comboBox84.Location = new System.Drawing.Point(6, 100);
            this.comboBox84.Name = "comboBox84";
            this.comboBox84.Size = new System.Drawing.Size(147, 21);
            this.comboBox84.TabIndex = 82;
            this.comboBox84.Visible = false;
            // 
            // comboBox83
            // 
            this.comboBox83.FormattingEnabled = true;
            this.comboBox83.Location = new System.Drawing.Point(6, 73);
            this.comboBox83.Name = "comboBox83";
            this.comboBox83.Size = new System.Drawing.Size(147, 21);
            this.comboBox83.TabIndex = 81;
            this.comboBox83.Visible = false;
            // 
            // comboBox82
            // 
            this.comboBox82.FormattingEnabled = true;
            this.comboBox82.Location = new System.Drawing.Point(6, 46);
            this.comboBox82.Name = "comboBox82";
            this.comboBox82.Size = new System.Drawing.Size(147, 21);
            this.comboBox82.TabIndex = 80;
            this.comboBox82.Visible = false;
            // 
            // comboBox81
            // 
            this.comboBox81.FormattingEnabled = true;
            this.comboBox81.Location = new System.Drawing.Point(6, 19);
            this.comboBox81.Name = "comboBox81";
            this.comboBox81.Size = new System.Drawing.Size(147, 21);
            this.comboBox81.TabIndex = 79;
            this.comboBox81.Visible = false;
            // 
            // gb_12
            // 
            this.gb_12.Controls.Add(this.comboBox96);
            this.gb_12.Controls.Add(this.comboBox95);
            this.gb_12.Controls.Add(this.comboBox94);
            this.gb_12.Controls.Add(this.comboBox93);
            this.gb_12.Controls.Add(this.comboBox92);
            this.gb_12.Controls.Add(this.comboBox91);
            this.gb_12.Controls.Add(this.comboBox90);
            this.gb_12.Controls.Add(this.comboBox89);
            this.gb_12.Location = new System.Drawing.Point(847, 316);
            this.gb_12.Name = "gb_12";
            this.gb_12.Size = new System.Drawing.Size(160, 244);
            this.gb_12.TabIndex = 10;
            this.gb_12.TabStop = false;
            this.gb_12.Text = "Skupina 6";
            this.gb_12.Visible = false;
            // 
            // comboBox96
            // 
            this.comboBox96.FormattingEnabled = true;
            this.comboBox96.Location = new System.Drawing.Point(6, 208);
            this.comboBox96.Name = "comboBox96";
            this.comboBox96.Size = new System.Drawing.Size(147, 21);
            this.comboBox96.TabIndex = 94;
            this.comboBox96.Visible = false;
            // 
            // comboBox95
            // 
            this.comboBox95.FormattingEnabled = true;
            this.comboBox95.Location = new System.Drawing.Point(6, 181);
            this.comboBox95.Name = "comboBox95";
            this.comboBox95.Size = new System.Drawing.Size(147, 21);
            this.comboBox95.TabIndex = 93;
            this.comboBox95.Visible = false;
            // 
            // comboBox94
            // 
            this.comboBox94.FormattingEnabled = true;
            this.comboBox94.Location = new System.Drawing.Point(6, 154);
            this.comboBox94.Name = "comboBox94";
            this.comboBox94.Size = new System.Drawing.Size(147, 21);
            this.comboBox94.TabIndex = 92;
            this.comboBox94.Visible = false;
            // 
            // comboBox93
            // 
            this.comboBox93.FormattingEnabled = true;
            this.comboBox93.Location = new System.Drawing.Point(6, 127);
            this.comboBox93.Name = "comboBox93";
            this.comboBox93.Size = new System.Drawing.Size(147, 21);
            this.comboBox93.TabIndex = 91;
            this.comboBox93.Visible = false;
            // 
            // comboBox92
            // 
            this.comboBox92.FormattingEnabled = true;
            this.comboBox92.Location = new System.Drawing.Point(6, 100);
            this.comboBox92.Name = "comboBox92";
            this.comboBox92.Size = new System.Drawing.Size(147, 21);
            this.comboBox92.TabIndex = 90;
            this.comboBox92.Visible = false;
            // 
            // comboBox91
            // 
            this.comboBox91.FormattingEnabled = true;
            this.comboBox91.Location = new System.Drawing.Point(6, 73);
            this.comboBox91.Name = "comboBox91";
            this.comboBox91.Size = new System.Drawing.Size(147, 21);
            this.comboBox91.TabIndex = 89;
            this.comboBox91.Visible = false;
            // 
            // comboBox90
            // 
            this.comboBox90.FormattingEnabled = true;
            this.comboBox90.Location = new System.Drawing.Point(6, 46);
            this.comboBox90.Name = "comboBox90";
            this.comboBox90.Size = new System.Drawing.Size(147, 21);
            this.comboBox90.TabIndex = 88;
            this.comboBox90.Visible = false;
            // 
            // comboBox89
            // 
            this.comboBox89.FormattingEnabled = true;
            this.comboBox89.Location = new System.Drawing.Point(6, 19);
            this.comboBox89.Name = "comboBox89";
            this.comboBox89.Size = new System.Drawing.Size(147, 21);
            this.comboBox89.TabIndex = 87;
            this.comboBox89.Visible = false;
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(17, 576);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(160, 29);
            this.bt_ok.TabIndex = 11;
            this.bt_ok.Text = "OK";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(183, 576);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(160, 29);
            this.bt_cancel.TabIndex = 12;
            this.bt_cancel.Text = "Cancel";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // GroupSettingsForm
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(1033, 632);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.gb_12);
            this.Controls.Add(this.gb_11);
            this.Controls.Add(this.gb_10);
            this.Controls.Add(this.gb_9);
            this.Controls.Add(this.gb_8);
            this.Controls.Add(this.gb_7);
            this.Controls.Add(this.gb_6);
            this.Controls.Add(this.gb_5);
            this.Controls.Add(this.gb_4);
            this.Controls.Add(this.gb_3);
            this.Controls.Add(this.gb_2);
            this.Controls.Add(this.gb_1);
            this.Controls.Add(this.lb_divB);
            this.Controls.Add(this.lb_divA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "GroupSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GroupSettingsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GroupSettingsForm_FormClosing);
            this.Load += new System.EventHandler(this.GroupSettingsForm_Load);
            this.gb_1.ResumeLayout(false);
            this.gb_2.ResumeLayout(false);
            this.gb_3.ResumeLayout(false);
            this.gb_4.ResumeLayout(false);
            this.gb_5.ResumeLayout(false);
            this.gb_6.ResumeLayout(false);
            this.gb_7.ResumeLayout(false);
            this.gb_8.ResumeLayout(false);
            this.gb_9.ResumeLayout(false);
            this.gb_10.ResumeLayout(false);
            this.gb_11.ResumeLayout(false);
            this.gb_12.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_divA;
        private System.Windows.Forms.Label lb_divB;
        private System.Windows.Forms.GroupBox gb_1;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox gb_2;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.GroupBox gb_3;
        private System.Windows.Forms.ComboBox comboBox24;
        private System.Windows.Forms.ComboBox comboBox23;
        private System.Windows.Forms.ComboBox comboBox22;
        private System.Windows.Forms.ComboBox comboBox21;
        private System.Windows.Forms.ComboBox comboBox20;
        private System.Windows.Forms.ComboBox comboBox19;
        private System.Windows.Forms.ComboBox comboBox18;
        private System.Windows.Forms.ComboBox comboBox17;
        private System.Windows.Forms.GroupBox gb_4;
        private System.Windows.Forms.ComboBox comboBox32;
        private System.Windows.Forms.ComboBox comboBox31;
        private System.Windows.Forms.ComboBox comboBox30;
        private System.Windows.Forms.ComboBox comboBox25;
        private System.Windows.Forms.ComboBox comboBox29;
        private System.Windows.Forms.ComboBox comboBox28;
        private System.Windows.Forms.ComboBox comboBox27;
        private System.Windows.Forms.ComboBox comboBox26;
        private System.Windows.Forms.GroupBox gb_5;
        private System.Windows.Forms.ComboBox comboBox40;
        private System.Windows.Forms.ComboBox comboBox39;
        private System.Windows.Forms.ComboBox comboBox38;
        private System.Windows.Forms.ComboBox comboBox37;
        private System.Windows.Forms.ComboBox comboBox36;
        private System.Windows.Forms.ComboBox comboBox35;
        private System.Windows.Forms.ComboBox comboBox34;
        private System.Windows.Forms.ComboBox comboBox33;
        private System.Windows.Forms.GroupBox gb_6;
        private System.Windows.Forms.ComboBox comboBox48;
        private System.Windows.Forms.ComboBox comboBox47;
        private System.Windows.Forms.ComboBox comboBox46;
        private System.Windows.Forms.ComboBox comboBox45;
        private System.Windows.Forms.ComboBox comboBox44;
        private System.Windows.Forms.ComboBox comboBox43;
        private System.Windows.Forms.ComboBox comboBox42;
        private System.Windows.Forms.ComboBox comboBox41;
        private System.Windows.Forms.GroupBox gb_7;
        private System.Windows.Forms.ComboBox comboBox56;
        private System.Windows.Forms.ComboBox comboBox55;
        private System.Windows.Forms.ComboBox comboBox54;
        private System.Windows.Forms.ComboBox comboBox53;
        private System.Windows.Forms.ComboBox comboBox52;
        private System.Windows.Forms.ComboBox comboBox51;
        private System.Windows.Forms.ComboBox comboBox50;
        private System.Windows.Forms.ComboBox comboBox49;
        private System.Windows.Forms.GroupBox gb_8;
        private System.Windows.Forms.ComboBox comboBox64;
        private System.Windows.Forms.ComboBox comboBox63;
        private System.Windows.Forms.ComboBox comboBox62;
        private System.Windows.Forms.ComboBox comboBox61;
        private System.Windows.Forms.ComboBox comboBox60;
        private System.Windows.Forms.ComboBox comboBox59;
        private System.Windows.Forms.ComboBox comboBox58;
        private System.Windows.Forms.ComboBox comboBox57;
        private System.Windows.Forms.GroupBox gb_9;
        private System.Windows.Forms.ComboBox comboBox72;
        private System.Windows.Forms.ComboBox comboBox71;
        private System.Windows.Forms.ComboBox comboBox70;
        private System.Windows.Forms.ComboBox comboBox69;
        private System.Windows.Forms.ComboBox comboBox68;
        private System.Windows.Forms.ComboBox comboBox67;
        private System.Windows.Forms.ComboBox comboBox66;
        private System.Windows.Forms.ComboBox comboBox65;
        private System.Windows.Forms.GroupBox gb_10;
        private System.Windows.Forms.ComboBox comboBox80;
        private System.Windows.Forms.ComboBox comboBox79;
        private System.Windows.Forms.ComboBox comboBox78;
        private System.Windows.Forms.ComboBox comboBox77;
        private System.Windows.Forms.ComboBox comboBox76;
        private System.Windows.Forms.ComboBox comboBox75;
        private System.Windows.Forms.ComboBox comboBox74;
        private System.Windows.Forms.ComboBox comboBox73;
        private System.Windows.Forms.GroupBox gb_11;
        private System.Windows.Forms.ComboBox comboBox88;
        private System.Windows.Forms.ComboBox comboBox87;
        private System.Windows.Forms.ComboBox comboBox86;
        private System.Windows.Forms.ComboBox comboBox85;
        private System.Windows.Forms.ComboBox comboBox84;
        private System.Windows.Forms.ComboBox comboBox83;
        private System.Windows.Forms.ComboBox comboBox82;
        private System.Windows.Forms.ComboBox comboBox81;
        private System.Windows.Forms.GroupBox gb_12;
        private System.Windows.Forms.ComboBox comboBox96;
        private System.Windows.Forms.ComboBox comboBox95;
        private System.Windows.Forms.ComboBox comboBox94;
        private System.Windows.Forms.ComboBox comboBox93;
        private System.Windows.Forms.ComboBox comboBox92;
        private System.Windows.Forms.ComboBox comboBox91;
        private System.Windows.Forms.ComboBox comboBox90;
        private System.Windows.Forms.ComboBox comboBox89;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;
    }
}
