/*
 * Exchanges commands and readings with a spectrophotometer over a serial port, writing through
 * PublicInfo.mainForm.writeData. getHexStr and setJiaoDuGuanYuan build outgoing frames as
 * space-separated hex text. dataReceived gathers reply bytes in mainForm.DicRead; once a full
 * block has arrived, it splits the block into 36 groups of 8 bytes, keyed 380 to 730 in steps of
 * 10 in mainForm.DicRead8num, and sets isFindInsData. getCompResultStr later turns those groups
 * into 36 numbers by looking each group up in nested tables from getAllData. State between packets
 * lives on mainForm: currentClickIsFromSftw, isFindInsData, DicRead and DicRead8num.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Threading;

namespace ZalviBex.Util {
    class SpectroEyeOperate {

        /// <summary>
        /// These three codes are the ones getHexStr accepts; they are compared by value, and any
        /// other code yields an empty string.
        /// </summary>
        public int type_readInsReadedData = 1;//获取读取数据指令
        public int type_keepConnect = 2;//保持连接状态指令
        public int type_commandInstrument = 3;//命令仪器准备读取数据指令

        public string getHexStr(int strType) {
            String hexStr_readInsReadedData = @"FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF 3B 30 35 30 39 30 30 0D 0A";
            String hexStr_keepConnect = @"FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF 3B 30 37 0D 0A";
            String hexStr_commandInstrument = @"FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF 3B 32 30 0D 0A";
            if (strType == type_readInsReadedData) {
                return hexStr_readInsReadedData;
            } else if (strType == type_keepConnect) {
                return hexStr_keepConnect;
            } else if (strType == type_commandInstrument) {
                return hexStr_commandInstrument;
            } else
                return "";
        }
        /// <summary>
        /// Sends the keep-connect frame, waits 500 ms, then sends the read command; the Sleep
        /// blocks whichever thread calls this.
        /// </summary>
        public void instrumentToReadData() {
            PublicInfo.mainForm.writeData(getHexStr(type_keepConnect));
            System.Threading.Thread.Sleep(500);
            PublicInfo.mainForm.writeData(getHexStr(type_commandInstrument));
        }
        public  void setJiaoDuGuanYuan(String jiaodu,String guangyuang) {//59 07 00 0D 0A
            Dictionary<String, String> dic1 = new Dictionary<string, string>();//角度
            Dictionary<String, String> dic2 = new Dictionary<string, string>();//光源
            dic1 = new Dictionary<string, string>();
            dic1["30"] = "2";
            dic1["31"] = "10";
            dic2 = new Dictionary<string, string>();
            dic2["30 33 30"] = "D50";
            dic2["30 32 30"] = "D65";
            dic2["30 30 30"] = "A";
            dic2["30 31 30"] = "C";
            dic2["31 38 30"] = "F1";
            dic2["31 39 30"] = "F2";
            dic2["31 41 30"] = "F3";
            dic2["31 42 30"] = "F4";
            dic2["31 43 30"] = "F5";
            dic2["31 44 30"] = "F6";
            dic2["31 45 30"] = "F7";
            dic2["31 46 30"] = "F8";
            dic2["32 30 30"] = "F9";
            dic2["32 31 30"] = "F10";
            dic2["32 32 30"] = "F11";
            dic2["32 33 30"] = "F12";

            String jiaodu1 = "";
            String guangyuang1 = "";
            // The maps run from frame code to name, so the loops search by value and take the key;
            // a name not in the map leaves an empty code in the frame. For example, jiaodu "10"
            // and guangyuang "D65" end the frame with 30 32 30 31 0D 0A.
            foreach (KeyValuePair<String, String> item in dic1) {
                if (jiaodu.Equals(item.Value)) {
                    jiaodu1 = item.Key;
                }
            }
            foreach (KeyValuePair<String, String> item in dic2) {
                if (guangyuang.Equals(item.Value)) {
                    guangyuang1 = item.Key;
                }
            }
            String strData = @"FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF ";
            strData += "3B 31 36 30 32 30 31 ";
            strData += guangyuang1+" ";//30 30 30 0D 0A
            strData += jiaodu1+" 0D 0A";
            PublicInfo.mainForm.writeData(strData);
            Console.WriteLine(strData);
        }
        /// <summary>
        /// 分光光度仪器数据进入后的处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dataReceived(object sender, SerialDataReceivedEventArgs e) {
            try {
                SerialPort sp = sender as SerialPort;
                // Reads every byte waiting in the port's buffer at this moment; a reply split
                // across several events arrives here as several packets.
                Byte[] ReceivedData = new Byte[sp.BytesToRead];
                sp.Read(ReceivedData, 0, ReceivedData.Length);//字节数组  
                String RDataStr = "";
                String RDataStr2 = "";
                // Builds RDataStr as uppercase two-digit hex joined by single spaces, padding
                // single digits, so bytes 0x3A and 0x0D become "3A 0D"; the marker checks below
                // compare this whole-packet text, so equality recognises a marker only when it
                // arrives alone.
                for (int i = 0; i < ReceivedData.Count(); i++) {
                    if (!RDataStr.Equals("")) {
                        RDataStr += " ";
                        RDataStr2 += " ";
                    }
                    String numStr = ReceivedData[i].ToString("X");
                    RDataStr += (numStr.Length == 2) ? numStr : "0" + numStr;
                    RDataStr2 += ReceivedData[i];
                }
                if (RDataStr.Equals("3A 31 32 30 31 30 39 0D 0A")) {
                    PublicInfo.mainForm.currentClickIsFromSftw = true;
                } 
                 
                bool TsDateStart = false;//是否第二遍发送准备读取数据指令
                // A read restarts on the start packet only if the previous packet was the click
                // marker, or on a packet of exactly "11" when it was not. A restart clears
                // isFindInsData and both buffers before asking the instrument for its stored data,
                // so old bytes never mix into the new block.
                if (PublicInfo.mainForm.currentClickIsFromSftw && RDataStr.Equals("3A 32 35 30 30 0D 0A")) {
                    TsDateStart = true;
                } else if (!PublicInfo.mainForm.currentClickIsFromSftw && RDataStr.Equals("11")) {
                    TsDateStart = true;
                }
                if (TsDateStart) {
                    PublicInfo.mainForm.isFindInsData = false;
                    PublicInfo.mainForm.DicRead8num.Clear();
                    PublicInfo.mainForm.DicRead.Clear();
                    PublicInfo.mainForm.writeData(getHexStr(type_readInsReadedData));//读取仪器已读取的光谱数据
                }
                // Cleared after every packet except the click marker that set it, so a true value
                // applies to one following packet only.
                if (!RDataStr.Equals("3A 31 32 30 31 30 39 0D 0A")) {
                    PublicInfo.mainForm.currentClickIsFromSftw = false;
                }
                // Marker and control packets carry no data, so handling ends here before anything
                // is added to DicRead.
                if (RDataStr.Equals("11") || RDataStr.Equals("13") || RDataStr.Equals("3A 31 32 30 31 30 39 0D 0A") || RDataStr.Equals("3A 32 35 30 30 0D 0A")) { ///判断数据起始位置
                    return; ///跳出dataReceived事件的处理程序,直接进行下一条串口数据接收 
                }

                int iStart = 0;
                // When markers arrive stuck to data, iStart skips their bytes. It skips 16 for the
                // 7- and 9-byte markers together, 9 for the click marker alone or for 13 11 plus
                // the 7-byte marker, 8 for 11 plus it, and 7 for it alone. The checks run longest
                // first and take the match to sit at the front of the packet.
                if ((RDataStr.IndexOf("3A 32 35 30 30 0D 0A 3A 31 32 30 31 30 39 0D 0A")) != -1) {//在指定位置查找指定字符，如果返回-1，则没有找到
                    iStart = 16;
                } else if ((RDataStr.IndexOf("3A 31 32 30 31 30 39 0D 0A 3A 32 35 30 30 0D 0A")) != -1) {
                    iStart = 16;
                } else if ((RDataStr.IndexOf("3A 31 32 30 31 30 39 0D 0A")) != -1) {
                    iStart = 9;
                } else if ((RDataStr.IndexOf("13 11 3A 32 35 30 30 0D 0A")) != -1) {
                    iStart = 9;
                } else if ((RDataStr.IndexOf("11 3A 32 35 30 30 0D 0A")) != -1) {
                    iStart = 8;
                } else if ((RDataStr.IndexOf("3A 32 35 30 30 0D 0A")) != -1) {
                    iStart = 7;
                }

                for (int i =iStart; i < ReceivedData.Count(); i++) {
                    // Each byte is keyed by the current count, so keys stay 0, 1, 2 … with no gaps
                    // as long as DicRead is only appended to or cleared.
                    PublicInfo.mainForm.DicRead[PublicInfo.mainForm.DicRead.Count] = ReceivedData[i];
                }


                // Parses only when the buffer holds exactly 303 or 606 bytes; a packet that
                // carries the count past them, say from 300 to 310, does not trigger parsing
                // there. Groups start at index 7 and take 8 bytes each, so the 36 groups cover
                // indexes 7 to 294, also when 606 bytes are held.
                if (PublicInfo.mainForm.DicRead.Count == 303 || PublicInfo.mainForm.DicRead.Count == 606) {
                    int forjishu = 7;
                    for (int i = 380; i <= 730; i += 10) {
                        int numAdd = 0;
                        String numStr21 = "";
                        String numStr22 = "";
                        for (int j = forjishu; j < forjishu + 8; j++) {
                            numAdd += PublicInfo.mainForm.DicRead[j];
                            numStr21 += PublicInfo.mainForm.DicRead[j] + " ";
                            numStr22 += PublicInfo.mainForm.DicRead[j];
                            if (j != (forjishu + 8 - 1)) {
                                numStr22 += " ";
                            }
                        }
                        forjishu = forjishu + 8;
                        // Each group is stored as its 8 byte values in decimal, separated by
                        // single spaces, which is the form comp36Num later splits apart.
                        PublicInfo.mainForm.DicRead8num[i] = numStr22;
                    }
                    // Clearing DicRead and then setting isFindInsData tells readers that
                    // DicRead8num is complete; both happen only after all 36 keys are written.
                    PublicInfo.mainForm.DicRead.Clear();
                    PublicInfo.mainForm.isFindInsData = true;
                }
            } catch (Exception) {

            }
        }

        /// <summary>
        /// Needs all 36 keys from 380 to 730 in DicRead8num, or the indexer throws. The numbers
        /// come back one per line in key order, each with four decimals, so an unresolved group
        /// shows as 0.0001 and a malformed one as 0.0000.
        /// </summary>
        public String getCompResultStr(Dictionary<int, String> DicRead8num) {
            String[] bt36Arr = new String[36];
            int jishu = 0;
            for (int i = 380; i <= 730; i += 10) {
                bt36Arr[jishu] = DicRead8num[i];
                jishu++;
            }
            float[] compResult = comp36Num(bt36Arr);
            String RStr = "";
            jishu = 0;
            for (int i = 380; i <= 730; i += 10) {
                String key = compResult[jishu].ToString("f4");
                if (!RStr.Equals("")) {
                    RStr += "\n";
                }
                RStr += key;
                jishu++;
            }
            return RStr;
        }

        /// <summary>
        /// Picks one nested table by the third byte value of a group; values outside 48 to 57 and
        /// 65 to 70 return null.
        /// </summary>
        private  Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>> getAllData(int c3Num) {
            SpectroEyeXrite spectroEyeXrite = new SpectroEyeXrite();
            if (c3Num == 48) {
               return  spectroEyeXrite.getC3_48();
            } else if (c3Num == 49) {
               return spectroEyeXrite.getC3_49();
            }else  if (c3Num == 50) {
                return spectroEyeXrite.getC3_50();
            } else if (c3Num == 51) {
                return spectroEyeXrite.getC3_51();
            } else if (c3Num == 52) {
                return spectroEyeXrite.getC3_52();
            } else if (c3Num == 53) {
                return spectroEyeXrite.getC3_53();
            } else if (c3Num == 54) {
                return spectroEyeXrite.getC3_54();
            } else if (c3Num == 55) {
                return spectroEyeXrite.getC3_55();
            } else if (c3Num == 56) {
                return spectroEyeXrite.getC3_56();
            } else if (c3Num == 57) {
                return spectroEyeXrite.getC3_57();
            } else if (c3Num == 65) {
                return spectroEyeXrite.getC3_65();
            } else if (c3Num == 66) {
                return spectroEyeXrite.getC3_66();
            } else if (c3Num == 67) {
                return spectroEyeXrite.getC3_67();
            } else if (c3Num == 68) {
                return spectroEyeXrite.getC3_68();
            } else if (c3Num == 69) {
                return spectroEyeXrite.getC3_69();
            }else if (c3Num == 70) {
                return spectroEyeXrite.getC3_70();
            }
            return null;
        }
        /// <summary>
        /// 传入参数的信息格式，是从数据库初始数据里获取的。
        /// </summary>
        /// <param name="intar"></param>
        /// <returns></returns>
        private float getNumFromXritDB(int[] intar) {
            // Of the eight byte values, only positions 2, 3, 4, 5 and 7 are used; the table is
            // indexed by position 7, then 3, then 4, then 5. 0.0001 is returned when no table or
            // no match is found.
            int c3Num = intar[2];
            int b1Num = intar[3];
            int c1Num = intar[4];
            int c2Num = intar[5];
            int dNum = intar[7];
            float rF = 0.0001f;
            Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, float>>>> dic = getAllData(c3Num);
            if (dic != null) {
                try {
                    rF = dic[dNum][b1Num][c1Num][c2Num];
                } catch (Exception) {
                    try {
                        // When only the innermost key is missing, the entry whose key is nearest
                        // c2Num wins, with ties going to the one enumerated first. Because abs
                        // starts at 100, keys 100 or more away never win by distance; until one
                        // comes within range, each entry above 0.0001 replaces rF, so the last
                        // such entry is used. For c2Num 52 with keys 50 and 55, the value at 50 is
                        // returned. A missing outer level makes the inner try fail and keeps
                        // 0.0001.
                        int abs = 100;
                        if (dic[dNum][b1Num][c1Num].Count > 0) {
                            foreach (KeyValuePair<int, float> item in dic[dNum][b1Num][c1Num]) {
                                if (abs == 100 && item.Value > 0.0001f) {
                                    rF = item.Value;
                                }
                                int tempAbs = Math.Abs(item.Key - c2Num);
                                if (tempAbs < abs) {
                                    abs = tempAbs;
                                    rF = item.Value;
                                }
                            }
                        }
                    } catch (Exception) {
                    }
                }
            }
            return rF;
        }

        private float[] comp36Num(String[] btstr36) {
            float[] RInt = new float[36];
            for (int i = 0; i < btstr36.Length; i++) {
                String sourceStr = btstr36[i];
                String[] strArr = sourceStr.Split(' ');
                // Only strings that split into exactly 8 parts are looked up; others leave that
                // slot at 0. A part that is not an integer makes Int32.Parse throw out of this
                // method.
                if (strArr.Length == 8) {
                    int[] intar = new int[8];
                    for (int j = 0; j < strArr.Length; j++) {
                        intar[j] = Int32.Parse(strArr[j]);
                    }
                    RInt[i] = getNumFromXritDB(intar);
                }
            }
            return RInt;
        }

    }
}
