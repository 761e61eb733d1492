namespace MI610ThirdEdition.FormUI {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class UHFSetForm {
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(UHFSetForm));
            this.mBtnCancel = new CCWin.SkinControl.SkinButton();
            this.mBtnOK = new CCWin.SkinControl.SkinButton();
            this.mGroupTagReadinfInterval = new CCWin.SkinControl.SkinGroupBox();
            this.mTextReadInterValTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mLabTagReadingInterval = new System.Windows.Forms.Label();
            this.mGroupTagReadinfInterval.SuspendLayout();
            this.SuspendLayout();
            this.mBtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.mBtnCancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnCancel.DownBack = (Image) manager.GetObject("mBtnCancel.DownBack");
            this.mBtnCancel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnCancel.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.mBtnCancel.ForeColor = System.Drawing.Color.Black;
            this.mBtnCancel.Location = new Point(219, 160);
            this.mBtnCancel.MouseBack = (Image) manager.GetObject("mBtnCancel.MouseBack");
            this.mBtnCancel.Name = "mBtnCancel";
            this.mBtnCancel.NormlBack = (Image) manager.GetObject("mBtnCancel.NormlBack");
            this.mBtnCancel.Size = new Size(100, 33);
            this.mBtnCancel.TabIndex = 6;
            this.mBtnCancel.Text = "Cancel";
            this.mBtnCancel.UseVisualStyleBackColor = false;
            this.mBtnCancel.Click += new EventHandler(this.mBtnCancel_Click);
            this.mBtnOK.BackColor = System.Drawing.Color.Transparent;
            this.mBtnOK.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnOK.DownBack = (Image) manager.GetObject("mBtnOK.DownBack");
            this.mBtnOK.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnOK.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.mBtnOK.ForeColor = System.Drawing.Color.Black;
            this.mBtnOK.Location = new Point(62, 160);
            this.mBtnOK.MouseBack = (Image) manager.GetObject("mBtnOK.MouseBack");
            this.mBtnOK.Name = "mBtnOK";
            this.mBtnOK.NormlBack = (Image) manager.GetObject("mBtnOK.NormlBack");
            this.mBtnOK.Size = new Size(100, 33);
            this.mBtnOK.TabIndex = 5;
            this.mBtnOK.Text = "Set";
            this.mBtnOK.UseVisualStyleBackColor = false;
            this.mBtnOK.Click += new EventHandler(this.mBtnOK_Click);
            this.mGroupTagReadinfInterval.BackColor = System.Drawing.Color.FromArgb(88, 93, 99);
            this.mGroupTagReadinfInterval.BorderColor = System.Drawing.Color.White;
            this.mGroupTagReadinfInterval.Controls.Add(this.mTextReadInterValTime);
            this.mGroupTagReadinfInterval.Controls.Add(this.label11);
            this.mGroupTagReadinfInterval.Controls.Add(this.mLabTagReadingInterval);
            this.mGroupTagReadinfInterval.ForeColor = System.Drawing.Color.White;
            this.mGroupTagReadinfInterval.Location = new Point(62, 43);
            this.mGroupTagReadinfInterval.Name = "mGroupTagReadinfInterval";
            this.mGroupTagReadinfInterval.RectBackColor = System.Drawing.Color.FromArgb(88, 93, 99);
            this.mGroupTagReadinfInterval.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupTagReadinfInterval.Size = new Size(257, 78);
            this.mGroupTagReadinfInterval.TabIndex = 7;
            this.mGroupTagReadinfInterval.TabStop = false;
            this.mGroupTagReadinfInterval.Text = "Take Wway Tag Reading Interval";
            this.mGroupTagReadinfInterval.TitleBorderColor = System.Drawing.Color.Transparent;
            this.mGroupTagReadinfInterval.TitleRectBackColor = System.Drawing.Color.FromArgb(88, 93, 99);
            this.mGroupTagReadinfInterval.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mTextReadInterValTime.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.mTextReadInterValTime.Location = new Point(93, 32);
            this.mTextReadInterValTime.MaxLength = 3;
            this.mTextReadInterValTime.Name = "mTextReadInterValTime";
            this.mTextReadInterValTime.Size = new Size(71, 23);
            this.mTextReadInterValTime.TabIndex = 102;
            this.mTextReadInterValTime.TextAlign = HorizontalAlignment.Center;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(172, 34);
            this.label11.Name = "label11";
            this.label11.Size = new Size(14, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "s";
            this.mLabTagReadingInterval.AutoSize = true;
            this.mLabTagReadingInterval.Location = new Point(53, 35);
            this.mLabTagReadingInterval.Name = "mLabTagReadingInterval";
            this.mLabTagReadingInterval.Size = new Size(36, 17);
            this.mLabTagReadingInterval.TabIndex = 0;
            this.mLabTagReadingInterval.Text = "Time";
            this.mLabTagReadingInterval.TextAlign = ContentAlignment.MiddleRight;
            this.AutoScaleDimensions = new SizeF(7f, 17f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(88, 93, 99);
            this.ClientSize = new Size(386, 222);
            this.Controls.Add(this.mGroupTagReadinfInterval);
            this.Controls.Add(this.mBtnCancel);
            this.Controls.Add(this.mBtnOK);
            this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon) manager.GetObject("$this.Icon");
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UHFSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Configure Parameters";
            this.Load += new EventHandler(this.UHFSetForm_Load);
            this.mGroupTagReadinfInterval.ResumeLayout(false);
            this.mGroupTagReadinfInterval.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}  
