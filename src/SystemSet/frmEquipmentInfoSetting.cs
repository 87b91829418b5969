/*
 * Lets the user edit instrument and measurement settings and save them. The constructor loads the
 * stored values into the combo boxes and text box. Selection handlers keep the polarization
 * filter, the default illuminant/observer and the S button in line with the chosen instrument and
 * measurement model. Save writes everything back through SystemSetDataProperty.saveData in one
 * dictionary, reconnects the instrument, refreshes the main form and may make the program exit.
 * lastInstrumentId carries the instrument ID read at load time over to Save, which compares it
 * with the current one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.DataSetForm;
using ZalviBex.Util;

namespace ZalviBex.SystemSet
{
    public partial class frmEquipmentInfoSetting : Form
    {
         /// <summary>
         /// Instrument ID parsed from the stored settings in loadFormData; it stays 0 until then.
         /// After a successful save it is compared with getData.getCurrentInstantments(), and a
         /// difference makes Save show the restart message and call doExit.
         /// </summary>
         int lastInstrumentId = 0;

         public frmEquipmentInfoSetting()
         {
             InitializeComponent();
             // InitializeComponent must run first so the controls exist. setLanguage then replaces
             // the designer's Chinese captions. loadFormData fills and selects the lists, which
             // raises the instrument and model SelectedIndexChanged handlers while the form is
             // being built.
             this.setLanguage();
             this.loadFormData();
         }


         /// <summary>
         /// Only the labels, the form title and the Save button get translated texts; the Cancel
         /// button and the S button keep the text set in the designer.
         /// </summary>
         public void setLanguage()
         {
             this.label27.Text = LangugeText.otherForm_str226;

             this.label5.Text = LangugeText.SystemInfoBase_label5;
             this.label8.Text = LangugeText.SystemInfoBase_label8;
             this.label18.Text = LangugeText.SystemInfoBase_label18;
             this.label19.Text = LangugeText.SystemInfoBase_label19;
             this.label34.Text = LangugeText.SystemInfoBase_label34;
             this.Text = LangugeText.SystemInfoBase_Text;
             this.buttonSave.Text = LangugeText.SystemInfoBase_Save;

             this.label10.Text = LangugeText.SystemInfoBase_label10;
             this.label11.Text = LangugeText.SystemInfoBase_label11;
             this.label12.Text = LangugeText.SystemInfoBase_label12;

             this.label3.Text = LangugeText.SystemInfoBase_label3;
             this.label17.Text = LangugeText.mianForm_checkBoxRemark2;
         }


        /// <summary>
        /// Each list is cleared and refilled before any stored value is selected, because
        /// SelectedItem assignments and the ID searches below can only match items already in the
        /// list. Clearing first also keeps repeated calls from duplicating entries.
        /// </summary>
        public void loadFormData()
        {
            comboBoxIlluminant1.Items.Clear();
            // All five illuminant boxes get the same seven constants in the same order and start
            // at index 0. A stored value later assigned through SelectedItem that is not among
            // these items leaves that first entry selected.
            comboBoxIlluminant1.Items.Add(IlluminantObserverTECHKON.ILLUMINANTA);
            comboBoxIlluminant1.Items.Add(IlluminantObserverTECHKON.ILLUMINANTC);
            comboBoxIlluminant1.Items.Add(IlluminantObserverTECHKON.ILLUMINANTD50);
            comboBoxIlluminant1.Items.Add(IlluminantObserverTECHKON.ILLUMINANTD65);
            comboBoxIlluminant1.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF2);
            comboBoxIlluminant1.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF7);
            comboBoxIlluminant1.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF11);
            comboBoxIlluminant1.SelectedIndex = 0;


            comboBoxIlluminant2.Items.Clear();
            comboBoxIlluminant2.Items.Add(IlluminantObserverTECHKON.ILLUMINANTA);
            comboBoxIlluminant2.Items.Add(IlluminantObserverTECHKON.ILLUMINANTC);
            comboBoxIlluminant2.Items.Add(IlluminantObserverTECHKON.ILLUMINANTD50);
            comboBoxIlluminant2.Items.Add(IlluminantObserverTECHKON.ILLUMINANTD65);
            comboBoxIlluminant2.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF2);
            comboBoxIlluminant2.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF7);
            comboBoxIlluminant2.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF11);
            comboBoxIlluminant2.SelectedIndex = 0;


            comboBoxIlluminant3.Items.Clear();
            comboBoxIlluminant3.Items.Add(IlluminantObserverTECHKON.ILLUMINANTA);
            comboBoxIlluminant3.Items.Add(IlluminantObserverTECHKON.ILLUMINANTC);
            comboBoxIlluminant3.Items.Add(IlluminantObserverTECHKON.ILLUMINANTD50);
            comboBoxIlluminant3.Items.Add(IlluminantObserverTECHKON.ILLUMINANTD65);
            comboBoxIlluminant3.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF2);
            comboBoxIlluminant3.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF7);
            comboBoxIlluminant3.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF11);
            comboBoxIlluminant3.SelectedIndex = 0;

            comboBoxIlluminant4.Items.Clear();
            comboBoxIlluminant4.Items.Add(IlluminantObserverTECHKON.ILLUMINANTA);
            comboBoxIlluminant4.Items.Add(IlluminantObserverTECHKON.ILLUMINANTC);
            comboBoxIlluminant4.Items.Add(IlluminantObserverTECHKON.ILLUMINANTD50);
            comboBoxIlluminant4.Items.Add(IlluminantObserverTECHKON.ILLUMINANTD65);
            comboBoxIlluminant4.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF2);
            comboBoxIlluminant4.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF7);
            comboBoxIlluminant4.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF11);
            comboBoxIlluminant4.SelectedIndex = 0;

            comboBoxIlluminantDefault.Items.Clear();
            comboBoxIlluminantDefault.Items.Add(IlluminantObserverTECHKON.ILLUMINANTA);
            comboBoxIlluminantDefault.Items.Add(IlluminantObserverTECHKON.ILLUMINANTC);
            comboBoxIlluminantDefault.Items.Add(IlluminantObserverTECHKON.ILLUMINANTD50);
            comboBoxIlluminantDefault.Items.Add(IlluminantObserverTECHKON.ILLUMINANTD65);
            comboBoxIlluminantDefault.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF2);
            comboBoxIlluminantDefault.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF7);
            comboBoxIlluminantDefault.Items.Add(IlluminantObserverTECHKON.ILLUMINANTF11);
            comboBoxIlluminantDefault.SelectedIndex = 0;

            comboBoxObserver1.Items.Clear();
            // The five observer boxes get the two observer constants, with OBSERVER2 at index 0 as
            // the starting choice.
            comboBoxObserver1.Items.Add(IlluminantObserverTECHKON.OBSERVER2);
            comboBoxObserver1.Items.Add(IlluminantObserverTECHKON.OBSERVER10);
            comboBoxObserver1.SelectedIndex = 0;


            comboBoxObserver2.Items.Clear();
            comboBoxObserver2.Items.Add(IlluminantObserverTECHKON.OBSERVER2);
            comboBoxObserver2.Items.Add(IlluminantObserverTECHKON.OBSERVER10);
            comboBoxObserver2.SelectedIndex = 0;

            comboBoxObserver3.Items.Clear();
            comboBoxObserver3.Items.Add(IlluminantObserverTECHKON.OBSERVER2);
            comboBoxObserver3.Items.Add(IlluminantObserverTECHKON.OBSERVER10);
            comboBoxObserver3.SelectedIndex = 0;

            comboBoxObserver4.Items.Clear();
            comboBoxObserver4.Items.Add(IlluminantObserverTECHKON.OBSERVER2);
            comboBoxObserver4.Items.Add(IlluminantObserverTECHKON.OBSERVER10);
            comboBoxObserver4.SelectedIndex = 0;

            comboBoxObserverDefault.Items.Clear();
            comboBoxObserverDefault.Items.Add(IlluminantObserverTECHKON.OBSERVER2);
            comboBoxObserverDefault.Items.Add(IlluminantObserverTECHKON.OBSERVER10);
            comboBoxObserverDefault.SelectedIndex = 0;




            comboBoxInstruments.Items.Clear();
            // Instrument entries are KeyValueBean objects whose "ID" value is used everywhere
            // below. Index 0 is selected only when the list is not empty, and the stored
            // instrument is picked at the end of this method.
            List<KeyValueBean> list = getData.getInstrumentsList();
            for (int i = 0; i < list.Count; i++)
            {
                comboBoxInstruments.Items.Add(list[i]);
            }
            if (comboBoxInstruments.Items.Count > 0)
            {
                comboBoxInstruments.SelectedIndex = 0;
            }

            List<KeyValueBean> list1 = ZalviBex.dataBean.getData.getListPolarizationFilter();
            this.comboBox_PolarizationFilter.Items.Clear();
            for (int i = 0; i < list1.Count; i++)
            {
                this.comboBox_PolarizationFilter.Items.Add(list1[i]);
            }
            // Index 0 is the fallback. The loop then selects the first item whose "ID" text equals
            // the stored polarization setting, so an unknown stored value keeps the first item.
            this.comboBox_PolarizationFilter.SelectedIndex = 0;
            for (int i = 0; i < this.comboBox_PolarizationFilter.Items.Count; i++)
            {
                if (((KeyValueBean)this.comboBox_PolarizationFilter.Items[i]).getValueByKey("ID").ToString().Equals(ZalviBex.dataBean.getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.comboBox_PolarizationFilter)))
                {
                    this.comboBox_PolarizationFilter.SelectedIndex = i;
                    break;
                }
            }


            // No fallback index is set for the white reference. If no item's ID equals the stored
            // value, the box keeps no selected item, and Save then stores its trimmed text instead
            // of an ID.
            List<KeyValueBean> list4 = ZalviBex.dataBean.getData.getListWhiteReference();
            this.comboBox_WhiteReference.Items.Clear();
            for (int i = 0; i < list4.Count; i++)
            {
                this.comboBox_WhiteReference.Items.Add(list4[i]);
            }
            for (int i = 0; i < this.comboBox_WhiteReference.Items.Count; i++)
            {
                if (((KeyValueBean)this.comboBox_WhiteReference.Items[i]).getValueByKey("ID").ToString().Equals(ZalviBex.dataBean.getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.comboBox_WhiteReference)))
                {
                    this.comboBox_WhiteReference.SelectedIndex = i;
                    break;
                }
            }
         



            // Each metamerism pair is restored from its own Illuminant and Observer setting key. A
            // value not found among the items keeps the index 0 chosen above.
            comboBoxIlluminant1.SelectedItem = getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant1);
            comboBoxObserver1.SelectedItem = getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuObserver1);


            comboBoxIlluminant2.SelectedItem = getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant2);
            comboBoxObserver2.SelectedItem = getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuObserver2);

            comboBoxIlluminant3.SelectedItem = getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant3);
            comboBoxObserver3.SelectedItem = getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuObserver3);


            comboBoxIlluminant4.SelectedItem = getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant4);
            comboBoxObserver4.SelectedItem = getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuObserver4);


            // The average count is shown as stored, without the 1..5 clamp that Save applies.
            readAVGCount.Text = getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_PingJunCiShu);
            // The density filter is restored through Text rather than a selection, so any stored
            // string is shown even if it is not one of the five designer items. Save reads it back
            // from Text.
            comboBox_DensityFilter.Text = (getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.comboBox_DensityFilter));
           
                //读取仪器光源/角度默认值
            comboBoxIlluminantDefault.SelectedItem = getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_IlluminantDefault);
            // These defaults can still be overwritten a few lines below: if the stored model is
            // M1, cmbModel_SelectedIndexChanged sets the default illuminant to D50 and the
            // observer to OBSERVER2.
            comboBoxObserverDefault.SelectedItem = getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_ObserverDefault);




            // int.Parse throws on a non-numeric stored ID, and that exception leaves the
            // constructor.
            lastInstrumentId = int.Parse(getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_comboBoxInstrumentsID));
            // Assigning the model raises cmbModel_SelectedIndexChanged when it changes the index,
            // and the index starts at -1. M0 therefore switches the polarization filter restored
            // above to OFF.
            cmbModel.SelectedItem = getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.Set_testModel);
            for (int i = 0; i < comboBoxInstruments.Items.Count; i++)
            {
                // Both sides are compared as integers, so a stored "07" matches an item whose ID
                // is "7". Selecting the item raises comboBoxInstruments_SelectedIndexChanged,
                // which can again force the polarization filter to OFF.
                if (int.Parse(getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_comboBoxInstrumentsID)) == int.Parse(((KeyValueBean)comboBoxInstruments.Items[i]).getValueByKey("ID").ToString()))
                {
                    comboBoxInstruments.SelectedIndex = i;
                    break;
                }
            }


        }

        /// <summary>
        /// Marks every key press as handled, so the boxes wired to this handler accept no typed
        /// text and take values only from their drop-down lists. Illuminant and observer boxes 3
        /// and 4 and the average-count text box are not wired to it.
        /// </summary>
        private void combox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }





        /// <summary>
        /// Builds a dictionary of setting key to text and passes it to saveData in one call. An
        /// exception anywhere in the outer try shows ShouDongShuRuGuangPu_tip1 and returns, for
        /// example a missing selection in an illuminant or observer box or a non-numeric average
        /// count. When the exception comes before saveData, nothing is written.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<int, string> list = new Dictionary<int, string>();

                // Each illuminant and observer stores its selected item's ToString text, the same
                // form loadFormData looks up with SelectedItem.
                list[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant1] = comboBoxIlluminant1.SelectedItem.ToString();
                list[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuObserver1] = comboBoxObserver1.SelectedItem.ToString();

                list[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant2] = comboBoxIlluminant2.SelectedItem.ToString();
                list[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuObserver2] = comboBoxObserver2.SelectedItem.ToString();

                list[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant3] = comboBoxIlluminant3.SelectedItem.ToString();
                list[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuObserver3] = comboBoxObserver3.SelectedItem.ToString();

                list[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant4] = comboBoxIlluminant4.SelectedItem.ToString();
                list[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_TongSeYiPuObserver4] = comboBoxObserver4.SelectedItem.ToString();

                // Polarization and white reference store the KeyValueBean "ID", not the shown
                // text. The white reference falls back to the trimmed typed text when nothing is
                // selected, matching the case where loadFormData found no ID.
                list[ZalviBex.dataBean.SystemSetDataProperty.comboBox_PolarizationFilter] = ((KeyValueBean)this.comboBox_PolarizationFilter.SelectedItem).getValueByKey("ID").ToString();
                list[ZalviBex.dataBean.SystemSetDataProperty.comboBox_WhiteReference] = this.comboBox_WhiteReference.SelectedItem != null ? ((KeyValueBean)this.comboBox_WhiteReference.SelectedItem).getValueByKey("ID").ToString() : this.comboBox_WhiteReference.Text.Trim();

                // Density filter, default illuminant/observer and model are read from Text. The
                // model text is not trimmed.
                list[ZalviBex.dataBean.SystemSetDataProperty.comboBox_DensityFilter] = this.comboBox_DensityFilter.Text.Trim()+"";

                list[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_IlluminantDefault] = this.comboBoxIlluminantDefault.Text.Trim() + "";
                list[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_ObserverDefault] = this.comboBoxObserverDefault.Text.Trim() + "";
                list[ZalviBex.dataBean.SystemSetDataProperty.Set_testModel] = this.cmbModel.Text + "";


                // Clamps the average count to 1..5: 0 is stored as 1, 9 as 5 and 3 stays 3. Empty
                // or non-numeric text makes int.Parse throw and ends in the outer catch.
                int count = int.Parse(readAVGCount.Text.Trim());
                if (count < 1)
                {
                    count = 1;
                }
                if (count > 5)
                {
                    count = 5;
                }
                list[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_PingJunCiShu] = count + "";


                // Throws into the outer catch if no instrument is selected, before saveData runs.
                list[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_comboBoxInstrumentsID] = ((KeyValueBean)comboBoxInstruments.SelectedItem).getValueByKey("ID").ToString();
                // A false result only shows str134; the form stays open and no reconnection
                // happens.
                bool b = ZalviBex.dataBean.SystemSetDataProperty.saveData(list);
                if (!b)
                {
                    MessageBox.Show(LangugeText.otherForm_str134);
                }
                else
                {
                    MessageBox.Show(LangugeText.otherForm_str129);
                    bool isResetInstrument = false;

                    try
                    {
                        // Compares the ID read when the form loaded with the instrument getData
                        // now reports as current. If this call throws, the flag stays false and no
                        // exit follows.
                        if (lastInstrumentId != ZalviBex.dataBean.getData.getCurrentInstantments())
                        {
                            isResetInstrument = true;
                      
                        }

                        //连接仪器
                        PublicInfo.mainForm.checkOrStartXritePortCom();
                        XriteInstrument xri = new XriteInstrument();

                        //设置观察者角度和发光体
                        xri.setJiaoDuGuanYuan(comboBoxObserverDefault.Text, comboBoxIlluminantDefault.Text);
                    }
                    catch (Exception ex)
                    {

                    }


                    // The main form is told about the new settings before this dialog closes.
                    PublicInfo.mainForm.changeSystemInfo();

                    this.Close();

                    // The restart message and doExit run after Close. Errors from doExit are
                    // discarded.
                    if (isResetInstrument)
                    {
                        MessageBox.Show(LangugeText.otherForm_str214);
                        try
                        {
                            PublicInfo.mainForm.doExit();
                        }
                        catch (Exception ex)
                        { 
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show( LangugeText.ShouDongShuRuGuangPu_tip1);
                return;
            }
        }

        /// <summary>
        /// Closes without writing anything, so edits made in the dialog are lost.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            RefillingCapacityUnitForm frm = new RefillingCapacityUnitForm();
            frm.Show();

        }

        /// <summary>
        /// For XritExact, SpectroEye and Xriti1Pro, the three instruments btSetDatCatcher_Click
        /// starts a helper program for, the polarization filter is set to the item whose ID is
        /// "OFF" and the S button is shown. If no item has that ID, the selection stays as it was.
        /// Any other instrument hides the button and calls checkPolarizationCanBeTrue.
        /// </summary>
        private void comboBoxInstruments_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ReadMode_Instruments_Id = int.Parse(((KeyValueBean)comboBoxInstruments.SelectedItem).getValueByKey("ID").ToString());

            if (ReadMode_Instruments_Id == ZalviBex.dataBean.getData.ReadMode_Instruments_XritExact ||
                ReadMode_Instruments_Id == ZalviBex.dataBean.getData.ReadMode_Instruments_SpectroEye ||
                ReadMode_Instruments_Id == ZalviBex.dataBean.getData.ReadMode_Instruments_Xriti1Pro)
            {
                for (int i = 0; i < this.comboBox_PolarizationFilter.Items.Count; i++)
                {
                    if (((KeyValueBean)this.comboBox_PolarizationFilter.Items[i]).getValueByKey("ID").ToString().Equals("OFF"))
                    {
                        this.comboBox_PolarizationFilter.SelectedIndex = i;
                        break;
                    }
                }

                btSetDatCatcher.Visible = true;
            }
            else
            {
                btSetDatCatcher.Visible = false;
                this.checkPolarizationCanBeTrue();
            }
        }

        /// <summary>
        /// Stops any running copy of the helper program and starts a new one from the path stored
        /// in settings. The new Process is kept in PublicInfo so a later click can stop it.
        /// XritExact uses DataCatcher with SystemData2_tbDataCatherPath; SpectroEye and Xriti1Pro
        /// share KeyWizard with SystemData2_tbKeyWizardPath. Any exception, such as a missing
        /// executable, is discarded without a message.
        /// </summary>
        private void btSetDatCatcher_Click(object sender, EventArgs e)
        {
            try
            {
                int ReadMode_Instruments_Id = int.Parse(((KeyValueBean)comboBoxInstruments.SelectedItem).getValueByKey("ID").ToString());

                if (ReadMode_Instruments_Id == ZalviBex.dataBean.getData.ReadMode_Instruments_XritExact)
                {
                    // Processes are killed by name first, so copies not tracked in PublicInfo are
                    // ended as well as the tracked one.
                    Process[] processes = Process.GetProcessesByName("DataCatcher");
                    foreach (Process process1 in processes)
                    {
                        process1.Kill();
                    }
                    // The tracked process is killed only if it has not already exited.
                    if (PublicInfo.exactProcess != null)
                    {
                        if (!PublicInfo.exactProcess.HasExited)
                        {
                            PublicInfo.exactProcess.Kill();
                        }
                    }

                    PublicInfo.exactProcess = new Process();

                    PublicInfo.exactProcess.StartInfo.FileName = ZalviBex.dataBean.getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemData2_tbDataCatherPath);

                    PublicInfo.exactProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    PublicInfo.exactProcess.Start();
                }
                else if (ReadMode_Instruments_Id == ZalviBex.dataBean.getData.ReadMode_Instruments_SpectroEye || ReadMode_Instruments_Id == ZalviBex.dataBean.getData.ReadMode_Instruments_Xriti1Pro)
                {
                    Process[] processes = Process.GetProcessesByName("KeyWizard");
                    foreach (Process process1 in processes)
                    {
                        process1.Kill();
                    }
                    if (PublicInfo.spectroEyeProcess != null)
                    {
                        if (!PublicInfo.spectroEyeProcess.HasExited)
                        {
                            PublicInfo.spectroEyeProcess.Kill();
                        }
                    }

                    PublicInfo.spectroEyeProcess = new Process();

                    PublicInfo.spectroEyeProcess.StartInfo.FileName = ZalviBex.dataBean.getData.getSystemSetDataByKeyNum(ZalviBex.dataBean.SystemSetDataProperty.SystemData2_tbKeyWizardPath);

                    PublicInfo.spectroEyeProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    PublicInfo.spectroEyeProcess.Start();
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// M0 forces the polarization filter to OFF. M1 forces the default illuminant to D50 and
        /// the observer to OBSERVER2, then calls checkPolarizationCanBeTrue. Every other model only
        /// calls checkPolarizationCanBeTrue. The comparisons use the exact item text, so case
        /// matters.
        /// </summary>
        private void cmbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            string val = cmbModel.SelectedItem.ToString();
            if (val.Equals("M0"))
            {
                for (int i = 0; i < this.comboBox_PolarizationFilter.Items.Count; i++)
                {
                    if (((KeyValueBean)this.comboBox_PolarizationFilter.Items[i]).getValueByKey("ID").ToString().Equals("OFF"))
                    {
                        this.comboBox_PolarizationFilter.SelectedIndex = i;
                        break;
                    }
                }
            }
            else if (val.Equals("M1"))
            {
                this.comboBoxIlluminantDefault.SelectedItem = IlluminantObserverTECHKON.ILLUMINANTD50;
                this.comboBoxObserverDefault.SelectedItem = IlluminantObserverTECHKON.OBSERVER2;
                this.checkPolarizationCanBeTrue();
            }
            else
            {
                this.checkPolarizationCanBeTrue();
            }
        }

        /// <summary>
        /// Reads the selected model text, with an empty string when no model is chosen, and parses
        /// the selected instrument's "ID" as an integer. It is called from both selection handlers
        /// after they have applied their own rules.
        /// </summary>
        public void checkPolarizationCanBeTrue()
        {
             string modelval = cmbModel.SelectedItem != null ? cmbModel.SelectedItem.ToString() : "";
            int ReadMode_Instruments_Id = int.Parse(((KeyValueBean)comboBoxInstruments.SelectedItem).getValueByKey("ID").ToString());
        }
    }
}
