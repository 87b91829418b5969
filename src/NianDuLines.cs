/*
 * Draws line charts into new bitmaps with System.Drawing: each method sets pixel offsets and axis
 * lengths, draws ticks and labels, maps the data to pixels and joins the points with DrawLines.
 * Both methods write the same instance fields, so values one call sets carry into the next call on
 * that instance; DrawingLinesImgForMiDu, for one, leaves XLong, YLong and showXScaleCount changed
 * for later DrawinginesImg calls. Any exception returns defaultImg, which is the bitmap already
 * made or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using ZalviBex.Util;

namespace ZalviBex {
    class NianDuLines {
        private float Cx = 25, Cy = 60;//坐标图位置
        private float Cbt = 35, Crt = 20;//坐标图左侧大小Ybt,右侧大小Xrt位置
        private float XLong = 300, YLong = 280;//显示坐标轴长
        private float showYScaleNum = 120; //坐标轴长表示120
        private float showYScale = 10;
        private float downYLong = 0;
        private float showXScaleCount = 10;//11个刻度,坐标轴长/10
        private float showXStart = 1f;
        private Bitmap defaultImg = null;
        private static Color referenceColor = Color.Red;


        /// <summary>
        /// AStr and BStr are paired by index, so BStr must be at least as long as AStr. Blank
        /// entries count as 0. A non-numeric entry throws and returns null.
        /// </summary>
        public Bitmap DrawinginesImg(string[] AStr, string[] BStr) {
            // Reset so that an exception before the bitmap exists returns null rather than an
            // image from an earlier call; once the bitmap is set, the catch hands back the partly
            // drawn chart.
            defaultImg = null;
            try {
                List<float> A = new List<float>(AStr.Length);
                List<float> B = new List<float>(AStr.Length);

                float Xleft = 0, Yleft = 0;
                Cx = 20; Cy = 15; //x,y在图上的偏移量
                float Ymin = 0;// 初始化

                for (int i = 0; i < AStr.Length; i++) {
                    if (!AStr[i].Trim().Equals("")) {
                        A.Add(float.Parse(AStr[i].Trim()));
                    } else {
                        A.Add(0);
                    }
                    if (!BStr[i].Trim().Equals("")) {
                        B.Add(float.Parse(BStr[i].Trim()));
                    } else {
                        B.Add(0);
                    }
                    // A pair where both numbers are 0, blanks included, is dropped, so A and B
                    // stay aligned and hold only plotted points; Xleft and Yleft keep the largest
                    // positive A and B.
                    int j = A.Count - 1;
                    if (A[j] == 0 && B[j] == 0) {
                        A.RemoveAt(j);
                        B.RemoveAt(j);
                    } else {
                        if (A[j] > 0) {
                            Xleft = Math.Max(Xleft, A[j]);
                        } else {
                            Ymin = Math.Min(Ymin, A[j]);
                        }
                        if (B[j] > 0) {
                            Yleft = Math.Max(Yleft, B[j]);
                        }
                    }
                }

                float k = 10;
                // Rounds Yleft up to a multiple of the current showYScale, which may still hold a
                // value from an earlier call: with a step of 10, Yleft 47 gives 50 while 40 stays
                // 40.
                if (Yleft % showYScale > 0) {
                    showYScaleNum = (((int)(Yleft / showYScale)) + 1) * showYScale;
                } else {
                    showYScaleNum = Yleft;
                }

                float d = 10;
                // Same rounding for the x range with a step of 10: Xleft 23 gives d = 30.
                if (Xleft % k > 0) {
                    d = (((int)(Xleft / k)) + 1) * k;//x坐标长，坐标轴长/10
                } else {
                    d = Xleft;
                }

                Bitmap bmp = new Bitmap((int)(XLong + Cx + Crt), (int)(2 * YLong + Cy + Cbt));//构建画图纸
                Graphics g = Graphics.FromImage(bmp);
                g.Clear(Color.FromKnownColor(KnownColor.AppWorkspace));
                defaultImg = bmp;

                float showYScaleBuZhong = showYScaleNum / showYScale;
                if (showYScaleBuZhong == 0) {
                    showYScaleBuZhong = 9f;
                }
                // The tick count is fixed at 10 whatever came before, so showYScale becomes
                // showYScaleNum / 10; with 50 that is a step of 5, and yvalueType is 280 / 10 = 28
                // pixels per tick at the default YLong.
                showYScaleBuZhong = 10f;
                showYScale = showYScaleNum / showYScaleBuZhong;
                float yvalueType = YLong / showYScaleBuZhong;
                float xvalueType = XLong / showXScaleCount;//xy轴长度，等份比例（用于显示刻度）
                for (int i = 0; i <= showYScaleBuZhong; i++) {//刻度显示
                    g.DrawLine(Pens.Black, Cx, (i * yvalueType) + Cy, Cx + 5, (i * yvalueType) + Cy);
                    g.DrawString(Convert.ToString((showYScaleBuZhong - i) * showYScale), new Font("宋体", 8), Brushes.Black, new Point((int)(Cx - 20), (int)((i * yvalueType) + Cy - 5)));
                }
                g.DrawLine(new Pen(Color.Black, 1), Cx, YLong + Cy, Cx + XLong, YLong + Cy); //底
                g.DrawLine(new Pen(Color.Black, 1), Cx, YLong + Cy, Cx, Cy);
                // X ticks start at showXStart, so none is drawn at the origin; each label is i × d
                // / 10, so with d = 30 and the default 10 steps the ticks read 3, 6, … 30, spaced
                // XLong / 10 pixels apart.
                for (int i = (int)showXStart; i <= showXScaleCount; i++) {
                    g.DrawLine(Pens.Black, (i * xvalueType) + Cx, Cy + YLong, (i * xvalueType) + Cx, Cy + YLong - 5);
                    g.DrawString(Convert.ToString(i * (d / k)), new Font("宋体", 8), Brushes.Black, new Point((int)((i * xvalueType) + Cx - 6), (int)(Cy + YLong + 5)));
                }
                g.DrawString("溶液%", new Font("宋体", 8), Brushes.Black, new Point((int)(XLong + Cx - 25), (int)(Cy + YLong - 30 + downYLong)));
                g.DrawString("粘度S", new Font("宋体", 8), Brushes.Black, new Point((int)(Cx + 15), (int)(Cy - 5 + downYLong)));
                float xBeginValue = Cx + (d / k);// 起始x坐标值

                //画折线
                PointF[] lines = new PointF[A.Count];
                for (int i = 0; i < A.Count; i++) {
                    // Maps data to pixels: x moves A × XLong / d right of xBeginValue, and y moves
                    // B × yvalueType / showYScale up from the x axis; with d = 30, showYScaleNum =
                    // 50 and default sizes, A = 15 and B = 25 land 150 px right and 140 px up.
                    lines[i] = new PointF(xBeginValue + A[i] * (XLong/d), Cy + YLong - B[i] * (yvalueType / showYScale));//转到实际坐标
                }
                // DrawLines needs two points; a failure there is swallowed so the axes and labels
                // still come back.
                if (A.Count >= 2) {
                    try {
                        g.DrawLines(new Pen(Color.Red, 2), lines);
                    }catch (Exception) {
                    }
                }
                return bmp;
            }catch (Exception) {
                return defaultImg;
            }
        }

        /// <summary>
        /// 得到密度图
        /// </summary>
        /// <param name="miduArr"></param>
        /// <returns></returns>
        public Bitmap DrawingLinesImgForMiDu(Dictionary<float, float> miduArr) {
            try {

                // Sets a fixed layout: 5 x steps labelled 20, 40 … 100 and axes of 440 by 240
                // pixels, giving a 500 by 585 bitmap with the unchanged Crt and Cbt.
                showXScaleCount = 5;
                float k = 20;
                showYScaleNum = 25;
                showYScale = 5;

                Cx = 40; Cy = 70; //x,y在图上的偏移量
                XLong = 440; YLong = 240;//显示坐标轴长

                Bitmap bmp = new Bitmap((int)(XLong + Cx + Crt), (int)(2 * YLong + Cy + Cbt));//构建画图纸
                Graphics g = Graphics.FromImage(bmp);
                g.Clear(Color.FromKnownColor(KnownColor.AppWorkspace));
                defaultImg = bmp;

                float maxval = 0;
                // The y range comes from ten times the largest value: with a largest value of
                // 1.23, showYScaleNum is 12.3 and showYScale is 2.46 after the two-decimal
                // rounding. If no value is above 0, the defaults of 25 and 5 stay.
                foreach (var item in miduArr) {
                    maxval = Math.Max(item.Value*10, maxval);
                }
                if (maxval > 0) {
                    showYScaleNum = maxval;
                    showYScale = showYScaleNum / 5;
                }
                showYScale = float.Parse(showYScale.ToString("f2"));


                float showYScaleBuZhong = showYScaleNum / showYScale;
                if (showYScaleBuZhong == 0) {
                    showYScaleBuZhong = 9;
                }
                float yvalueType = YLong / showYScaleBuZhong;
                float xvalueType = XLong / showXScaleCount;//xy轴长度，等份比例（用于显示刻度）

                for (int i = 0; i <= showYScaleBuZhong; i++) {//刻度显示
                    g.DrawLine(Pens.Black, Cx, (i * yvalueType) + Cy, Cx + 5, (i * yvalueType) + Cy);
                    // Labels divide by 10 again so they read in the data's own units; in the
                    // example the top tick reads 1.23.
                    g.DrawString(Convert.ToString(((showYScaleBuZhong - i) * showYScale * 0.1).ToString("f2")), new Font("宋体", 8), Brushes.Black, new Point((int)(Cx - 20) - 10, (int)((i * yvalueType) + Cy - 5)));
                }
                g.DrawLine(new Pen(Color.Black, 1), Cx, Cy, Cx, YLong + downYLong + Cy);
                g.DrawLine(new Pen(Color.Black, 1), Cx, YLong + Cy, Cx + XLong, YLong + Cy); //底
                for (int i = (int)showXStart; i <= showXScaleCount; i++) {
                    g.DrawLine(Pens.Black, (i * xvalueType) + Cx, Cy + YLong, (i * xvalueType) + Cx, Cy + YLong - 5);
                    g.DrawString(Convert.ToString(i * k), new Font("宋体", 8), Brushes.Black, new Point((int)((i * xvalueType) + Cx - 6), (int)(Cy + YLong + 5)));
                }
                g.DrawString("D", new Font("宋体", 14), Brushes.Black, new Point((int)(Cx - 20), (int)(Cy - 40)));
                float xBeginValue = Cx;

                //画折线
                PointF[] lines = new PointF[miduArr.Count];
                int ii = 0;
                foreach (var item in miduArr) {
                    // x is the key × xvalueType / k, 4.4 px per unit here, so key 50 sits 220 px
                    // right of Cx; y uses ten times the value, as the scale does, so the largest
                    // value reaches the top tick. Points are joined in the dictionary's
                    // enumeration order, not in key order.
                    lines[ii] = new PointF(xBeginValue + item.Key * (xvalueType / k), Cy + YLong - item.Value * 10 * (yvalueType / showYScale));//转到实际坐标
                    g.DrawString(Convert.ToString("●"), new Font("宋体", 4), Brushes.Black, new Point((int)(xBeginValue + item.Key * (xvalueType / k))-2, (int)(Cy + YLong - item.Value * 10 * (yvalueType / showYScale)) - 2));
                    ii++;
                }
                if (miduArr.Count >= 2) {
                    try {
                        g.DrawLines(new Pen(Color.Black, 2), lines);
                    } catch (Exception) {
                    }
                }
                return bmp;
            } catch (Exception) {
                return defaultImg;
            }
        }

    }
}
