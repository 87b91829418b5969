using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalviBex.dataBean;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// Shows one reflectance curve (blue) over the reference curve (red) with Fslbc. Without a
    /// reference string the reference Fslbc last stored (the current standard) is drawn, so the
    /// main window's charts keep their reference.
    /// </summary>
    public partial class GuangPuView : Form
    {
        /// <param name="remission">400 to 700 nm in 10 nm steps; an empty one draws the frame only.</param>
        /// <param name="title">put before the caption ("标准", "样品" or "").</param>
        public GuangPuView(Dictionary<int, double> remission, string title)
            : this(null, toRemissionStr(remission), title)
        {
        }

        protected GuangPuView(string referenceStr, string curveStr, string title)
        {
            InitializeComponent();
            this.Text = (title + " " + LangugeText.GuangPuView_Txt).Trim();
            label16.Text = LangugeText.GuangPuView_Txt + " %";

            Fslbc fslbc = new Fslbc();
            if (referenceStr != null)
            {
                // Stores the reference the curve below is drawn over.
                fslbc.DrawingImg_Reference_lines(referenceStr, Color.Red, pictureBox_fsl.Width, pictureBox_fsl.Height);
            }
            // An empty curve string draws nothing: the frame alone is shown.
            pictureBox_fsl.Image = fslbc.DrawingImg_Sample_lines(curveStr, Color.Blue, 0, pictureBox_fsl.Width, pictureBox_fsl.Height)
                ?? fslbc.DrawingImg(pictureBox_fsl.Width, pictureBox_fsl.Height);
        }

        /// <summary>Tab-separated values from REMISSION_START to REMISSION_END, or "" when empty.</summary>
        private static string toRemissionStr(Dictionary<int, double> remission)
        {
            List<string> values = new List<string>();
            if (remission != null && remission.Count > 0)
            {
                for (int j = ColorLABBean.REMISSION_START; j <= ColorLABBean.REMISSION_END; j += ColorLABBean.REMISSION_STEP)
                {
                    values.Add(remission[j].ToString());
                }
            }
            return String.Join("\t", values);
        }
    }
}
