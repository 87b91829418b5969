using System.Drawing;
using System.Windows.Forms;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// 报表打印: the report page. MainForm's PrintPage handler fills these controls from the main
    /// window, shows the form, draws it onto the page with DrawToBitmap and closes it.
    /// That handler draws pcbfslt and label18 once more over the page, 31 px right and 10 px
    /// lower than where the page puts them; label18 (the density table's caption) is therefore
    /// hidden on the form and placed so that this second drawing lands above the table.
    /// </summary>
    public partial class PrintPageForm : Form
    {
        public PrintPageForm()
        {
            InitializeComponent();
            // The print handler draws pcbfslt.Image over the page a second time and needs an
            // image; no art for this strip exists, so it is a blank (transparent) placeholder.
            pcbfslt.Image = new Bitmap(pcbfslt.Width, pcbfslt.Height);
        }

        /// <summary>
        /// The page as the print handler draws it. Mono's Control.DrawToBitmap paints the control
        /// alone, without its children, so every control of the page is drawn over it again at its
        /// own place; where the children are already painted this gives the same pixels.
        /// </summary>
        public new void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds)
        {
            base.DrawToBitmap(bitmap, targetBounds);
            drawChildren(this, bitmap, targetBounds.Location);
        }

        private static void drawChildren(Control parent, Bitmap bitmap, Point origin)
        {
            for (int i = parent.Controls.Count - 1; i >= 0; i--)
            {
                Control control = parent.Controls[i];
                if (control.Visible)
                {
                    Point at = new Point(origin.X + control.Left, origin.Y + control.Top);
                    control.DrawToBitmap(bitmap, new Rectangle(at, control.Size));
                    drawChildren(control, bitmap, at);
                }
            }
        }
    }
}
