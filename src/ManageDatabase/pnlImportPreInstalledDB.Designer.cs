namespace CalsaLin.ManageDatabase
{
    partial class pnlImportPreInstalledDB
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTxtComments = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDownloadDB = new System.Windows.Forms.Button();
            this.btnPreInstalled = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            //GroupBox1
            //
            this.GroupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GroupBox1.BackColor = System.Drawing.Color.LightBlue;
            this.GroupBox1.Controls.Add(this.lblTxtComments);
            this.GroupBox1.Controls.Add(this.btnClose);
            this.GroupBox1.Controls.Add(this.btnDownloadDB);
            this.GroupBox1.Controls.Add(this.btnPreInstalled);
            this.GroupBox1.Controls.Add(this.lblHeader);
            this.GroupBox1.Location = new System.Drawing.Point(83, 56);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(722, 321);
            this.GroupBox1.TabIndex = 2;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Install Pre Loaded Database";
            //
            //lblTxtComments
            //
            this.lblTxtComments.AutoSize = true;
            this.lblTxtComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, byte.MinValue);
            this.lblTxtComments.Location = new System.Drawing.Point(60, 74);
            this.lblTxtComments.Name = "lblTxtComments";
            this.lblTxtComments.Size = new System.Drawing.Size(602, 18);
            this.lblTxtComments.TabIndex = 6;
            this.lblTxtComments.Text = "Click on Load Pre-Installed Database to load \\r\\n Click to close the application" +
    ".";
            //
            //btnClose
            //
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnClose.Location = new System.Drawing.Point(453, 205);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 55);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            //btnDownloadDB
            //
            this.btnDownloadDB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDownloadDB.Location = new System.Drawing.Point(285, 205);
            this.btnDownloadDB.Name = "btnDownloadDB";
            this.btnDownloadDB.Size = new System.Drawing.Size(140, 55);
            this.btnDownloadDB.TabIndex = 1;
            this.btnDownloadDB.Text = "Download Database from Internet";
            this.btnDownloadDB.UseVisualStyleBackColor = true;
            this.btnDownloadDB.Visible = false;
            this.btnDownloadDB.Click += new System.EventHandler(this.btnDownloadDB_Click);
            //
            //btnPreInstalled
            //
            this.btnPreInstalled.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPreInstalled.Location = new System.Drawing.Point(108, 205);
            this.btnPreInstalled.Name = "btnPreInstalled";
            this.btnPreInstalled.Size = new System.Drawing.Size(140, 55);
            this.btnPreInstalled.TabIndex = 0;
            this.btnPreInstalled.Text = "Load Pre-Installed Database";
            this.btnPreInstalled.UseVisualStyleBackColor = true;
            this.btnPreInstalled.Click += new System.EventHandler(this.btnPreInstalled_Click);
            //
            //lblHeader
            //
            this.lblHeader.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, byte.MinValue);
            this.lblHeader.ForeColor = System.Drawing.Color.Navy;
            this.lblHeader.Location = new System.Drawing.Point(211, 22);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(300, 25);
            this.lblHeader.TabIndex = 5;
            this.lblHeader.Text = "Use Pre-Installed Database";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //pnlImportPreInstalledDB
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBox1);
            this.Name = "pnlImportPreInstalledDB";
            this.Size = new System.Drawing.Size(889, 433);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Button btnDownloadDB;
        internal System.Windows.Forms.Button btnPreInstalled;
        internal System.Windows.Forms.Label lblHeader;
        internal System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTxtComments;
        #endregion
    }
}
