/*
 * Turns numeric series into line-chart bitmaps drawn with System.Drawing, inside fixed margins
 * around a plot area. DrawingLABLinesImg parses three parallel string arrays, works out positive
 * and negative y ranges in steps of showYScale, then draws axes, ticks, a legend and one polyline
 * per series. DrawingLABLinesImgForMiDu plots one dictionary of x/y pairs with dot markers on a
 * five-tick x-axis. Both methods read and overwrite the same instance fields, so the layout and
 * scale left by one call carry into the next call on the same object. On an exception each method
 * returns whatever defaultImg holds at that point.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ZalviBex
{
    /// <summary>
    /// Both chart methods share this instance's layout fields, so a caller that alternates them
    /// should expect the settings from the latest call.
    /// </summary>
    class LABLines
    {
        /// <summary>
        /// Left, top, bottom and right margins in pixels around the plot area; the bitmap is sized
        /// as XLong + Cx + Crt wide and YLong * 2 + Cy + Cbt high.
        /// </summary>
        private float Cx = 25;
        private float Cy = 60;
        private float Cbt = 65;
        private float Crt = 25;

        private static Color referenceColor = Color.Red; //参考色 的颜色

        /// <summary>
        /// Plot width and the height of the part above the x-axis, in pixels; the doubled YLong in
        /// the bitmap height leaves room below the axis for negative values.
        /// </summary>
        private float XLong =450;
        private float YLong = 380;

        /// <summary>
        /// Top label of the y-axis and the value per y tick; stepScaleNum is their quotient.
        /// </summary>
        private float showYScaleNum = 120;
        private float showYScale = 10;
        /// <summary>
        /// Pixel length of the y-axis below the x-axis, set from the most negative value so the
        /// legend can be pushed under it.
        /// </summary>
        private float downYLong = 0;
        private float showXScaleCount =10;
        private float showXStart =1;

        /// <summary>
        /// Image returned from the catch blocks: null until a bitmap has been created, and then the
        /// partly drawn bitmap.
        /// </summary>
        private Bitmap defaultImg =null;

        /// <summary>
        /// Needs AStr and BStr to be at least as long as LStr; a shorter array, a null entry or
        /// text float.Parse rejects ends in the outer catch and returns null, because no bitmap
        /// exists yet.
        /// </summary>
        public Bitmap DrawingLABLinesImg(string[] LStr, string[] AStr, string[] BStr)
        {
            defaultImg = null;
            try
            {
                List<float> L = new List<float>(LStr.Length);
                List<float> A = new List<float>(LStr.Length);
                List<float> B = new List<float>(LStr.Length);
                float maxYi = 0;
                float minYi = 0;
                for (int i = 0; i < LStr.Length; i++)
                {
                    // Blank or whitespace-only entries become 0, so each series keeps one value
                    // per index.
                    if (!LStr[i].Trim().Equals("")&&!LStr[i].Trim().Equals(null))
                    {
                        L.Add(float.Parse(LStr[i].Trim()));
                    }
                    else
                    {
                        L.Add(0);
                    }

                    if (!AStr[i].Trim().Equals(""))
                    {
                        A.Add(float.Parse(AStr[i].Trim()));
                    }
                    else
                    {
                        A.Add(0);
                    }
                    if (!BStr[i].Trim().Equals(""))
                    {
                        B.Add(float.Parse(BStr[i].Trim()));
                    }
                    else
                    {
                        B.Add(0);
                    }
                    // A final row that is all zero is dropped as a trailing blank row; since it is
                    // the last index, the loop ends right after the removal.
                    if(i==LStr.Length-1&&L[i]==0&&A[i]==0&&B[i]==0)
                    {
                        L.RemoveAt(i);
                        A.RemoveAt(i);
                        B.RemoveAt(i);
                    }
                    else
                    {
                        // maxYi and minYi both start at 0, so maxYi is never negative and minYi
                        // never positive; zero values only touch minYi, which leaves it unchanged.
                        if (L[i] > 0)
                        {
                            maxYi = Math.Max(maxYi, L[i]);
                        }
                        else
                        {
                            minYi = Math.Min(minYi, L[i]);
                        }
                        if (A[i] > 0)
                        {
                            maxYi = Math.Max(maxYi, A[i]);
                        }
                        else
                        {
                            minYi = Math.Min(minYi, A[i]);
                        }
                        if (B[i] > 0)
                        {
                            maxYi = Math.Max(maxYi, B[i]);
                        }
                        else
                        {
                            minYi = Math.Min(minYi, B[i]);
                        }
                    }
                   
                }
                // Samples per x tick, rounded up: 25 values give 2, then 3, so the ticks read 3, 6
                // … 30. An empty input gets 1, and 0 % 10 adds nothing.
                int showXStart = LStr.Length / 10;
                if(LStr.Length==0)
                {
                    showXStart = 1;
                }
                if (LStr.Length % 10 > 0)
                {
                    showXStart++;
                }

                // Rounds the maximum up to a whole tick: 73 gives (int)(7.3 + 1) * 10 = 80, while
                // 70 stays 70.
                if (maxYi % showYScale > 0)
                {
                    showYScaleNum = (int)(maxYi / showYScale + 1) * showYScale;
                }
                else
                {
                    showYScaleNum = maxYi; 
                }
 
               
                Bitmap gi = new Bitmap((int)(XLong + Cx +Crt), (int)(YLong*2+Cy+Cbt));
                Graphics gd = Graphics.FromImage(gi);
                gd.Clear(Color.FromKnownColor(KnownColor.AppWorkspace));
                defaultImg = gi;

                // With a top of 80 this gives 8 steps of 380 / 8 = 47.5 px. When every value is
                // zero the quotient is 0, and the fallback of 9 draws labels 90 down to 0.
                float stepScaleNum = showYScaleNum / showYScale;   // 将y轴进行等分
                if (stepScaleNum == 0)
                {
                    stepScaleNum = 9;
                }
                float stepYLong = YLong / stepScaleNum;
                float stepXLong = XLong / showXScaleCount;
                //Y轴循环
                for (int i = 0; i <= stepScaleNum; i++)
                {
                    gd.DrawLine(Pens.Black, Cx, i * stepYLong + Cy, Cx + 5, i * stepYLong + Cy);   //主刻线
                    gd.DrawString(Convert.ToString((stepScaleNum - i) * showYScale), new Font("宋体", 8), Brushes.Black, new Point((int)(Cx - 20), (int)(i * stepYLong + Cy - 5)));  //标注出的数字
                }

                // Number of negative ticks, rounded up: a minimum of -23 gives 3 ticks labelled
                // -10, -20 and -30.
                float newFuStepScaleNum = 0;
                if (Math.Abs(minYi) % showYScale > 0)
                {
                    newFuStepScaleNum = (int)(Math.Abs(minYi) / showYScale) + 1;
                }else  {
                    newFuStepScaleNum = Math.Abs(minYi) / showYScale;
                }
                // Negative ticks use the same pixel spacing as positive ones, so the two halves
                // share one scale.
                downYLong = newFuStepScaleNum * stepYLong;
                //进行负标注的标注
                for (int i = 1; i <= newFuStepScaleNum; i++)
                {
                    gd.DrawLine(Pens.Black, Cx, i * stepYLong + Cy + YLong, Cx + 5, i * stepYLong + Cy + YLong);   //主刻线
                    gd.DrawString(Convert.ToString((-1)*i * showYScale), new Font("宋体", 8), Brushes.Black, new Point((int)(Cx - 25), (int)(i * stepYLong + Cy - 5 + YLong)));  //标注出的数字
                }

                gd.DrawLine(new Pen(Color.Black, 1), Cx, Cy, Cx, YLong + downYLong + Cy);  //y轴线

                gd.DrawLine(new Pen(Color.Black, 1), Cx, YLong + Cy, Cx + XLong, YLong + Cy); //x轴线

                //x轴刻线
                for (int i = 1; i <= showXScaleCount; i++)
                {
                    gd.DrawLine(Pens.Black,
                          i * stepXLong + Cx,
                          Cy + YLong,
                          i * stepXLong + Cx,
                          Cy + YLong- 5);
                    gd.DrawString(Convert.ToString(i * showXStart),
                          new Font("宋体", 8), Brushes.Black,
                         new Point((int)(i * stepXLong + Cx - 6), (int)(Cy + YLong + 5)));
                }
                // Legend text sits 20 px and each colour swatch 35 px below the x-axis, shifted by
                // downYLong so they clear the negative ticks; black, red and blue match the L, a
                // and b polylines.
                gd.DrawString("L", new Font("宋体", 8), Brushes.Black, new Point((int)(XLong + Cx - 78), (int)(YLong + Cy +20+downYLong)));
                gd.DrawLine(new Pen(Color.Black, 3), XLong + Cx - 85, YLong + Cy + 35+downYLong, XLong + Cx - 60, YLong + Cy + 35+downYLong);   //L标注颜色

                gd.DrawString("a", new Font("宋体", 8), Brushes.Black, new Point((int)(XLong + Cx - 43), (int)(YLong + Cy + 20 + downYLong)));
                gd.DrawLine(new Pen(Color.Red, 3), XLong + Cx - 50, YLong + Cy + 35 + downYLong, XLong + Cx - 25, YLong + Cy + 35 + downYLong);  //a标注颜色

                gd.DrawString("b", new Font("宋体", 8), Brushes.Black, new Point((int)(XLong + Cx - 6), (int)(YLong + Cy + 20 + downYLong)));
                gd.DrawLine(new Pen(Color.Blue, 3), XLong + Cx - 15, YLong + Cy + 35 + downYLong, XLong + Cx + 10, YLong + Cy + 35 + downYLong);  //b标注颜色

                
                // Sample i is placed at (i + 1) / showXStart ticks, so with showXStart = 3 the
                // third sample lands on the tick labelled 3.
                float startX = Cx + (stepXLong/showXStart);
                PointF[] Ls=new PointF[L.Count];
                PointF[] As = new PointF[L.Count];
                PointF[] Bs = new PointF[L.Count];
                for (int i = 0; i < L.Count; i++)
                {
                    // The y scale is stepYLong / showYScale pixels per unit: with a top of 80 that
                    // is 4.75 px, so a value of 40 sits 190 px above the axis.
                    Ls[i] = new PointF(startX + i * (stepXLong / showXStart), Cy + YLong -
                        L[i] * (stepYLong / showYScale));

                    As[i] = new PointF(startX + i * (stepXLong / showXStart), Cy + YLong -
                       A[i] * (stepYLong / showYScale));

                    Bs[i] = new PointF(startX + i * (stepXLong / showXStart), Cy + YLong -
                       B[i] * (stepYLong / showYScale));
                }
                // DrawLines needs at least two points, so with fewer samples only the axes and
                // legend are drawn.
                if (L.Count < 2)
                {              
                }
                else
                {

                    // A failure while drawing the polylines is swallowed, so the axes-only bitmap
                    // is still returned.
                    try
                    {
                        gd.DrawLines(new Pen(Color.Black, 2),Ls);
                        gd.DrawLines(new Pen(Color.Red, 2), As);
                        gd.DrawLines(new Pen(Color.Blue, 2), Bs);
                    }
                    catch(Exception)
                    {
                    }
                }
                return gi;
            }catch(Exception e)
            {
                return defaultImg;
            }
        }

        //绘制米度曲线函数
        public Bitmap DrawingLABLinesImgForMiDu(Dictionary<float, float> miduArr)
        {
           
            // Plots each entry as key on x and value on y, after setting its own fixed layout in
            // the instance fields.
            try
            {
                // These assignments persist on the instance, so a later DrawingLABLinesImg call on
                // the same object uses these margins, sizes and tick counts. Five x ticks of 20
                // units each span keys 0 to 100.
                showXScaleCount = 5;
                int showXStart =20; //固定值
                showYScaleNum = 25;
                showYScale = 5;
                Cx = 40;
                Cy = 70;
                XLong = 440;
                YLong = 240;


                Bitmap gi = new Bitmap((int)(XLong + Cx + Crt), (int)(YLong * 2 + Cy + Cbt));
                Graphics gd = Graphics.FromImage(gi);
                gd.Clear(Color.FromKnownColor(KnownColor.AppWorkspace));
                defaultImg = gi;

                // Values are scaled by 10 for the y-axis; the labels multiply by 0.1 to show the
                // original units again.
                float maxYk = 0;
                foreach (KeyValuePair<float, float> kv in miduArr)
                {
                    maxYk = Math.Max(kv.Value*10, maxYk);
                

                }
                // If no value is positive (including an empty dictionary), the preset top of 25
                // with step 5 stays, giving labels 2.50 down to 0.00. Otherwise the top becomes
                // maxYk in five steps: a maximum of 2.5 gives 25 / 5 = 5.
                if (maxYk > 0)
                {
                    showYScaleNum = maxYk;
                    showYScale = showYScaleNum / 5;
                }

                // Rounds the step to two decimals through text, so stepScaleNum can land slightly
                // off five steps.
                showYScale = float.Parse(showYScale.ToString("f2"));

                float stepScaleNum = showYScaleNum / showYScale;   // 将y轴进行等分
                if (stepScaleNum == 0)
                {
                    stepScaleNum = 9;
                }
                float stepYLong = YLong / stepScaleNum;
                float stepXLong = XLong / showXScaleCount;
                //Y轴循环
                for (int i = 0; i <= stepScaleNum; i++)
                {
                    gd.DrawLine(Pens.Black, Cx, i * stepYLong + Cy, Cx + 5, i * stepYLong + Cy);   //主刻线
                    gd.DrawString(Convert.ToString((((stepScaleNum - i) * showYScale)*0.1).ToString("f2")), new Font("宋体", 8), Brushes.Black, new Point((int)(Cx - 20-10), (int)(i * stepYLong + Cy - 5)));  //标注出的数字
                }

                // downYLong is not reset in this method, so the y-axis line keeps any length below
                // the x-axis left over from an earlier DrawingLABLinesImg call.
                gd.DrawLine(new Pen(Color.Black, 1), Cx, Cy, Cx, YLong + downYLong + Cy);  //y轴线

                gd.DrawLine(new Pen(Color.Black, 1), Cx, YLong + Cy, Cx + XLong, YLong + Cy); //x轴线

                //x轴刻线
                for (int i = 1; i <= showXScaleCount; i++)
                {
                    gd.DrawLine(Pens.Black,
                          i * stepXLong + Cx,
                          Cy + YLong,
                          i * stepXLong + Cx,
                          Cy + YLong - 5);
                    gd.DrawString(Convert.ToString(i * showXStart),
                          new Font("宋体", 8), Brushes.Black,
                         new Point((int)(i * stepXLong + Cx - 6), (int)(Cy + YLong + 5)));
                }

                gd.DrawString("D",
                         new Font("宋体", 14), Brushes.Black,
                        new Point((int)(Cx-20), (int)(Cy-40)));

                float startX = Cx;
                PointF[] Ls = new PointF[miduArr.Count];
               

                int index = 0;
                // Points are stored and joined in the dictionary's enumeration order, not sorted
                // by key.
                foreach (KeyValuePair<float, float> kv in miduArr)
                {
                   
                        // Key 50 maps to 40 + 50 * (88 / 20) = 260 px. The y value uses the same
                        // ×10 scaling as the labels.
                        Ls[index] = new PointF(startX + kv.Key * (stepXLong / showXStart), Cy + YLong -
                             kv.Value * 10 * (stepYLong / showYScale));

                        // A small dot is drawn at each point, offset 2 px up and left to centre
                        // it, so even a single entry is visible.
                        gd.DrawString(Convert.ToString("●"),
                        new Font("宋体", 4), Brushes.Black,
                        new Point((int)(startX + kv.Key * (stepXLong / showXStart))-2, (int)(Cy + YLong -
                             kv.Value * 10 * (stepYLong / showYScale))-2));


                        index++;

                }
                if (miduArr.Count < 2)
                {
                }
                else
                {

                    try
                    {
                        gd.DrawLines(new Pen(Color.Black, 2), Ls);
                    }
                    catch (Exception)
                    {
                    }
                }
                return gi;
            }
            catch (Exception e)
            {
                // defaultImg is not cleared at the start of this method. A failure before the new
                // bitmap exists returns the previous image, and a later one returns the partly
                // drawn bitmap.
                return defaultImg;
            }
        }


       
    }
}
