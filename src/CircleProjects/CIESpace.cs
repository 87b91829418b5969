/*
 * Draws an a/b colour plane onto a caller-supplied bitmap and marks a reference target and a
 * measured sample on it. DrawingImg_round draws two axes crossing at pixel (160,160), with tick
 * labels from -100 to 100. DrawingImg_round_reference draws that grid plus a crosshair circle for
 * the reference a/b values, and keeps those values in static fields. DrawingImg_round_smaple
 * redraws the grid and the kept reference, then adds a dot for the sample. All drawing goes onto
 * the passed bitmap itself, which is never cleared, so earlier marks stay visible.
 */
using System;
using System.Drawing;
using ZalviBex.Util;
using System.Windows.Forms;

namespace CircleProjects
{
    class CIESpace
    {
        /// <summary>
        /// Pixels per a/b unit. DrawingImg_round recomputes it as 75 / 50 = 1.5, the same as this
        /// start value, so positions computed before the first grid drawing still match the axes.
        /// </summary>
        private static float CIE_scale_pixel = 1.5f;
        //CIE空间半径  160像素
        private static float CIE_Cr = 160;

        //颜色容差范围 半径 10 像素
        private static float CIE_Cr_sm =10;
        /// <summary>
        /// Shared by all instances: the last reference a/b strings drawn, reused by
        /// DrawingImg_round_smaple. Until a reference is drawn they are "0", which puts the
        /// reference circle at the origin.
        /// </summary>
        private static Bitmap reference_imgObj = null;
        private static string reference_base_a = "0";
        private static string reference_base_b = "0";

        private Bitmap DrawingImg_round(Object imgObj)
        {
            Bitmap bmpRound = (Bitmap)imgObj;

            Graphics drawObj = Graphics.FromImage(bmpRound);

            drawObj.DrawLine(new Pen(Color.FromKnownColor(KnownColor.ControlDarkDark), 1), CIE_Cr, 0, CIE_Cr, CIE_Cr + CIE_Cr);
            drawObj.DrawLine(new Pen(Color.FromKnownColor(KnownColor.ControlDarkDark), 1), 0, CIE_Cr, CIE_Cr + CIE_Cr, CIE_Cr);

            // Tick layout: the range -K..K is split into 2*100/50 = 4 steps. These steps cover the
            // 320-pixel axis less a 10-pixel margin at each end, so scaleH = 300 / 4 = 75 pixels
            // per 50 units, or 1.5 pixels per unit.
            int offset = 10;
            int K = 100;
            int scaleV = 50;
            int arr_unit_count = 2 * K / scaleV;
            float scaleH = (CIE_Cr + CIE_Cr - offset * 2) / arr_unit_count;
            CIE_scale_pixel = scaleH / scaleV;
            //Y+
            for (int i = 0; i < arr_unit_count / 2; i++)
            {
                // Upper y-axis ticks sit at y = 10 and 85, labelled 100 and 50; the same loop puts
                // left x-axis ticks at x = 10 and 85, labelled -100 and -50.
                drawObj.DrawLine(new Pen(Color.FromKnownColor(KnownColor.ControlDarkDark), 1), CIE_Cr - 6, i * scaleH + offset, CIE_Cr + 6, i * scaleH + offset);
                drawObj.DrawString(Convert.ToString(K - i * scaleV), new Font("宋体", 10), Brushes.Black, new Point((int)CIE_Cr - 30, (int)(i * scaleH + offset - 5)));

                drawObj.DrawLine(new Pen(Color.FromKnownColor(KnownColor.ControlDarkDark), 1), i * scaleH + offset, CIE_Cr - 6, i * scaleH + offset, CIE_Cr + 6);
                drawObj.DrawString(Convert.ToString(-(K - i * scaleV)), new Font("宋体", 10), Brushes.Black, new Point((int)(i * scaleH + offset - 5), (int)CIE_Cr + 10));
            }

            //Y-
            for (int i = 1; i <= arr_unit_count / 2; i++)
            {
                // Starts at i = 1 so the origin gets no tick: y = 235 and 310 are labelled -50 and
                // -100, and x = 235 and 310 are labelled 50 and 100.
                drawObj.DrawLine(new Pen(Color.FromKnownColor(KnownColor.ControlDarkDark), 1), CIE_Cr - 6, CIE_Cr + i * scaleH, CIE_Cr + 6, CIE_Cr + i * scaleH);
                drawObj.DrawString(Convert.ToString(-(i * scaleV)), new Font("宋体", 10), Brushes.Black, new Point((int)CIE_Cr - 40, (int)(CIE_Cr + i * scaleH - 5)));

                drawObj.DrawLine(new Pen(Color.FromKnownColor(KnownColor.ControlDarkDark), 1), CIE_Cr + i * scaleH, CIE_Cr - 6, CIE_Cr + i * scaleH, CIE_Cr + 6);
                drawObj.DrawString(Convert.ToString((i * scaleV)), new Font("宋体", 10), Brushes.Black, new Point((int)(CIE_Cr + i * scaleH - 17), (int)CIE_Cr + 10));
            }

            return bmpRound;
        }

