using System.Windows.Forms;

namespace ZalviBex.userControl
{
    /// <summary>
    /// One labelled factor field: a caption, a hidden key that names the entry in the stored
    /// setting text, and the value the user edits.
    /// </summary>
    public partial class signText : UserControl
    {
        private string jtfName = "";

        public signText()
        {
            InitializeComponent();
        }

        public void setJTFText(string text)
        {
            labelText.Text = text;
        }

        public void setJTFName(string name)
        {
            jtfName = name;
        }

        public string getJTFName()
        {
            return jtfName;
        }

        public void setJTFValue(string value)
        {
            textBoxValue.Text = value;
        }

        public string getJTFValue()
        {
            return textBoxValue.Text.Trim();
        }
    }
}
