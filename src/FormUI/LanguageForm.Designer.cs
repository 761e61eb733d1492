namespace MI610ThirdEdition.FormUI {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class LanguageForm {
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(LanguageForm));
            this.mComLanguage = new System.Windows.Forms.ComboBox();
            this.mLabLanguage = new System.Windows.Forms.Label();
            base.SuspendLayout();
            this.mComLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mComLanguage.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.mComLanguage.FormattingEnabled = true;
            this.mComLanguage.Location = new Point(0x88, 0x4a);
            this.mComLanguage.Name = "mComLanguage";
            this.mComLanguage.Size = new Size(180, 0x1c);
            this.mComLanguage.TabIndex = 0;
            this.mComLanguage.SelectedIndexChanged += new EventHandler(this.mComLanguage_SelectedIndexChanged);
            this.mLabLanguage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.mLabLanguage.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.mLabLanguage.ForeColor = System.Drawing.Color.White;
            this.mLabLanguage.Location = new Point(3, 0x4d);
            this.mLabLanguage.Name = "mLabLanguage";
            this.mLabLanguage.Size = new Size(0x7f, 20);
            this.mLabLanguage.TabIndex = 1;
            this.mLabLanguage.Text = "Language";
            this.mLabLanguage.TextAlign = ContentAlignment.MiddleRight;
            base.AutoScaleDimensions = new SizeF(7f, 17f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0x58, 0x5d, 0x63);
            base.ClientSize = new Size(0x194, 0xb0);
            base.Controls.Add(this.mLabLanguage);
            base.Controls.Add(this.mComLanguage);
            base.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Margin = new Padding(3, 4, 3, 4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "LanguageForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LanguageForm";
            base.Load += new EventHandler(this.LanguageForm_Load);
            base.ResumeLayout(false);
        }
    }
}   
