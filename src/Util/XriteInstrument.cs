/*
 * Routes each instrument operation to a handler for the SpectroEye, Xrite530 or Xrite6264 device,
 * depending on which mode dataBean.getData.getCurrentInstantments() reports. Every method makes a
 * fresh handler object on each call, so this class holds no state between calls. If the current
 * mode matches none of the three constants, the method does nothing.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalviBex.Util
{
    class XriteInstrument
    {
        /// <summary>
        /// Sends the measure commands of the selected device (SpectroEye, Xrite530 or Xrite6264).
        /// </summary>
        public void instrumentToReadData()
        {

            // The current mode is read again for each comparison, so a mode change made between
            // calls takes effect on the next call.
            if (dataBean.getData.getCurrentInstantments() == dataBean.getData.ReadMode_Instruments_SpectroEye)
            {
                // A new handler is built for every measurement request rather than reused.
                SpectroEyeOperate spectroEyeOperate = new SpectroEyeOperate();
                spectroEyeOperate.instrumentToReadData();
            }
            else if (dataBean.getData.getCurrentInstantments() == dataBean.getData.ReadMode_Instruments_Xrite530)
            {
                Xrite530 xrite530 = new Xrite530();
                xrite530.instrumentToReadData();
            }
            else if (dataBean.getData.getCurrentInstantments() == dataBean.getData.ReadMode_Instruments_Xrite6264)
            {
                Xrite6264 xrite6264 = new Xrite6264();
                xrite6264.instrumentToReadData();
            }
        }

        /// <summary>
        /// The angle and light-source strings are passed through unchanged to the Xrite530 or
        /// Xrite6264 handler.
        /// </summary>
        public void setJiaoDuGuanYuan(string jiaodu, string guangyuang)
        {
            if (dataBean.getData.getCurrentInstantments() == dataBean.getData.ReadMode_Instruments_SpectroEye)
            {
                SpectroEyeOperate spectroEyeOperate = new SpectroEyeOperate();
            }
            else if (dataBean.getData.getCurrentInstantments() == dataBean.getData.ReadMode_Instruments_Xrite530)
            {
                Xrite530 xrite530 = new Xrite530();
                xrite530.setJiaoDuGuanYuan(jiaodu, guangyuang);
            }
            else if (dataBean.getData.getCurrentInstantments() == dataBean.getData.ReadMode_Instruments_Xrite6264)
            {
                Xrite6264 xrite6264 = new Xrite6264();
                xrite6264.setJiaoDuGuanYuan(jiaodu, guangyuang);
            }
        }

        /// <summary>
        /// The signature fits the SerialPort.DataReceived event, so this can be attached to a port.
        /// It forwards sender and event args to a new handler for the current mode.
        /// </summary>
        public void dataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (dataBean.getData.getCurrentInstantments() == dataBean.getData.ReadMode_Instruments_SpectroEye)
            {
                SpectroEyeOperate spectroEyeOperate = new SpectroEyeOperate();
                spectroEyeOperate.dataReceived(sender, e);
            }
            else if (dataBean.getData.getCurrentInstantments() == dataBean.getData.ReadMode_Instruments_Xrite530)
            {
                Xrite530 xrite530 = new Xrite530();
                xrite530.dataReceived(sender, e);
            }
            else if (dataBean.getData.getCurrentInstantments() == dataBean.getData.ReadMode_Instruments_Xrite6264)
            {
                Xrite6264 xrite6264 = new Xrite6264();
                xrite6264.dataReceived(sender, e);
            }
        }

        /// <summary>
        /// Only the SpectroEye and Xrite530 modes produce a result. In Xrite6264 mode, or any other
        /// mode, the empty default is returned.
        /// </summary>
        public string getCompResultStr(Dictionary<int, string> DicRead8num)
        {
            string readValues = "";
            if (dataBean.getData.getCurrentInstantments() == dataBean.getData.ReadMode_Instruments_SpectroEye)
            {
                SpectroEyeOperate spectroEyeOperate = new SpectroEyeOperate();
                readValues = spectroEyeOperate.getCompResultStr(DicRead8num);
            }
            else if (dataBean.getData.getCurrentInstantments() == dataBean.getData.ReadMode_Instruments_Xrite530)
            {
                Xrite530 xrite530 = new Xrite530();
                readValues =  xrite530.getCompResultStr(DicRead8num);
            }
            // Holds the handler's string, or the empty default when no branch ran.
            return readValues;
        }
    }
}
