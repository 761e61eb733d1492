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
            this.SuspendLayout();
            this.mComLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mComLanguage.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.mComLanguage.FormattingEnabled = true;
            this.mComLanguage.Location = new Point(136, 74);
            this.mComLanguage.Name = "mComLanguage";
            this.mComLanguage.Size = new Size(180, 28);
            this.mComLanguage.TabIndex = 0;
            this.mComLanguage.SelectedIndexChanged += new EventHandler(this.mComLanguage_SelectedIndexChanged);
            this.mLabLanguage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.mLabLanguage.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.mLabLanguage.ForeColor = System.Drawing.Color.White;
            this.mLabLanguage.Location = new Point(3, 77);
            this.mLabLanguage.Name = "mLabLanguage";
            this.mLabLanguage.Size = new Size(127, 20);
            this.mLabLanguage.TabIndex = 1;
            this.mLabLanguage.Text = "Language";
            this.mLabLanguage.TextAlign = ContentAlignment.MiddleRight;
            this.AutoScaleDimensions = new SizeF(7f, 17f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(88, 93, 99);
            this.ClientSize = new Size(404, 176);
            this.Controls.Add(this.mLabLanguage);
            this.Controls.Add(this.mComLanguage);
            this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon) manager.GetObject("$this.Icon");
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanguageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LanguageForm";
            this.Load += new EventHandler(this.LanguageForm_Load);
            this.ResumeLayout(false);
        }
    }
}   
