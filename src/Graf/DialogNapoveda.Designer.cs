namespace DiplomovaPrace
{
    partial class DialogNapoveda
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
            this.zavritButton = new System.Windows.Forms.Button();
            this.heslaListBox = new System.Windows.Forms.ListBox();
            this.hesloTextBox = new System.Windows.Forms.TextBox();
            this.napovedaRichTextBox = new System.Windows.Forms.RichTextBox();
            this.ulozButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // zavritButton
            // 
            this.zavritButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zavritButton.Location = new System.Drawing.Point(656, 408);
            this.zavritButton.Name = "zavritButton";
            this.zavritButton.Size = new System.Drawing.Size(75, 23);
            this.zavritButton.TabIndex = 0;
            this.zavritButton.Text = "Zavřít";
            this.zavritButton.UseVisualStyleBackColor = true;
            this.zavritButton.Click += new System.EventHandler(this.zavritButton_Click);
            // 
            // heslaListBox
            // 
            this.heslaListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.heslaListBox.FormattingEnabled = true;
            this.heslaListBox.Location = new System.Drawing.Point(12, 38);
            this.heslaListBox.Name = "heslaListBox";
            this.heslaListBox.Size = new System.Drawing.Size(146, 394);
            this.heslaListBox.TabIndex = 1;
            this.heslaListBox.SelectedIndexChanged += new System.EventHandler(this.heslaListBox_SelectedIndexChanged);
            // 
            // hesloTextBox
            // 
            this.hesloTextBox.Location = new System.Drawing.Point(12, 12);
            this.hesloTextBox.Name = "hesloTextBox";
            this.hesloTextBox.Size = new System.Drawing.Size(146, 20);
            this.hesloTextBox.TabIndex = 2;
            // 
            // napovedaRichTextBox
            // 
            this.napovedaRichTextBox.Location = new System.Drawing.Point(164, 38);
            this.napovedaRichTextBox.Name = "napovedaRichTextBox";
            this.napovedaRichTextBox.Size = new System.Drawing.Size(567, 365);
            this.napovedaRichTextBox.TabIndex = 3;
            this.napovedaRichTextBox.Text = "";
            // 
            // ulozButton
            // 
            this.ulozButton.Location = new System.Drawing.Point(577, 408);
            this.ulozButton.Name = "ulozButton";
            this.ulozButton.Size = new System.Drawing.Size(75, 23);
            this.ulozButton.TabIndex = 4;
            this.ulozButton.Text = "Ulož";
            this.ulozButton.UseVisualStyleBackColor = true;
            this.ulozButton.Visible = false;
            this.ulozButton.Click += new System.EventHandler(this.ulozButton_Click);
            // 
            // DialogNapoveda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 438);
            this.Controls.Add(this.ulozButton);
            this.Controls.Add(this.napovedaRichTextBox);
            this.Controls.Add(this.hesloTextBox);
            this.Controls.Add(this.heslaListBox);
            this.Controls.Add(this.zavritButton);
            this.Name = "DialogNapoveda";
            this.Text = "Nápověda";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DialogNapoveda_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button zavritButton;
        private System.Windows.Forms.ListBox heslaListBox;
        private System.Windows.Forms.TextBox hesloTextBox;
        private System.Windows.Forms.RichTextBox napovedaRichTextBox;
        private System.Windows.Forms.Button ulozButton;
    }
}
