/*
 * Lets the user pick a language from getData's list, save its ID, and then reload the program's
 * texts. The constructor preselects the current language, and save must persist the setting before
 * the texts are reloaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalviBex.dataBean;

namespace ZalviBex.SystemSet
{
    /// <summary>
    /// 语言设置: stores MainForm_Language and re-texts the program through LangugeText.
    /// </summary>
    public partial class frmLanguageSetting : Form
    {
        public frmLanguageSetting()
        {
            InitializeComponent();
            this.comboBoxLanguage.Items.AddRange(getData.getLanguageList().ToArray());
            int current = getData.getCurrentLanguage();
            foreach (KeyValueBean kvb in this.comboBoxLanguage.Items)
            {
                // The unboxing cast requires the ID to be stored as an int. If no item matches,
                // nothing is selected and save returns false.
                if ((int)kvb.getValueByKey("ID") == current)
                {
                    this.comboBoxLanguage.SelectedItem = kvb;
                }
            }
            setLanguage();
        }

        private void setLanguage()
        {
            this.labelLanguage.Text = LangugeText.SystemInfoBase_label2;
            this.buttonSave.Text = LangugeText.SystemInfoBase_Save;
        }

        /// <summary>
        /// Saves the chosen language, then reloads every text and re-texts the main window.
        /// </summary>
        internal bool save()
        {
            KeyValueBean kvb = (KeyValueBean)this.comboBoxLanguage.SelectedItem;
            if (kvb == null)
            {
                return false;
            }
            Dictionary<int, string> list = new Dictionary<int, string>();
            list[SystemSetDataProperty.MainForm_Language] = kvb.getValueByKey("ID").ToString();
            // On a failed save nothing is reloaded, so the texts stay in the old language.
            if (!SystemSetDataProperty.saveData(list))
            {
                return false;
            }
            // reSetLanguage runs before setLanguage, so this window's labels pick up the new
            // texts.
            LangugeText.reSetLanguage();
            setLanguage();
            return true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (save())
            {
                MessageBox.Show(LangugeText.otherForm_str129);
                this.Close();
            }
            else
            {
                MessageBox.Show(LangugeText.otherForm_str134);
            }
        }
    }
}