        public Bitmap DrawingImg_round_default(Object imgObj)
        {
            return DrawingImg_round(imgObj);
        }

        //油墨印刷样张参照定位点
        public Bitmap DrawingImg_round_reference(Object imgObj,string reference_a,string reference_b)
        {
            // Top-left corner of the 20-pixel tolerance circle, which is centred on the origin
            // (160,160) until shifted by the reference values.
            float xSmall = CIE_Cr - CIE_Cr_sm;
            float ySmall = CIE_Cr - CIE_Cr_sm;

            // A blank or unparsable value is ignored and leaves that coordinate at the origin.
            // Example: a = 20 moves xSmall from 150 to 150 + 1.5*20 = 180. The inputs must not be
            // null, since Trim is called on them.
            if (!reference_a.Trim().Equals(""))
            {
                try
                {
                    xSmall += CIE_scale_pixel * float.Parse(reference_a);
                }
                catch (Exception exp)
                {
                }
            }
            if (!reference_b.Trim().Equals(""))
            {
                try
                {
                    // Positive b moves the mark up, because bitmap y grows downward.
                    ySmall -= CIE_scale_pixel * float.Parse(reference_b);
                }
                catch (Exception exp)
                {
                }
            }
            

            // Offsets are computed before the grid is drawn, so they use the scale left by any
            // earlier call.
            Bitmap bmpRound = DrawingImg_round(imgObj);
            Graphics drawObj = Graphics.FromImage(bmpRound);

           
            drawObj.DrawEllipse(new Pen(Color.FromKnownColor(KnownColor.Black)), xSmall, ySmall, 2 * CIE_Cr_sm, 2 * CIE_Cr_sm);
            
            // Horizontal and vertical lines through the circle centre form the crosshair.
            drawObj.DrawLine(new Pen(Color.FromKnownColor(KnownColor.Black), 1),
                    xSmall, ySmall + CIE_Cr_sm, xSmall + 2 * CIE_Cr_sm, ySmall+CIE_Cr_sm);
             drawObj.DrawLine(new Pen(Color.FromKnownColor(KnownColor.Black), 1),
                  xSmall + CIE_Cr_sm, ySmall , xSmall + CIE_Cr_sm, ySmall + 2 * CIE_Cr_sm);

             // Kept so that a later sample drawing can repeat the same reference mark.
             reference_imgObj = bmpRound;
             reference_base_a = reference_a;
             reference_base_b = reference_b;

            return bmpRound;
        }

        //油墨印刷样张得到的结果点位图
        public Bitmap DrawingImg_round_smaple(Object imgObj, string smaple_a, string smaple_b)
        {
            // The dot's text origin is placed 4 pixels up and left of the point; the a/b offsets
            // use the same mapping as the reference.
            float xSmaple = CIE_Cr - CIE_Cr_sm/2.5f;
            float ySmaple = CIE_Cr - CIE_Cr_sm/2.5f;
            if (!smaple_a.Trim().Equals(""))
            {
                try
                {
                    xSmaple += CIE_scale_pixel * float.Parse(smaple_a);
                }
                catch (Exception exp)
                {
                }
            }
            if (!smaple_b.Trim().Equals(""))
            {
                try
                {
                    ySmaple -= CIE_scale_pixel * float.Parse(smaple_b);
                }
                catch (Exception exp)
                {
                }
            }

            // Redraws the grid and the last stored reference on the same bitmap before adding the
            // dot, and stores those same reference strings again.
            Bitmap bmpRound = DrawingImg_round_reference(imgObj, reference_base_a, reference_base_b);
            Graphics drawObj = Graphics.FromImage(bmpRound);
            drawObj.DrawString(Convert.ToString("●"), new Font("宋体", 5), Brushes.Black, new Point((int)xSmaple, (int)ySmaple + 1));

            return bmpRound;


        }

    }
}
