namespace ZalriLor
{
    partial class frmEULA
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
            this.lblEULA = new System.Windows.Forms.Label();
            this.txtEULA = new System.Windows.Forms.TextBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnDecline = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblEULA
            // 
            this.lblEULA.AutoSize = true;
            this.lblEULA.Location = new System.Drawing.Point(12, 9);
            this.lblEULA.Name = "lblEULA";
            this.lblEULA.Size = new System.Drawing.Size(330, 13);
            this.lblEULA.TabIndex = 0;
            this.lblEULA.Text = "Please read the following licence agreement before using the program.";
            // 
            // txtEULA
            // 
            this.txtEULA.Location = new System.Drawing.Point(15, 30);
            this.txtEULA.Multiline = true;
            this.txtEULA.Name = "txtEULA";
            this.txtEULA.ReadOnly = true;
            this.txtEULA.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEULA.Size = new System.Drawing.Size(442, 250);
            this.txtEULA.TabIndex = 1;
            this.txtEULA.TabStop = false;
            this.txtEULA.Text = "LICENCE AGREEMENT - File Splitter v1.0 (Telvator Data Tools)\r\n\r\n" +
                "1. You may install and use this program on any number of computers, free of charge.\r\n\r\n" +
                "2. You may copy and hand on the program unchanged, together with this agreement. You may not sell it.\r\n\r\n" +
                "3. The program writes new files beside the file you split or into the folder you choose. Files with the same names are overwritten. Keep copies of data that matters to you.\r\n\r\n" +
                "4. The program is provided \"as is\", without warranty of any kind. The author is not liable for any loss or damage that comes from its use.\r\n\r\n" +
                "5. If you do not accept these terms, choose \"I Decline\" and the program will close.";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(301, 290);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Text = "I &Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnDecline
            // 
            this.btnDecline.Location = new System.Drawing.Point(382, 290);
            this.btnDecline.Name = "btnDecline";
            this.btnDecline.Size = new System.Drawing.Size(75, 23);
            this.btnDecline.TabIndex = 3;
            this.btnDecline.Text = "I &Decline";
            this.btnDecline.UseVisualStyleBackColor = true;
            this.btnDecline.Click += new System.EventHandler(this.btnDecline_Click);
            // 
            // frmEULA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 325);
            this.Controls.Add(this.btnDecline);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.txtEULA);
            this.Controls.Add(this.lblEULA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEULA";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Licence Agreement";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEULA;
        private System.Windows.Forms.TextBox txtEULA;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnDecline;
    }
}
