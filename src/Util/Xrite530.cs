/*
 * Drives a serial-connected instrument through the main form and turns its reply into 36 readings
 * keyed 380 to 730 in steps of 10. instrumentToReadData writes a fixed command sequence with
 * pauses, clears the form's buffers and requests data. dataReceived, attached to the port's
 * receive event, hex-encodes each chunk, collects qualifying bytes in DicRead and, at 255 or 510
 * bytes, splits them into 8-byte groups in DicRead8num. getCompResultStr then turns those groups
 * into numbers. All state lives in PublicInfo and the main form, so the three methods depend on
 * the same shared fields.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace ZalviBex.Util
{
    class Xrite530
    {
        /// <summary>
        /// These commands are space-separated hex strings, the same form this class passes to
        /// writeData elsewhere.
        /// </summary>
        private String keepConnect = "0D";
        private String makeInstrToRead = "52 4D 0D";
        private String getDataFomInstru = "30 33 54 53 0D";

        /// <summary>
        /// 发送测试指令
        /// </summary>
        public void instrumentToReadData() {

            // The read check is cleared first so it stays off while setup commands go out, and it
            // is set again only after the buffers are cleared below.
            PublicInfo.isStartToCheckRead_For5306264 = false;

            PublicInfo.mainForm.writeData(keepConnect);
            // Writes are spaced 100 ms apart, and the request that follows makeInstrToRead waits
            // 800 ms.
            Thread.Sleep(100);

            PublicInfo.mainForm.writeData(keepConnect);
            Thread.Sleep(100);

            PublicInfo.mainForm.writeData("53 56 0D");
            Thread.Sleep(100);

            PublicInfo.mainForm.writeData("31 36 43 46 0D");
            Thread.Sleep(100);

            PublicInfo.mainForm.writeData(keepConnect);
            Thread.Sleep(100);

            PublicInfo.mainForm.writeData(keepConnect);
            Thread.Sleep(100);

            PublicInfo.mainForm.writeData(keepConnect);
            Thread.Sleep(100);

            PublicInfo.mainForm.writeData(keepConnect);
            Thread.Sleep(100);

            PublicInfo.mainForm.writeData(makeInstrToRead);
            Thread.Sleep(800);

            PublicInfo.mainForm.DicRead8num.Clear();
            PublicInfo.mainForm.DicRead.Clear();
            // This marks the request as software-triggered, so dataReceived does not send a second
            // data request when the matching reply arrives.
            PublicInfo.mainForm.currentClickIsFromSftw = true;
            PublicInfo.isStartToCheckRead_For5306264 = true;
            PublicInfo.mainForm.writeData(getDataFomInstru);
        }

        public void setJiaoDuGuanYuan(String jiaodu, String guangyuang){
        }

        /// <summary>
        /// 数据读取事件方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Any exception, including a sender that is not a SerialPort, is swallowed by the
            // empty catch at the end, and any partly updated state is left as it is.
            try
            {
                SerialPort sp = sender as SerialPort;
                // Only the bytes already arrived are read, so a reply can span several events,
                // which is why the hex text also accumulates in tmp530readstr.
                byte[] buffer = new byte[sp.BytesToRead]; // 串口接收端口字节数组
                sp.Read(buffer, 0, buffer.Length); //读取缓冲区数据
                string data = "";
                for (int i = 0; i < buffer.Count(); i++)
                {
                    if (!data.Equals("")) {
                        data += " ";
                    }
                    // Each byte becomes two uppercase hex digits, padded with a leading zero, so
                    // bytes {0x0D, 0x0A} give "0D 0A".
                    string str = buffer[i].ToString("X");
                    data += str.Length == 2 ? str : "0" + str;
                }

                PublicInfo.tmp530readstr += data;

                // If the trigger did not come from instrumentToReadData, a matching reply restarts
                // a capture: the buffers are cleared and the data request is sent. The match can
                // be in this chunk alone or in the text built up so far.
                if (PublicInfo.mainForm.currentClickIsFromSftw == false &&
                    (data.Equals("3C 30 30 3E 0D 0A") || PublicInfo.tmp530readstr.Equals("3C 30 30 3E 0D 0A"))
                    ) { //如果当前点击不是触发于软件（抓取软件自已就会抓取）且 仪器返回数据为 3C 30 30 3E 0D 0A 
                    PublicInfo.tmp530readstr = "";
                    PublicInfo.mainForm.isFindInsData = false;
                    PublicInfo.mainForm.DicRead8num.Clear();
                    PublicInfo.mainForm.DicRead.Clear();
                    PublicInfo.mainForm.writeData(getDataFomInstru); //接收数据
                }
                // The flag is reset on every chunk, so it shields only the first chunk after
                // instrumentToReadData.
                PublicInfo.mainForm.currentClickIsFromSftw = false; //重置为非软件触发方式

                // A whole chunk is kept only if its hex text contains one of these two bytes. Its
                // bytes are appended using the current count as the key, so keys run 0, 1, 2 and
                // so on.
                if (data.IndexOf("2E") != -1 || data.IndexOf("2C") != -1) {//到接收返回信号后，就可以把keepConnect等搁置了。
                    for (int i = 0; i < buffer.Count(); i++)
                    {
                        PublicInfo.mainForm.DicRead[PublicInfo.mainForm.DicRead.Count] = buffer[i];
                    }
                }

                // Parsing runs only when the count lands exactly on 255 or 510, so a chunk that
                // jumps past 255 waits for 510. Either way only bytes 0 to 247 are read, as 31
                // groups of 8 for keys 400 to 700.
                if (PublicInfo.mainForm.DicRead.Count == 255 || PublicInfo.mainForm.DicRead.Count == 510)
                {
                    int index = 0;
                    for (int i = 400; i <= 700; i += 10) { //8个数据组合一起

                        int sum8sum = 0;
                        String aaa = "";
                        String str = "";

                        for (int j = index; j < index + 8; j++)
                        {
                            sum8sum += PublicInfo.mainForm.DicRead[j];
                            aaa += PublicInfo.mainForm.DicRead[j] + " ";
                            // Unlike the hex text above, these digits are not zero-padded, so byte
                            // 0x05 is stored as "5".
                            str += PublicInfo.mainForm.DicRead[j].ToString("X");
                            if (j != index + 8 - 1) str += " ";
                        }
                        index += 8;
                        PublicInfo.mainForm.DicRead8num[i] = str; //黑白 密度添加前一个黑，黑当前，黑后，单白添加后一个白，白当前，白前
                        // The first and last groups are copied to extra keys, so DicRead8num
                        // covers all 36 keys from 380 to 730 that getCompResultStr reads.
                        if (i == 400)
                        {
                            PublicInfo.mainForm.DicRead8num[380] = str; //白前
                            PublicInfo.mainForm.DicRead8num[390] = str;//白
                        }
                        else if (i == 700)
                        {
                            PublicInfo.mainForm.DicRead8num[710] = str;//白
                            PublicInfo.mainForm.DicRead8num[720] = str;//后
                            PublicInfo.mainForm.DicRead8num[730] = str;//后
                        }
                    }
                    // Clearing DicRead and tmp530readstr readies the next capture, and
                    // isFindInsData signals that a full set is in DicRead8num.
                    PublicInfo.mainForm.DicRead.Clear();
                    PublicInfo.mainForm.isFindInsData = true;
                    PublicInfo.tmp530readstr = "";
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 设置比较结果中的值已指定字符串格式显示
        /// </summary>
        /// <param name="DicRead8num"></param>
        /// <returns></returns>
        public String getCompResultStr(System.Collections.Generic.Dictionary<int, String> DicRead8num) {
            String compResult = "";

                // All 36 keys must exist, because a missing key throws and nothing here catches
                // it.
                for (int i = 380; i <= 730; i += 10)
                {
                    if (!compResult.Equals("")) {
                        compResult += "\n";
                    }
                    string[] strs = DicRead8num[i].Split(' ');

                    // Tokens 2, 3, 5 and 6 are parsed as decimal and offset by 30, giving
                    // thousands, hundreds, tens and units. For example, "35", "32", "31" and "34"
                    // give 5000 + 200 + 10 + 4 = 5214. The thousands are floored at 0, negative
                    // lower digits are skipped, and a token containing letters makes int.Parse
                    // throw.
                    int tempvalue = (int.Parse(strs[2]) - 30) * 1000;
                    if (tempvalue < 0) tempvalue = 0;
                    if (int.Parse(strs[3]) - 30 > 0) tempvalue += (int.Parse(strs[3]) - 30) * 100;
                    if (int.Parse(strs[5]) - 30 > 0) tempvalue += (int.Parse(strs[5]) - 30) * 10;
                    if (int.Parse(strs[6]) - 30 > 0) tempvalue += int.Parse(strs[6]) - 30;

                    // The total is scaled by 0.0001 and clamped to the range 0.0001 to 1.2, so
                    // 5214 becomes "0.5214", 0 becomes 0.0001 and 15000 becomes 1.2, one value per
                    // line.
                    float tempvalue2 = tempvalue * 0.0001f;
                    if (tempvalue2 <= 0) tempvalue2 = 0.0001f;
                    else if (tempvalue2 >= 1.2f) tempvalue2 = 1.2f;

                    compResult += tempvalue2.ToString("f4");
                }
             return compResult;
        }
    }
}
