/*
 * Renders line charts of tab-separated numeric series into GDI+ bitmaps: DrawingImg draws an empty
 * framed axis, and the other methods parse a series, derive a Y scale, draw the axis through
 * DrawingImg and plot the series over it. The Y-scale values and the last reference series and
 * color live in static fields, so every instance shares them. Each call also overwrites the
 * instance fields XLong and YLong with the requested size. DrawingImg_Sample_lines relies on that
 * state: it redraws the stored reference series through DrawingImg_Reference_lines before plotting
 * the sample, so a reference or common-line call should come first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace ZalviBex
{
    /// <summary>
    /// Values are plotted as value*100 in axis units, and series point i sits i tenths of an X
    /// division to the right of the frame's left edge.
    /// </summary>
    class Fslbc
    {
        /// <summary>
        /// The Y axis has showYScaleCount divisions of showYScale units each; showYScaleNum is the
        /// rounded axis top, a multiple of showYScaleCount, recomputed whenever a series is parsed.
        /// </summary>
        public static int showYScaleNum = 30;
        public static int showYScaleCount = 6;
        public static int showYScale = 5;
        /// <summary>
        /// Cx and Cy offset the frame from the bitmap's left and top edges, leaving room for the Y
        /// labels drawn at Cx - 25; Cbt and Crt only add bitmap space below and to the right.
        /// </summary>
        private float Cx = 25;
        private float Cy = 5;
        private float Cbt = 7;
        private float Crt = 10;
        /// <summary>
        /// Frame width and height in pixels; every drawing call overwrites them, and
        /// DrawingImg_Sample_lines reuses the last values when called without a width.
        /// </summary>
        private float XLong = 286;
        private float YLong = 134;
        /// <summary>
        /// Added to the caller's size to get the frame size, so a requested 316 x 165 becomes the
        /// default 286 x 134 frame.
        /// </summary>
        public float pAddXNum = -30;
        public float pAddYNum = -31;
        private float showXScaleCount = 3;
        private float showXScale = 100;
        private float showXStart = 400;
        private static string referencePointsStr = "";//save reference lines 
        private static Color referenceColor = Color.Red;

        /// <summary>
        /// Units per Y division needed by the last sample series; it starts at 0, and the reference
        /// scale is raised to at least this value.
        /// </summary>
        private static int sample_showYScale = 0;

        public Fslbc()
        {
        }

        /// <summary>
        /// Draws the empty chart, a frame with Y labels taken from the current static scale and X
        /// ticks, on a new bitmap.
        /// </summary>
        public Bitmap DrawingImg(float p_XLong, float p_YLong)
        {
            // The shifted size is stored in the fields so that later plotting on this bitmap uses
            // the same frame.
            p_XLong = p_XLong +this.pAddXNum;
            XLong = p_XLong;
            p_YLong = p_YLong +this.pAddYNum;
            YLong = p_YLong;

            float yLong = YLong / showYScaleCount;
            float xLong = XLong / showXScaleCount;

            // With the defaults, a 316 x 165 request gives a 321 x 146 bitmap whose frame spans x
            // 25..311 and y 5..139.
            Bitmap bmap = new Bitmap((int)(XLong +  Cx + Crt), (int)(YLong + Cy + Cbt));
            Graphics g = Graphics.FromImage(bmap);

            // Left and bottom edges, then right and top edges, close the frame.
            g.DrawLine(new Pen(Color.Black, 1), Cx, Cy, Cx, YLong + Cy);
            g.DrawLine(new Pen(Color.Black, 1), Cx, YLong + Cy, Cx + XLong, YLong + Cy);

            g.DrawLine(new Pen(Color.Black, 1), Cx + XLong, YLong + Cy, Cx + XLong, Cy);
            g.DrawLine(new Pen(Color.Black, 1), Cx + XLong, Cy, Cx, Cy);


            //Y = c
            for (int i = 0; i <= showYScaleCount; i++)
            {
                // Labels run from the top down: with 6 divisions of 5 units, i = 0 prints 30 at
                // the top and i = 6 prints 0 at the bottom.
                g.DrawLine(Pens.Black, Cx, (float)i * yLong + Cy, Cx + 7, (float)i * yLong + Cy);
                g.DrawString(Convert.ToString((showYScaleCount - i) * showYScale), new Font("宋体", 10), Brushes.Black, new Point((int)(Cx - 25), (int)(i * yLong + Cy - 5)));
            }
            //X = c 
            for (int i = 0; i <= showXScaleCount; i++)
            {
                // Each of the 3 X divisions gets 10 minor ticks 5 px tall, giving 30 minor
                // intervals that match one series step each; the 4 major ticks are 8 px tall.
                if (i < showXScaleCount)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        g.DrawLine(Pens.Black, (float)(xLong / 10) * j + i * xLong + Cx, Cy + YLong, (float)(xLong / 10) * j + i * xLong + Cx, Cy + YLong - 5);
                    }
                }
                g.DrawLine(Pens.Black, (float)i * xLong + Cx, Cy + YLong, (float)i * xLong + Cx, Cy + YLong - 8);

            }
            return bmap;
        }

        /// <summary>
        /// Parses the reference series, sets the shared Y scale and the stored reference, draws the
        /// axis and plots the series with red dots; a null or empty string plots
        /// PublicInfo.emptyRemissionStr31 instead.
        /// </summary>
        public Bitmap DrawingImg_Reference_lines(String p_pointsArrayStr, Color colorValue, float p_XLong, float p_YLong)
        {//加载背景图像


            //添加参考线
            float temp_XLong = p_XLong;
            float temp_YLong = p_YLong;
            p_XLong = p_XLong + this.pAddXNum;
            XLong = p_XLong;
            p_YLong = p_YLong + this.pAddYNum;
            YLong = p_YLong;
            Bitmap bmap = null;

            if (p_pointsArrayStr==null|| p_pointsArrayStr.Equals(""))
            {
                p_pointsArrayStr = PublicInfo.emptyRemissionStr31;
            }

            if (p_pointsArrayStr!=null && p_pointsArrayStr.Length > 0)
            {
                // Each tab-separated field must parse as a double, or Double.Parse throws out of
                // this method; the maximum starts at 0, so an all-negative series yields a maximum
                // of 0.
                String[] pvalue = p_pointsArrayStr.Split('\t');
                Double[] pPoints1 = new Double[pvalue.Length];
                //得到最大值
                Double maxvalue = 0;
                for (int j = 0; j < pvalue.Length; j++)
                {
                    pPoints1[j] = Double.Parse(pvalue[j]);
                    maxvalue = Math.Max(maxvalue, pPoints1[j]);
                }
                //计算参考线最大坐标刻度
                showYScaleNum = (int)(maxvalue * 100 + 17);
                // The axis top is maxvalue*100 + 17 rounded up to a multiple of showYScaleCount: a
                // maximum of 0.5 gives 67, rounded to 72, so each of the 6 divisions spans 12
                // units.
                if (showYScaleNum % showYScaleCount > 0)
                {
                    showYScaleNum = (showYScaleNum / showYScaleCount + 1) * showYScaleCount;
                }

                showYScale = showYScaleNum / showYScaleCount;
                // Keeps the scale large enough for the last sample series, so both curves fit when
                // DrawingImg_Sample_lines redraws this reference.
                if (sample_showYScale > showYScale)
                {
                    showYScale = sample_showYScale;
                }
                // Stored statically so DrawingImg_Sample_lines can redraw the same reference
                // later.
                referenceColor = colorValue;
                referencePointsStr = p_pointsArrayStr;

                // The axis is drawn only after showYScale is final, because DrawingImg reads its
                // labels from that field.
                bmap = DrawingImg(temp_XLong, temp_YLong);
                Graphics g = Graphics.FromImage(bmap);
                //Y轴刻度单位
                float yLong = YLong / showYScaleCount;
                //X轴刻度单位
                float xLong = XLong / showXScaleCount;
                // A 36-point series has 35 intervals; shrinking the division to (XLong - 41) / 3
                // makes them span about the frame width: with XLong 286 each step is 245/30 px, so
                // 35 steps reach about 285.8 px.
                if (pPoints1.Length == 36)
                {
                    xLong = (XLong - 41) / showXScaleCount;
                }

                //画线坐标点
                for (int i = 0; i < pPoints1.Length - 1; i++)
                {
                    //每2个点加一个点
                    if (i % 2 == 0 && i != 0)
                    {
                        // A dot marks every even index except 0; the loop stops one short of the
                        // end, so the last point never gets a dot, and the -2.5 and -2 offsets
                        // shift the glyph toward the point.
                        g.DrawString(Convert.ToString("●"), new Font("宋体", 4), Brushes.Red, new Point((int)(Cx + i * (xLong / 10) - 2.5), (int)(Cy + YLong - (float)(pPoints1[i] * 100 * ((float)(yLong / showYScale)))) - 2));
                    }
                    // Y is Cy + YLong - value*100*(yLong/showYScale): with a 134 px frame yLong is
                    // about 22.3 px, so at 12 units per division a value of 0.3 (30 units) sits
                    // 2.5 divisions, about 55.8 px, above the bottom.
                    g.DrawLine(new Pen(colorValue), Cx + i * (xLong / 10), Cy + YLong - (float)(pPoints1[i] * 100 * ((float)(yLong / showYScale))), Cx + (i + 1) * (xLong / 10), Cy + YLong - (float)(pPoints1[i + 1] * 100 * ((float)(yLong / showYScale))));
                }
            }
             


            return bmap;
        }
        /// <param name="p_pointsArrayStr">结果值</param>
        /// <param name="colorValue">画线的颜色控制</param>
        /// <param name="zhiXianRemissionNum">竖线划到多少</param>
        /// <param name="drawOtherHistory">是否需要画其他历史数据趋势图</param>
        public Bitmap DrawingImg_Sample_lines(String p_pointsArrayStr, Color colorValue, int zhiXianRemissionNum = 0, float p_XLong=0, float p_YLong=0, bool drawOtherHistory = false)
        {//加载背景图像


            //添加参考线
            float temp_XLong = p_XLong;
            float temp_YLong = p_YLong;
            // Plots a sample series over the stored reference curve. Only the width is tested:
            // zero reuses the frame of the previous call and ignores the given height, and the
            // temporary size is rebuilt by undoing the offsets because DrawingImg_Reference_lines
            // applies them again.
            if (p_XLong == 0)
            {
                p_XLong = XLong;
                p_YLong = YLong;
                temp_XLong = XLong - this.pAddXNum;
                temp_YLong = YLong - this.pAddYNum;

            }else { 
                p_XLong = p_XLong + this.pAddXNum;
                XLong = p_XLong;
                p_YLong = p_YLong + this.pAddYNum;
                YLong = p_YLong;
            }

            Bitmap bmap = null;
            // A null or empty sample string skips all drawing and returns null.
            if (p_pointsArrayStr != null && p_pointsArrayStr.Length > 0)
            {
                String[] pvalue = p_pointsArrayStr.Split('\t');
                Double[] pPoints1 = new Double[pvalue.Length];
                //得到最大值
                Double maxvalue = 0;
                for (int j = 0; j < pvalue.Length; j++)
                {
                    pPoints1[j] = Double.Parse(pvalue[j]);
                    maxvalue = Math.Max(maxvalue, pPoints1[j]);
                }
                //计算反应曲线最大坐标刻度
                showYScaleNum = (int)(maxvalue * 100 + 1);
                // Here the top is maxvalue*100 + 1 before rounding: a maximum of 0.5 gives 51,
                // rounded to 54, so sample_showYScale is 9.
                if (showYScaleNum % showYScaleCount > 0)
                {
                    showYScaleNum = (showYScaleNum / showYScaleCount + 1) * showYScaleCount;
                }

                sample_showYScale = showYScaleNum / showYScaleCount;
                if (showYScale < sample_showYScale)
                {
                    showYScale = sample_showYScale;
                }


                // Redrawing the reference starts a fresh bitmap and recomputes showYScale, which
                // that method keeps at least sample_showYScale, so both curves share one scale.
                bmap = DrawingImg_Reference_lines(referencePointsStr ,referenceColor , temp_XLong , temp_YLong);
                if (bmap == null)
                {
                    return null;
                }
                Graphics g = Graphics.FromImage(bmap);
                //Y轴刻度单位
                float yLong = YLong / showYScaleCount;
                //X轴刻度单位
                float xLong = XLong / showXScaleCount;
                // Uses the same 36-point spacing as the reference, so both curves line up.
                if (pPoints1.Length == 36)
                {
                    xLong = (XLong - 41) / showXScaleCount;
                }

                //画反应曲线坐标点
                for (int i = 0; i < pPoints1.Length - 1; i++)
                {
                    //每2个点加一个点
                    if (i % 2 == 0 && i != 0)
                    {
                        g.DrawString(Convert.ToString("●"), new Font("宋体", 4), Brushes.Blue, new Point((int)(Cx + i * (xLong / 10) - 2.5), (int)(Cy + YLong - (float)(pPoints1[i] * 100 * ((float)(yLong / showYScale)))) - 2));
                    }
                    // Drawn after the reference, so the sample curve lies on top of it, with blue
                    // dots and a line in colorValue.
                    g.DrawLine(new Pen(colorValue), Cx + i * (xLong / 10), Cy + YLong - (float)(pPoints1[i] * 100 * ((float)(yLong / showYScale))), Cx + (i + 1) * (xLong / 10), Cy + YLong - (float)(pPoints1[i + 1] * 100 * ((float)(yLong / showYScale))));
                }

                // History curves are drawn in gray with the sample's spacing and scale; the
                // rdYPGP_TYPE system setting picks the source, and any other setting value draws
                // none.
                if (drawOtherHistory)
                { 
                    // Any exception while reading the setting or parsing history ends this block
                    // silently; curves already drawn stay, and the method goes on to the vertical
                    // line.
                    try
                    {
                        if (Int32.Parse(ZalviBex.dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.rdYPGP_TYPE)) == PublicInfo.rdYPGP_TYPE_last)
                        {
                            // rdYPGP_TYPE_last: uses the SampleRemission entry of the
                            // SampleReadData dictionary for the first readSampleIndex entries of
                            // samples_data_list.
                            int readSampleIndex = PublicInfo.readSampleIndex();
                            for (int i_0 = 0; i_0 < readSampleIndex; i_0++)
                            {
                                string rStr_0 = ((Dictionary<string, Object>)PublicInfo.samples_data_list[i_0][PublicInfo.sample_data_key_SampleReadData])["SampleRemission"].ToString();
                                string[] historyValues = rStr_0.Split('\t');
                                Double[] historyPoints = new Double[historyValues.Length];
                                for (int j_0 = 0; j_0 < historyValues.Length; j_0++)
                                {
                                    historyPoints[j_0] = Double.Parse(historyValues[j_0]);

                                }
                                for (int j_0 = 0; j_0 < historyPoints.Length - 1; j_0++)
                                {
                                    //每2个点加一个点
                                    if (j_0 % 2 == 0 && j_0 != 0)
                                    {
                                        g.DrawString(Convert.ToString("●"), new Font("宋体", 4), Brushes.Gray, new Point((int)(Cx + j_0 * (xLong / 10) - 2.5), (int)(Cy + YLong - (float)(historyPoints[j_0] * 100 * ((float)(yLong / showYScale)))) - 2));
                                    }
                                    g.DrawLine(new Pen(Brushes.Gray), Cx + j_0 * (xLong / 10), Cy + YLong - (float)(historyPoints[j_0] * 100 * ((float)(yLong / showYScale))), Cx + (j_0 + 1) * (xLong / 10), Cy + YLong - (float)(historyPoints[j_0 + 1] * 100 * ((float)(yLong / showYScale))));
                                }

                            }
                        }
                        else if (Int32.Parse(ZalviBex.dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.rdYPGP_TYPE)) == PublicInfo.rdYPGP_TYPE_all)
                        {
                            // rdYPGP_TYPE_all: uses every entry of mainForm.historySampleStr
                            // except the last one.
                            int readSampleIndex = PublicInfo.mainForm.historySampleStr.Count-1;
                            for (int i_0 = 0; i_0 < readSampleIndex; i_0++)
                            {
                                string rStr_0 = PublicInfo.mainForm.historySampleStr[i_0];
                                string[] historyValues = rStr_0.Split('\t');
                                Double[] historyPoints = new Double[historyValues.Length];
                                for (int j_0 = 0; j_0 < historyValues.Length; j_0++)
                                {
                                    historyPoints[j_0] = Double.Parse(historyValues[j_0]);

                                }
                                for (int j_0 = 0; j_0 < historyPoints.Length - 1; j_0++)
                                {
                                    //每2个点加一个点
                                    if (j_0 % 2 == 0 && j_0 != 0)
                                    {
                                        g.DrawString(Convert.ToString("●"), new Font("宋体", 4), Brushes.Gray, new Point((int)(Cx + j_0 * (xLong / 10) - 2.5), (int)(Cy + YLong - (float)(historyPoints[j_0] * 100 * ((float)(yLong / showYScale)))) - 2));
                                    }
                                    g.DrawLine(new Pen(Brushes.Gray), Cx + j_0 * (xLong / 10), Cy + YLong - (float)(historyPoints[j_0] * 100 * ((float)(yLong / showYScale))), Cx + (j_0 + 1) * (xLong / 10), Cy + YLong - (float)(historyPoints[j_0 + 1] * 100 * ((float)(yLong / showYScale))));
                                }

                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                }

                //亚甲蓝竖线处理
                if (zhiXianRemissionNum >= 400 && zhiXianRemissionNum <= 700)
                {
                    // A value from 400 to 700 maps to one of the 30 series steps: 550 gives (550 -
                    // 400) / 10 = 15, so the line sits 15 * XLong/30 px right of Cx + 1, halfway
                    // across; integer division drops remainders, so 555 also gives 15.
                    int zxPointCountNum = (zhiXianRemissionNum - 400) / 10;
                    int zxPointX = (int)(Cx + 1 + (XLong / 30) * zxPointCountNum);
                    // The dashed line is 16 segments, each yline px long less a 3 px gap, with
                    // yline the truncated YLong / 15.
                    int yline = ((int)(YLong / 15));

                    for (int i = 0; i <= 15; i++)
                    {
                        g.DrawLine(new Pen(Color.Black), zxPointX, Cy + yline * i, zxPointX, Cy + yline * (i + 1) - 3);
                    }
                }
            }
            return bmap;
        }

        /// <param name="p_pointsArrayStr">结果值</param>
        /// <param name="colorValue">画线的颜色控制</param>
        /// <param name="baseImg">背景图像，为空时使用空白背景</param>
        /// <param name="fontColor">坐标点的颜色，为空时不画点</param>
        public Bitmap DrawingImg_comm_lines(String p_pointsArrayStr, Color colorValue,float p_XLong, float p_YLong,Bitmap baseImg,Brush fontColor = null)
        {//加载背景图像


            //添加参考线
            float temp_XLong = p_XLong;
            float temp_YLong = p_YLong;
                // Plots a series as the new reference: it sets the shared scale and the stored
                // series and color as DrawingImg_Reference_lines does, but draws onto baseImg when
                // one is given, keeping that image's existing axes.
                p_XLong = p_XLong + this.pAddXNum;
                XLong = p_XLong;
                p_YLong = p_YLong + this.pAddYNum;
                YLong = p_YLong;
            // With baseImg set, that bitmap itself is drawn on and returned.
            Bitmap bmap = baseImg;

           

            if (p_pointsArrayStr == null || p_pointsArrayStr.Equals(""))
            {
                p_pointsArrayStr = PublicInfo.emptyRemissionStr31;
            }

            if (p_pointsArrayStr != null && p_pointsArrayStr.Length > 0)
            {
                String[] pvalue = p_pointsArrayStr.Split('\t');
                Double[] pPoints1 = new Double[pvalue.Length];
                //得到最大值
                Double maxvalue = 0;
                for (int j = 0; j < pvalue.Length; j++)
                {
                    pPoints1[j] = Double.Parse(pvalue[j]);
                    maxvalue = Math.Max(maxvalue, pPoints1[j]);
                }
                //计算参考线最大坐标刻度
                showYScaleNum = (int)(maxvalue * 100 + 17);
                if (showYScaleNum % showYScaleCount > 0)
                {
                    showYScaleNum = (showYScaleNum / showYScaleCount + 1) * showYScaleCount;
                }

                showYScale = showYScaleNum / showYScaleCount;
                if (sample_showYScale > showYScale)
                {
                    showYScale = sample_showYScale;
                }
                // Overwriting the stored reference means a later DrawingImg_Sample_lines call
                // redraws this series rather than the previous reference.
                referenceColor = colorValue;
                referencePointsStr = p_pointsArrayStr;
                if (baseImg == null)
                {
                    //使用参考点的画空白背景，使用空白背景
                    bmap = DrawingImg(temp_XLong, temp_YLong);
                }
                Graphics g = Graphics.FromImage(bmap);
                //Y轴刻度单位
                float yLong = YLong / showYScaleCount;
                //X轴刻度单位
                float xLong = XLong / showXScaleCount;
                if (pPoints1.Length == 36)
                {
                    xLong = (XLong - 41) / showXScaleCount;
                }

                //画线坐标点
                for (int i = 0; i < pPoints1.Length - 1; i++)
                {
                    {
                        // Dots appear only when fontColor is set, and then at every index except 0
                        // and the last, unlike the even-only dots of the other plots.
                        if (fontColor!=null)
                        {
                            if (i!=0)
                            {
                                g.DrawString(Convert.ToString("●"), new Font("宋体", 4), fontColor, new Point((int)(Cx + i * (xLong / 10) - 2.5), (int)(Cy + YLong - (float)(pPoints1[i] * 100 * ((float)(yLong / showYScale)))) - 2));
                            }
                        }
                    }
                    g.DrawLine(new Pen(colorValue), Cx + i * (xLong / 10), Cy + YLong - (float)(pPoints1[i] * 100 * ((float)(yLong / showYScale))), Cx + (i + 1) * (xLong / 10), Cy + YLong - (float)(pPoints1[i + 1] * 100 * ((float)(yLong / showYScale))));
                }
            }



            return bmap;
        }

    }
}
