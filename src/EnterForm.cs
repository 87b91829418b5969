/*
 * Borderless, centered form with a background image and wait cursor.
 */
using System.Windows.Forms;

namespace ZalviBex
{
    public partial class EnterForm : Form
    {
        public EnterForm()
        {
            InitializeComponent();
        }

        
    }
}
