namespace MI610ThirdEdition.FormUI
{
    partial class UpgradeForm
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
            this.mGroupFirmData = new CCWin.SkinControl.SkinGroupBox();
            this.mLabFilePath = new System.Windows.Forms.Label();
            this.mLabFilePathValue = new System.Windows.Forms.Label();
            this.mLabFileSize = new System.Windows.Forms.Label();
            this.mLabFileSizeValue = new System.Windows.Forms.Label();
            this.mBtnOpenFile = new CCWin.SkinControl.SkinButton();
            this.mBtnStart = new CCWin.SkinControl.SkinButton();
            this.mGroupFirmData.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupFirmData
            // 
            this.mGroupFirmData.Controls.Add(this.mLabFilePath);
            this.mGroupFirmData.Controls.Add(this.mLabFilePathValue);
            this.mGroupFirmData.Controls.Add(this.mLabFileSize);
            this.mGroupFirmData.Controls.Add(this.mLabFileSizeValue);
            this.mGroupFirmData.ForeColor = System.Drawing.Color.White;
            this.mGroupFirmData.Location = new System.Drawing.Point(12, 12);
            this.mGroupFirmData.Name = "mGroupFirmData";
            this.mGroupFirmData.Size = new System.Drawing.Size(460, 90);
            this.mGroupFirmData.TabIndex = 0;
            this.mGroupFirmData.TabStop = false;
            this.mGroupFirmData.Text = "Firmware Data";
            // 
            // mLabFilePath
            // 
            this.mLabFilePath.Location = new System.Drawing.Point(10, 25);
            this.mLabFilePath.Name = "mLabFilePath";
            this.mLabFilePath.Size = new System.Drawing.Size(90, 20);
            this.mLabFilePath.TabIndex = 0;
            this.mLabFilePath.Text = "File Path";
            // 
            // mLabFilePathValue
            // 
            this.mLabFilePathValue.Location = new System.Drawing.Point(100, 25);
            this.mLabFilePathValue.Name = "mLabFilePathValue";
            this.mLabFilePathValue.Size = new System.Drawing.Size(350, 20);
            this.mLabFilePathValue.TabIndex = 1;
            // 
            // mLabFileSize
            // 
            this.mLabFileSize.Location = new System.Drawing.Point(10, 55);
            this.mLabFileSize.Name = "mLabFileSize";
            this.mLabFileSize.Size = new System.Drawing.Size(90, 20);
            this.mLabFileSize.TabIndex = 2;
            this.mLabFileSize.Text = "File Size";
            // 
            // mLabFileSizeValue
            // 
            this.mLabFileSizeValue.Location = new System.Drawing.Point(100, 55);
            this.mLabFileSizeValue.Name = "mLabFileSizeValue";
            this.mLabFileSizeValue.Size = new System.Drawing.Size(350, 20);
            this.mLabFileSizeValue.TabIndex = 3;
            // 
            // mBtnOpenFile
            // 
            this.mBtnOpenFile.Location = new System.Drawing.Point(100, 115);
            this.mBtnOpenFile.Name = "mBtnOpenFile";
            this.mBtnOpenFile.Size = new System.Drawing.Size(110, 32);
            this.mBtnOpenFile.TabIndex = 1;
            this.mBtnOpenFile.Text = "Open File";
            this.mBtnOpenFile.Click += new System.EventHandler(this.mBtnOpenFile_Click);
            // 
            // mBtnStart
            // 
            this.mBtnStart.Location = new System.Drawing.Point(270, 115);
            this.mBtnStart.Name = "mBtnStart";
            this.mBtnStart.Size = new System.Drawing.Size(110, 32);
            this.mBtnStart.TabIndex = 2;
            this.mBtnStart.Text = "Start";
            this.mBtnStart.Click += new System.EventHandler(this.mBtnStart_Click);
            // 
            // UpgradeForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(88, 93, 99);
            this.ClientSize = new System.Drawing.Size(484, 161);
            this.Controls.Add(this.mGroupFirmData);
            this.Controls.Add(this.mBtnOpenFile);
            this.Controls.Add(this.mBtnStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpgradeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UpgradeForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpgradeForm_FormClosing);
            this.mGroupFirmData.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinGroupBox mGroupFirmData;
        private System.Windows.Forms.Label mLabFilePath;
        private System.Windows.Forms.Label mLabFilePathValue;
        private System.Windows.Forms.Label mLabFileSize;
        private System.Windows.Forms.Label mLabFileSizeValue;
        private CCWin.SkinControl.SkinButton mBtnOpenFile;
        private CCWin.SkinControl.SkinButton mBtnStart;
    }
}
