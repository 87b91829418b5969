/*
 * Checks what the main window and its helper windows draw or compute: a pasted spectrum turning
 * into the standard's Lab, the ink usage window's arithmetic, and whether printed or shown grids
 * hold text. Pixel checks render the print handler or a grid into a bitmap. They then count pixels
 * darker than a fixed threshold inside a cell rectangle taken from the grid's own layout. The
 * constructor reloads the static data before every test, because xUnit builds a new instance for
 * each test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalviBex.dataBean;
using ZalviBex.OperationForm;

namespace ZalviBex.Tests
{
    [Collection("MainWindow")]
    public class Forms3Tests
    {
        public Forms3Tests()
        {
            InitData.initAllStaticData();
        }

        /// <summary>
        /// Searches the whole control tree; a missing name throws at [0] rather than returning
        /// null.
        /// </summary>
        private static string text(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0].Text;
        }

        [Fact]
        public void PastedSpectrumBecomesTheStandardsLab()
        {
            // Created first; the pasted standard's Lab is read back from this window's boxes.
            MainForm main = new MainForm();
            ShouDongShuRuGuangPu paste = new ShouDongShuRuGuangPu { isRefeenceData = true };
            // A flat 50 % in percent, split by tabs, a line end and spaces: a neutral grey, L* 76.07.
            paste.Controls["textBoxRemission"].Text = String.Join("\t", Enumerable.Repeat("50", 16)) + "\r\n" + String.Join(" ", Enumerable.Repeat("50", 15));
            paste.Show();
            ((Button)paste.Controls["buttonOK"]).PerformClick();

            Assert.Equal(76.07, double.Parse(text(main, "stande_l_textBox")), 2);
            Assert.Equal(0, double.Parse(text(main, "stande_a_textBox")), 2);
            Assert.Equal(0, double.Parse(text(main, "stande_b_textBox")), 2);
        }

        [Fact]
        public void InkUsageIsComputedFromTheTypedBoxesAndTheFormula()
        {
            MainForm main = new MainForm();
            PublicInfo.CurrentShowFormulat = new Dictionary<string, object> { { "zml", 4 }, { "Price", 52f } };
            // The usage window opens from the main window's private menu handler and is then found
            // as the last open window of its type.
            typeof(MainForm).GetMethod("ToolStripMItemYongLiang_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, EventArgs.Empty });
            Form usage = Application.OpenForms.OfType<JiSunagFormForPrint>().Last();
            usage.Controls["js_shidimj"].Text = "10";
            usage.Controls["js_yingcaisl"].Text = "1000";
            usage.Controls["js_yujish"].Text = "2";
            ((Button)usage.Controls["buttonJiSuan"]).PerformClick();

            // 10 m² x 1000 PCS x 4 g/m² = 40 kg, plus 2 kg loss; 42 kg over 10000 m²; 42 kg at 52 /kg.
            Assert.Equal("42", text(usage, "js_yutpl"));
            Assert.Equal("4.2", text(usage, "js_mocengyl"));
            Assert.Equal("2184", text(usage, "js_totalmoney"));
            Assert.Equal(2184, PublicInfo.js_totalmoney_v);
            usage.Close();
        }

        /// <summary>Black pixels in the first row of the printed formula grid's first column.</summary>
        private static int darkPixelsInFirstFormulaCell(MainForm main)
        {
            // A layout window is built only to read the grid's position and sizes, and it is
            // disposed before drawing.
            PrintPageForm layout = new PrintPageForm();
            DataGridView grid = layout.dataGridView_formulaInfo;
            // The page image is drawn at (0, 20).
            Rectangle cell = new Rectangle(grid.Left + 3, 20 + grid.Top + grid.ColumnHeadersHeight + 3, grid.Columns[0].Width - 6, grid.RowTemplate.Height - 6);
            layout.Dispose();

            Bitmap page = new Bitmap(900, 1250);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                MethodInfo printPage = typeof(MainForm).GetMethod("printDocument_mian_PrintPage", BindingFlags.Instance | BindingFlags.NonPublic);
                // The private print handler draws one page onto the white bitmap through a
                // PrintPageEventArgs that wraps its Graphics.
                printPage.Invoke(main, new object[] { null, new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, null) });
            }
            return darkPixels(page, cell);
        }

        private static int darkPixels(Bitmap image, Rectangle area)
        {
            int dark = 0;
            // The area must lie inside the image, since GetPixel throws outside it.
            for (int x = area.Left; x < area.Right; x++)
            {
                for (int y = area.Top; y < area.Bottom; y++)
                {
                    Color c = image.GetPixel(x, y);
                    // A pixel counts as dark only when all three channels are below 80.
                    if (c.R < 80 && c.G < 80 && c.B < 80) dark++;
                }
            }
            return dark;
        }

        [Fact]
        public void ReportPageIsFilledFromTheCurrentFormula()
        {
            MainForm main = new MainForm();
            string printFormula = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.Set_ckbIsPrintFormula);
            // Turns formula printing on in the store; the old value is written back in finally.
            SystemSetDataProperty.saveData(new Dictionary<int, string> { { SystemSetDataProperty.Set_ckbIsPrintFormula, "1" } });
            try
            {
                main.dataGridView_formulaInfo.Rows.Clear();
                // With no rows the first cell prints nothing dark. With a row of wide letters it
                // must contain ink.
                Assert.Equal(0, darkPixelsInFirstFormulaCell(main));

                main.dataGridView_formulaInfo.Rows.Add("WWWWWWWW", "1", "100", "1000", "0", "0", "0");
                Assert.True(darkPixelsInFirstFormulaCell(main) > 0);
            }
            finally
            {
                SystemSetDataProperty.saveData(new Dictionary<int, string> { { SystemSetDataProperty.Set_ckbIsPrintFormula, printFormula } });
            }
        }

        [Fact]
        public void FormulaListLiesOnTheScreenWithItsCaptions()
        {
            // hasOpened keeps the empty list's no-formula message from showing.
            PeiFangChooseCompFormula list = new PeiFangChooseCompFormula(null) { hasOpened = true };
            list.Show();
            // The first column's header cell shows its caption 油墨1-比例.
            Assert.True(darkPixelsInCaption((DataGridView)list.Controls["dataGridView_1"], "Name1") > 0);
            // Bounds are read before Close and passed as the failure message.
            Rectangle bounds = list.Bounds;
            list.Close();

            Assert.True(Screen.PrimaryScreen.WorkingArea.Contains(bounds), bounds.ToString());
        }

        [Fact]
        public void MainWindowGridsShowTheirCaptions()
        {
            MainForm main = new MainForm();
            main.Show();
            Assert.True(darkPixelsInCaption(main.dataGridView_formulaInfo, "YMName") > 0);
            Assert.True(darkPixelsInCaption((DataGridView)main.Controls.Find("dataGridView_sechabiao", true)[0], "sample") > 0);
            main.Hide();
        }

        private static int darkPixelsInCaption(DataGridView grid, string column)
        {
            Bitmap shot = new Bitmap(grid.Width, grid.Height);
            grid.DrawToBitmap(shot, new Rectangle(Point.Empty, grid.Size));
            // Row index -1 gives the column's header cell. Shrinking it by 2 pixels on each side
            // keeps the header borders out of the count.
            Rectangle caption = grid.GetCellDisplayRectangle(grid.Columns[column].Index, -1, false);
            caption.Inflate(-2, -2);
            return darkPixels(shot, caption);
        }
    }
}
