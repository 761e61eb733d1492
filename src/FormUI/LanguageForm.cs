/*
 * Shows a small dialog whose drop-down lists the available languages and preselects the one
 * matching the code passed to the constructor. The constructor only stores that code. The list is
 * filled and translated in the Load handler, and the mIsInit flag makes the selection handler
 * ignore the change that this setup causes. A later pick by the user asks for confirmation before
 * storing the new code through MulitLanguages.SetLanguage and ending the dialog with OK.
 */
namespace MI610ThirdEdition.FormUI {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class LanguageForm : Form {
        private string mCurrentLangugeSetting;
        private IContainer components = null;
        /// <summary>
        /// True only while InitUI fills and preselects the combo box, so the SelectedIndexChanged
        /// raised by that setup does nothing.
        /// </summary>
        private bool mIsInit;
        private ComboBox mComLanguage;
        private Label mLabLanguage;

        public LanguageForm(string currentLangugeSetting) {
            this.InitializeComponent();
            this.mCurrentLangugeSetting = currentLangugeSetting;
        }

        private void InitUI() {
            this.mIsInit = true;
            // The item order fixes the indices used below: 0 is cn, 1 is en, 2 is other and 3 is
            // the unknown entry.
            object[] items = new object[] { "简体中文", "English", MulitLanguages.LANGUAGE_OTHER, "Unkonw" };
            this.mComLanguage.Items.AddRange(items);
            switch (this.mCurrentLangugeSetting) {
                case "en":
                    this.mComLanguage.SelectedIndex = 1;
                    break;

                case "cn":
                    this.mComLanguage.SelectedIndex = 0;
                    break;

                case "other":
                    this.mComLanguage.SelectedIndex = 2;
                    break;

                // Any other code, including null, falls through to index 3.
                default:
                    this.mComLanguage.SelectedIndex = 3;
                    break;
            }
            this.Text = MulitLanguages.LANGUAGE_TITLE;
            this.mLabLanguage.Text = MulitLanguages.LANGUAGE_LABEL;
            this.mIsInit = false;
        }

        private void LanguageForm_Load(object sender, EventArgs e) {
            this.InitUI();
        }

        private void mComLanguage_SelectedIndexChanged(object sender, EventArgs e) {
            if (!this.mIsInit) {
                // Index 3 has no language code to store, so only a message is shown.
                if (this.mComLanguage.SelectedIndex == 3) {
                    MessageBox.Show(MulitLanguages.MESSAGE_UNKNOW_LANGUAGE_NOSET);
                } else {
                    DialogResult result = MessageBox.Show(MulitLanguages.MESSAGE_CHANGE_LANGUAGE_TIPS, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    // Only an OK answer applies the choice. After Cancel the combo box keeps the
                    // new selection, but nothing is stored.
                    if (result != DialogResult.Cancel) {
                        switch (this.mComLanguage.SelectedIndex) {
                            case 0:
                                MulitLanguages.SetLanguage("cn");
                                break;

                            case 1:
                                MulitLanguages.SetLanguage("en");
                                break;

                            case 2:
                                MulitLanguages.SetLanguage("other");
                                break;
                        }
                        // Closes the modal dialog and tells the caller that a language was stored.
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
        }
    }
}
