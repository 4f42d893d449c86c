namespace DiplomovaPrace
{
    partial class DatabaseAdministrationForm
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
            this.lv_teamList = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.bt_adminDelete = new System.Windows.Forms.Button();
            this.bt_adminEdit = new System.Windows.Forms.Button();
            this.bt_adminSave = new System.Windows.Forms.Button();
            this.bt_adminNew = new System.Windows.Forms.Button();
            this.tb_adminPlayer4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_adminPlayer3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_adminPlayer2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_adminPlayer1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_adminName = new System.Windows.Forms.TextBox();
            this.lb_AdminName = new System.Windows.Forms.Label();
            this.bt_pdfLineUp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Správa družstev";
            // 
            // lv_teamList
            // 
            this.lv_teamList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_teamList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lv_teamList.FullRowSelect = true;
            this.lv_teamList.GridLines = true;
            this.lv_teamList.Location = new System.Drawing.Point(16, 34);
            this.lv_teamList.MultiSelect = false;
            this.lv_teamList.Name = "lv_teamList";
            this.lv_teamList.Size = new System.Drawing.Size(804, 278);
            this.lv_teamList.TabIndex = 1;
            this.lv_teamList.UseCompatibleStateImageBehavior = false;
            this.lv_teamList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Název";
            this.columnHeader1.Width = 193;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "1.Hráč";
            this.columnHeader2.Width = 147;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "2. hráč";
            this.columnHeader3.Width = 147;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "3. Hráč";
            this.columnHeader4.Width = 147;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "4.Hráč";
            this.columnHeader5.Width = 147;
            // 
            // bt_adminDelete
            // 
            this.bt_adminDelete.Location = new System.Drawing.Point(448, 341);
            this.bt_adminDelete.Name = "bt_adminDelete";
            this.bt_adminDelete.Size = new System.Drawing.Size(75, 23);
            this.bt_adminDelete.TabIndex = 27;
            this.bt_adminDelete.Text = "Smaž";
            this.bt_adminDelete.UseVisualStyleBackColor = true;
            this.bt_adminDelete.Click += new System.EventHandler(this.bt_adminDelete_Click);
            // 
            // bt_adminEdit
            // 
            this.bt_adminEdit.Location = new System.Drawing.Point(367, 341);
            this.bt_adminEdit.Name = "bt_adminEdit";
            this.bt_adminEdit.Size = new System.Drawing.Size(75, 23);
            this.bt_adminEdit.TabIndex = 26;
            this.bt_adminEdit.Text = "Změň";
            this.bt_adminEdit.UseVisualStyleBackColor = true;
            this.bt_adminEdit.Click += new System.EventHandler(this.bt_adminEdit_Click);
            // 
            // bt_adminSave
            // 
            this.bt_adminSave.Location = new System.Drawing.Point(383, 542);
            this.bt_adminSave.Name = "bt_adminSave";
            this.bt_adminSave.Size = new System.Drawing.Size(75, 23);
            this.bt_adminSave.TabIndex = 24;
            this.bt_adminSave.Text = "Ulož";
            this.bt_adminSave.UseVisualStyleBackColor = true;
            this.bt_adminSave.Click += new System.EventHandler(this.bt_adminSave_Click);
            // 
            // bt_adminNew
            // 
            this.bt_adminNew.Location = new System.Drawing.Point(286, 341);
            this.bt_adminNew.Name = "bt_adminNew";
            this.bt_adminNew.Size = new System.Drawing.Size(75, 23);
            this.bt_adminNew.TabIndex = 25;
            this.bt_adminNew.Text = "Nový";
            this.bt_adminNew.UseVisualStyleBackColor = true;
            this.bt_adminNew.Click += new System.EventHandler(this.bt_adminNew_Click);
            // 
            // tb_adminPlayer4
            // 
            this.tb_adminPlayer4.Location = new System.Drawing.Point(368, 506);
            this.tb_adminPlayer4.Name = "tb_adminPlayer4";
            this.tb_adminPlayer4.Size = new System.Drawing.Size(100, 20);
            this.tb_adminPlayer4.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(324, 509);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "Hráč 4";
            // 
            // tb_adminPlayer3
            // 
            this.tb_adminPlayer3.Location = new System.Drawing.Point(368, 480);
            this.tb_adminPlayer3.Name = "tb_adminPlayer3";
            this.tb_adminPlayer3.Size = new System.Drawing.Size(100, 20);
            this.tb_adminPlayer3.TabIndex = 22;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(324, 483);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "Hráč 3";
            // 
            // tb_adminPlayer2
            // 
            this.tb_adminPlayer2.Location = new System.Drawing.Point(368, 454);
            this.tb_adminPlayer2.Name = "tb_adminPlayer2";
            this.tb_adminPlayer2.Size = new System.Drawing.Size(100, 20);
            this.tb_adminPlayer2.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(324, 457);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 30;
            this.label3.Text = "Hráč 2";
            // 
            // tb_adminPlayer1
            // 
            this.tb_adminPlayer1.Location = new System.Drawing.Point(368, 428);
            this.tb_adminPlayer1.Name = "tb_adminPlayer1";
            this.tb_adminPlayer1.Size = new System.Drawing.Size(100, 20);
            this.tb_adminPlayer1.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(324, 431);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Hráč 1";
            // 
            // tb_adminName
            // 
            this.tb_adminName.Location = new System.Drawing.Point(368, 386);
            this.tb_adminName.Name = "tb_adminName";
            this.tb_adminName.Size = new System.Drawing.Size(100, 20);
            this.tb_adminName.TabIndex = 19;
            // 
            // lb_AdminName
            // 
            this.lb_AdminName.AutoSize = true;
            this.lb_AdminName.Location = new System.Drawing.Point(324, 389);
            this.lb_AdminName.Name = "lb_AdminName";
            this.lb_AdminName.Size = new System.Drawing.Size(38, 13);
            this.lb_AdminName.TabIndex = 28;
            this.lb_AdminName.Text = "Název";
            // 
            // bt_pdfLineUp
            // 
            this.bt_pdfLineUp.Location = new System.Drawing.Point(686, 566);
            this.bt_pdfLineUp.Name = "bt_pdfLineUp";
            this.bt_pdfLineUp.Size = new System.Drawing.Size(134, 23);
            this.bt_pdfLineUp.TabIndex = 33;
            this.bt_pdfLineUp.Text = "PDF soupisky";
            this.bt_pdfLineUp.UseVisualStyleBackColor = true;
            this.bt_pdfLineUp.Click += new System.EventHandler(this.bt_pdfLineUp_Click);
            // 
            // DatabaseAdministrationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 601);
            this.Controls.Add(this.bt_pdfLineUp);
            this.Controls.Add(this.bt_adminDelete);
            this.Controls.Add(this.bt_adminEdit);
            this.Controls.Add(this.bt_adminSave);
            this.Controls.Add(this.bt_adminNew);
            this.Controls.Add(this.tb_adminPlayer4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb_adminPlayer3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_adminPlayer2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_adminPlayer1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_adminName);
            this.Controls.Add(this.lb_AdminName);
            this.Controls.Add(this.lv_teamList);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "DatabaseAdministrationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DatabaseAdministrationForm";
            this.Load += new System.EventHandler(this.DatabaseAdministrationForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lv_teamList;
        private System.Windows.Forms.Button bt_adminDelete;
        private System.Windows.Forms.Button bt_adminEdit;
        private System.Windows.Forms.Button bt_adminSave;
        private System.Windows.Forms.Button bt_adminNew;
        private System.Windows.Forms.TextBox tb_adminPlayer4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_adminPlayer3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_adminPlayer2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_adminPlayer1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_adminName;
        private System.Windows.Forms.Label lb_AdminName;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button bt_pdfLineUp;
    }
}
