/*
 * Clears the print page, centres a company name read from system settings near the top, and, in
 * the full layout, places eight bitmaps fetched by key from the supplied dictionary into a left
 * column and two right columns. Each image's position is derived from the sizes of images drawn
 * above or beside it, so any missing key throws before drawing begins. The shorter method draws
 * only the heading.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using ZalviBex.dataBean;

/*
 打印页面类
 *
 *注意：e.Graphics.DrawImage(img, point)的使用方式；
 * Point是表示图片绘制的绘制原点的左上角并非质心 
 * 同理：Point point = new Point(20,20)亦如此；
 * e.Graphics.DrawString()方法同理；
 */
namespace ZalviBex
{
    class PrintPage
    {
        public void printPageTest_bak(PrintPageEventArgs e, Dictionary<string, Bitmap> printImg)
        {
            int leftOrigin = 30;
            int topOrigin = 107;
            int interval = 15;
            // The whole page is filled with the system control colour before anything is drawn.
            e.Graphics.Clear(Color.FromKnownColor(KnownColor.Control));

            //1.加入公司名称
            string companyName = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_CompanyName);

            // The name is centred by assuming 16 units per character; integer division drops odd
            // halves, e.g. 10 characters gives 540 - 5*16 = 460, while 9 characters gives 540 -
            // 4*16 = 476.
            int totalWidth = 1080;
            // 公司名定位计算 居中
            int accu = totalWidth / 2 - companyName.Length / 2 * 16;
            e.Graphics.DrawString(companyName, new Font("宋体", 16), Brushes.Black, new Point(accu, topOrigin - 70));
   

            //2.实时数据——左
            Image readDataImg = printImg["imgReadData"];
            Point readDataPoint = new Point(leftOrigin, topOrigin + interval);


            //3.色差校验——左
            Image imgTableSeCha = printImg["imgTableSeCha"];
            // The 40-unit gap is measured from the top origin plus the real-data image height, not
            // from that image's drawn top.
            Point tableSeChaPoint = new Point(leftOrigin, topOrigin + readDataImg.Height + 40);


            //4.彩色——左
            Image imgColorImg = printImg["imgColorImg"];
            Point colorImgPoint = new Point(leftOrigin, topOrigin + readDataImg.Height + imgTableSeCha.Height + 68);

            // The X of the first right column comes after the colour image's width plus a 30-unit
            // gap.
            int colWidth = leftOrigin + imgColorImg.Width + 30;

            //5.CIE——右 
            Image imgCIE = printImg["imgCIE"];
            Point cIEPoint = new Point(colWidth, topOrigin + interval);

            Image imgFormulaList = printImg["imgFormulaList"];
            Point leftAlign = cIEPoint;
            // The formula list shares the CIE image's left edge and sits 50 units below its
            // height.
            Point formulaListPoint = new Point(leftAlign.X, topOrigin + imgCIE.Height + 50);


            //6.色差——右
            Image imgColorDeff = printImg["imgColorDeff"];
            Point colorDeffPoint = new Point(colWidth + imgCIE.Width + 35, topOrigin + interval);

            //7.反射率——右
            Image imgRemission = printImg["imgRemission"];
            Point remissionPoint = new Point(colWidth + imgCIE.Width + 42, topOrigin + imgColorDeff.Height + 45);

            //8.底部——密度数据——右
            Image imgTableMiDu = printImg["imgTableMiDu"];
            // The density table is chained below the reflectance image, so it moves whenever that
            // image grows.
            Point tableMiDuPoint = new Point(colWidth + imgCIE.Width + 100, remissionPoint.Y + imgRemission.Height + 50);

            e.Graphics.DrawImage(readDataImg, readDataPoint);
            e.Graphics.DrawImage(imgTableSeCha, tableSeChaPoint);
            e.Graphics.DrawImage(imgColorImg, colorImgPoint);

            e.Graphics.DrawImage(imgFormulaList, formulaListPoint);
            e.Graphics.DrawImage(imgColorDeff, colorDeffPoint);
            e.Graphics.DrawImage(imgRemission, remissionPoint);
            e.Graphics.DrawImage(imgTableMiDu, tableMiDuPoint);

            // The CIE image is drawn last, so it paints over anything it overlaps.
            e.Graphics.DrawImage(imgCIE, cIEPoint);
        }

        public void printPageTest(PrintPageEventArgs e, Dictionary<string, Bitmap> printImg)
        {
            int leftOrigin = 30;
            int topOrigin = 107;
            int interval = 15;
            e.Graphics.Clear(Color.FromKnownColor(KnownColor.Control));

            //1.加入公司名称
            string companyName = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_CompanyName);

            int totalWidth = 1080;
            // 公司名定位计算 居中
            int accu = totalWidth / 2 - companyName.Length / 2 * 16;
            e.Graphics.DrawString(companyName, new Font("宋体", 16), Brushes.Black, new Point(accu, topOrigin - 70));
        }

    }

}
