using System;
using System.Windows.Forms;

namespace MI610ThirdEdition.Dialog
{
    /// <summary>
    /// Shows the software name and version.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            // The title comes from the localized strings. The name and version come from the
            // project resources.
            this.Text = MulitLanguages.RMENU_ABOUT;
            mLabSoftwareName.Text = MI610ThirdEdition.Properties.Resources.mStrSoftwareName;
            mLabVersion.Text = MI610ThirdEdition.Properties.Resources.mStrVersion;
        }

        private void mBtnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
