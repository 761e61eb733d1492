namespace MI610ThirdEdition.Dialog
{
    partial class AboutForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mLabSoftwareName = new System.Windows.Forms.Label();
            this.mLabVersion = new System.Windows.Forms.Label();
            this.mBtnOK = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // mLabSoftwareName
            // 
            this.mLabSoftwareName.ForeColor = System.Drawing.Color.White;
            this.mLabSoftwareName.Location = new System.Drawing.Point(12, 20);
            this.mLabSoftwareName.Name = "mLabSoftwareName";
            this.mLabSoftwareName.Size = new System.Drawing.Size(300, 20);
            this.mLabSoftwareName.TabIndex = 0;
            this.mLabSoftwareName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mLabVersion
            // 
            this.mLabVersion.ForeColor = System.Drawing.Color.White;
            this.mLabVersion.Location = new System.Drawing.Point(12, 50);
            this.mLabVersion.Name = "mLabVersion";
            this.mLabVersion.Size = new System.Drawing.Size(300, 20);
            this.mLabVersion.TabIndex = 1;
            this.mLabVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mBtnOK
            // 
            this.mBtnOK.Location = new System.Drawing.Point(122, 85);
            this.mBtnOK.Name = "mBtnOK";
            this.mBtnOK.Size = new System.Drawing.Size(80, 30);
            this.mBtnOK.TabIndex = 2;
            this.mBtnOK.Text = "OK";
            this.mBtnOK.Click += new System.EventHandler(this.mBtnOK_Click);
            // 
            // AboutForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(88, 93, 99);
            this.ClientSize = new System.Drawing.Size(324, 131);
            this.Controls.Add(this.mLabSoftwareName);
            this.Controls.Add(this.mLabVersion);
            this.Controls.Add(this.mBtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label mLabSoftwareName;
        private System.Windows.Forms.Label mLabVersion;
        private CCWin.SkinControl.SkinButton mBtnOK;
    }
}
