namespace ZalviBex
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using ZalviBex.dataBean;
    using ZalviBex.Formula;
    using ZalviBex.InkSet;
    using ZalviBex.SystemSet;
    using ZalviBex.Util;
    using ZalviBex.managePassword;
    using System.Drawing.Printing;

    public partial class MainForm : Form
    {
        #region 工具菜单

        /// <summary>
        /// Does no backup itself: it only opens an EnterPWD form with backUpData set, and because
        /// Show is modeless the handler returns at once.
        /// </summary>
        private void ToolStripMenuItem_copyData_Click(object sender, EventArgs e)
        {
            EnterPWD pwdEntve = new EnterPWD();
            pwdEntve.backUpData = true;
            pwdEntve.Show();
        }

        /// <summary>
        /// 数据备份
        /// </summary>
        public void BackUpData()
        {
            try
            {
                // A bare SaveFileDialog with no filter or default name, so the user chooses both
                // the file and its extension; Cancel leaves the method without touching the
                // database.
                SaveFileDialog saveDlg = new SaveFileDialog();
                DialogResult backupResult = saveDlg.ShowDialog();
                if (backupResult == DialogResult.OK)
                {
                    //如果点击了“确定”按钮，则Dialog返回“OK”   
                    String backupfilepath = saveDlg.FileName;
                    // MySqlBackup takes its connection through this command, so the command must
                    // have its connection set before it is assigned to mb.Command.
                    MySqlCommand cmd = new MySqlCommand();
                    cmd.Connection = SQLManage.getConnection();
                    MySqlBackup mb = new MySqlBackup();
                    mb.Command = cmd;
                    List<string> headers = new List<string>();
                    // Empty lists are set as the document header and footer lines, so the dump
                    // holds only what MySqlBackup exports for the database itself.
                    mb.ExportInfo.SetDocumentHeaders(headers);
                    List<string> footers = new List<string>();
                    mb.ExportInfo.SetDocumentFooters(footers);
                    mb.ExportToFile(backupfilepath);
                    // closeDB is reached only when the export succeeds; an exception from any
                    // earlier step goes straight to the catch, which shows only the message text.
                    SQLManage.closeDB();

                    MessageBox.Show("数据库备份成功");
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message.ToString());
            }

        }

        private void ToolStripMenuItem_huifu_Click(object sender, EventArgs e)
        {
            // Same pattern as the backup item: the EnterPWD form is opened with huiFuData set and
            // this handler does no restore work.
            EnterPWD pwdEntve = new EnterPWD();
            pwdEntve.huiFuData = true;
            pwdEntve.Show();
        }

        /// <summary>
        /// 数据恢复
        /// </summary>
        public void huiFuData()
        {
            // The file is chosen before the try, so a cancelled dialog skips the database entirely
            // and shows nothing.
            OpenFileDialog openDlg = new OpenFileDialog();
            DialogResult backupResult = openDlg.ShowDialog();
            if (backupResult == DialogResult.OK)
            {
                //如果点击了“打开”按钮，则Dialog返回“OK”
                try
                {
                    String backupfilepath = openDlg.FileName;
                    MySqlCommand cmd = new MySqlCommand();
                    cmd.Connection = SQLManage.getConnection();
                    MySqlBackup mb = new MySqlBackup();
                    // The import charset is set before ImportFromFile so the statements in the
                    // file are read as utf8.
                    mb.ImportInfo.DatabaseDefaultCharSet = "utf8";
                    mb.Command = cmd;
                    mb.ImportFromFile(backupfilepath);
                    // As in the backup, the connection is closed only on success; a failed import
                    // shows the exception message and returns.
                    SQLManage.closeDB();

                    MessageBox.Show("数据库恢复成功");
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }
            }
        }
        
        /// <summary>
        /// 数据初始化
        /// </summary>
        private void ToolStripMenuItem_clearData_Click(object sender, EventArgs e)
        {
            // The clear-data item also goes through EnterPWD, here with clearData set.
            EnterPWD pwdEnter = new EnterPWD();
            pwdEnter.clearData = true;
            pwdEnter.Show();
        }
        public void clearData()
        {
            // Nothing is deleted unless the user answers Yes to this confirmation; No leaves every
            // table untouched.
            DialogResult dialog_main_cleardata = MessageBox.Show(LangugeText.mainForm_str60, LangugeText.mainForm_str61, MessageBoxButtons.YesNo);
            if (dialog_main_cleardata == DialogResult.Yes)
            {
                // Six commands empty customer, dataBaseList, ink_store, refillingCapacityUnit,
                // searchData and substrate; each is built with its own SQLManage.getConnection
                // call.
                MySqlCommand delete_cm1 = new MySqlCommand("delete from customer", SQLManage.getConnection());
                MySqlCommand delete_cm2 = new MySqlCommand("delete from dataBaseList", SQLManage.getConnection());
                MySqlCommand delete_cm3 = new MySqlCommand("delete from ink_store", SQLManage.getConnection());
                MySqlCommand delete_cm4 = new MySqlCommand("delete from refillingCapacityUnit", SQLManage.getConnection());
                MySqlCommand delete_cm5 = new MySqlCommand("delete from searchData", SQLManage.getConnection());
                MySqlCommand delete_cm6 = new MySqlCommand("delete from substrate", SQLManage.getConnection());
                try
                {
                    // The deletes run in this order; if one throws, the later ones are skipped,
                    // tables already emptied stay empty, and the catch shows mainForm_str63
                    // without starting the compaction timer.
                    delete_cm1.ExecuteNonQuery();
                    delete_cm2.ExecuteNonQuery();
                    delete_cm3.ExecuteNonQuery();
                    delete_cm4.ExecuteNonQuery();
                    delete_cm5.ExecuteNonQuery();
                    delete_cm6.ExecuteNonQuery();
                    SQLManage.closeDB();

                    // The timer is started only after all six deletes have succeeded and
                    // 初始化完成 is closed. Once compaction succeeds, the tick handler ends the program.
                    MessageBox.Show("初始化完成");
                    this.timerYaSuDataBase.Start();

                }
                catch (Exception exp_index)
                {
                    SQLManage.closeDB();
                    MessageBox.Show(LangugeText.mainForm_str63);
                }
            }
        }

        /// <summary>
        /// Ends the program; the normal path stops the outside process, closes the database, waits
        /// one second on the UI thread and then calls Application.Exit.
        /// </summary>
        public void doExit()
        {
            try
            {
                // Runs before the database is closed; if it throws, the catch path skips it and
                // still closes, waits and exits.
                PublicInfo.killOutYiQiSftwProcess();
                SQLManage.closeDB();
                System.Threading.Thread.Sleep(1000);
                Application.Exit();

                // Close follows Application.Exit so this window is also closed directly.
                this.Close();
            }
            catch (Exception er)
            {
                SQLManage.closeDB();
                System.Threading.Thread.Sleep(1000);
                Application.Exit();

                this.Close();
            }
        }

        /// <summary>
        /// Each tick makes one compaction attempt; the timer keeps running after a failure, so the
        /// next tick tries again.
        /// </summary>
        private void timerYaSuDataBase_Tick(object sender, EventArgs e)
        {

            bool isSuccess = ConnectDB.CompactMDB();
            if (isSuccess)
            {
                runCompactTimes = 0;
                // The timer is stopped before the modal message box, because timer ticks still
                // fire while the box is open and would start another compaction.
                this.timerYaSuDataBase.Stop();
                MessageBox.Show(LangugeText.mainForm_str62);

                doExit();

            }
            else
            {
                // Counts consecutive failed attempts; a success resets it to zero.
                runCompactTimes = runCompactTimes + 1;
            }
        }

        private void ToolStripMenuItem_exit_Click(object sender, EventArgs e)
        {
            doExit();
        }

        // Under Mono, Application.Exit raises FormClosing on this window again: the steps run once.
        private bool isClosing = false;

        /// <summary>
        /// Runs the shutdown work once: marks the current user offline, charges usage time to the
        /// licence code, stops the outside process, closes the database and exits; e.Cancel is
        /// never set, so the close always goes ahead.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isClosing) return;
            isClosing = true;
            /********根据使用时间减数**********/
            try
            {
                // The update goes through the second connection (getConnection2), and closeDB2 is
                // called only when at least one client row matched currentUserName.
                String sql = "update client set online_status=0 where code=@code";
                MySqlCommand mySqlCom = new MySqlCommand(sql, SQLManage.getConnection2());
                mySqlCom.Parameters.AddWithValue("@code", currentUserName);
                if (mySqlCom.ExecuteNonQuery() > 0)
                {
                    SQLManage.closeDB2();
                }

                // Usage is charged only when isShowUnPassCheckCode is false and the code is not
                // one that isYongJiuShiYong reports true for.
                if (isShowUnPassCheckCode == false)
                {
                    CheckCode code = new CheckCode();
                    if (code.isYongJiuShiYong() == false)
                    {
                        //软件使用时间段
                        int nowRunTime = softwareRunCheckCount * softwareRunCheckSenNum / 60;
                        // Integer division truncates: softwareRunCheckCount 25 with
                        // softwareRunCheckSenNum 60 gives 1500 / 60 = 25, while 3 with 10 gives 30
                        // / 60 = 0, so nothing is charged.
                        if (nowRunTime > 0)
                        {
                            code.updateCodeByUseMinues(nowRunTime);
                        }
                    }
                }
                PublicInfo.killOutYiQiSftwProcess();
                SQLManage.closeDB();
                System.Threading.Thread.Sleep(1500);
                Application.Exit();
            }
            catch (Exception err)
            {
                // Any exception above skips the process stop and the usage charge; this path still
                // closes the database, waits 1.5 seconds and exits, and isClosing stays true.
                SQLManage.closeDB();
                System.Threading.Thread.Sleep(1500);
                Application.Exit();
            }

        }

        /// <summary>
        /// isOpenOldInkStore is turned into 0 or 1 and passed to the InkStore constructor.
        /// </summary>
        public void openYoumoKu(bool isOpenOldInkStore = false)
        {
            int oldInkMenuNumber = 0;
            if (isOpenOldInkStore)
            {
                oldInkMenuNumber = 1;
            }
            // Only the normal store (0) is refused while PublicInfo.inkstoreIsOpening is true; the
            // old-ink store (1) skips this check and always opens a new window.
            if (oldInkMenuNumber == 0 && PublicInfo.inkstoreIsOpening == true)
            {
                MessageBox.Show(LangugeText.mainForm_inkStoreIsOpened);
                return;
            }
            InkSet.InkStore inkStore = new InkSet.InkStore(oldInkMenuNumber);
            inkStore.Show();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // The ink-store toolbar button opens EnterPWD with showYoumoKuForm set rather than
            // opening the store directly.
            EnterPWD youmokuEntve = new EnterPWD();
            youmokuEntve.showYoumoKuForm = true;
            youmokuEntve.Show();
        }

        #endregion

        #region 设置

        public void openSystemInfoForm()
        {
            // A new SystemInfoDataBase window is created and shown modeless on each call, so
            // repeated calls open several windows.
            SystemInfoDataBase infodb = new SystemInfoDataBase();
            infodb.Show();
        }

        private void ToolStripMenuItem_userINput_Click(object sender, EventArgs e)
        {
            // The mode flags are set and the modal confirmation is shown before the
            // instrument-listening timer stops and the menu checks change.
            setReadMode_UseInput();

            /*********用于仪器监听检查，监听只找自己属于自己的仪器********/
            timerListenXriteInstrument.Stop();

            // The three input-mode items act as a radio group: exactly one ends up checked.
            ToolStripMenuItem_userINput.CheckState = CheckState.Checked;
            this.ToolStripMenuItem_readMonx.CheckState = CheckState.Unchecked;
            this.ToolStripMenuItemShouDongShuRuGuangPu.CheckState = CheckState.Unchecked;
        }
        private void setReadMode_UseInput()
        {
            // Typed Lab input is switched on and currentBiaoZhunRemissionIsUseInput is cleared, so
            // neither this mode nor instrument mode keeps the typed-reference-spectrum flag.
            isUserInputLAB = true;
            currentBiaoZhunRemissionIsUseInput = false;
            MessageBox.Show(LangugeText.mainForm_str70);
        }

        private void ToolStripMenuItem_readMonx_Click(object sender, EventArgs e)
        {
            // Instrument mode unchecks the typed-input and typed-spectrum items after the mode is
            // set.
            setReadMode_Instruments();
            ToolStripMenuItem_userINput.CheckState = CheckState.Unchecked;
            this.ToolStripMenuItem_readMonx.CheckState = CheckState.Checked;
            this.ToolStripMenuItemShouDongShuRuGuangPu.CheckState = CheckState.Unchecked;
        }
        private void setReadMode_Instruments()
        {
            // The instrument port is checked or started before isUserInputLAB is cleared.
            checkOrStartXritePortCom();
            isUserInputLAB = false;
            
            currentBiaoZhunRemissionIsUseInput = false;
            MessageBox.Show(LangugeText.mainForm_str71);
        }
        private void ToolStripMenuItemSDXZ_Click(object sender, EventArgs e)
        {
            // Both correction menu items (this one and the 1400900 item) call the same doSDXZ.
            doSDXZ();
        }

        private void TStripMenuItem_XiuZhengSetting_Click(object sender, EventArgs e)
        {
            // Opens a new frmXiuZhenSetting window each time; nothing here reads its result.
            frmXiuZhenSetting myPanel = new frmXiuZhenSetting();
            myPanel.Show();
        }

        /// <summary>
        /// Works out the planned batch amount, stores it in PublicInfo.yupeiliang, then opens an
        /// amendmentMySelf window loaded with the current sample's formula list.
        /// </summary>
        public void doSDXZ()
        {
            try
            {
                // Cleared first so the correction window starts without the old-ink formula
                // parameter.
                PublicInfo.onlyforOldInkToRunFormulaParam = null;
                // Without a read sample (a formula just computed has none) there is nothing to
                // correct, so the method stops with a prompt and the formula stays.
                if (PublicInfo.isCanToReadSampleDicReadStrValue())
                {
                    MessageBox.Show(LangugeText.mainForm_tipReadSampleData);
                    return;
                }
                // When yupeiliang_isUseAdd is true the amount comes from the formula; otherwise it
                // is typed in textBox_peifangliang.
                float currentYuPeiLiang = 0;
                if (PublicInfo.yupeiliang_isUseAdd == true)
                {
                    try
                    {
                        // The stored SystemInfo_ZhangSeShunHao setting is parsed as a number; 0
                        // selects the grid value, any other value selects the summed formula list.
                        double amendIsUseFormula = double.Parse(dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_ZhangSeShunHao));
                        if (amendIsUseFormula == 0)
                        {
                            // Reads the SL cell of the second-to-last grid row, Rows.Count - 2:
                            // with 5 rows that is index 3; an empty or missing cell throws into
                            // the catch below.
                            currentYuPeiLiang = float.Parse(dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count - 2].Cells["SL"].Value.ToString());
                            PublicInfo.yupeiliang = currentYuPeiLiang;
                        }
                        else
                        {
                            List<Dictionary<string, Object>> copyDic = PublicInfo.getCopyListDictionnary_String_Object((List<Dictionary<string, Object>>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleCompData]);
                            currentYuPeiLiang = 0;
                            // Sums SL over every entry of the current sample's formula list: 10.5,
                            // 20 and 4.5 give 35.
                            for (int i = 0; i < copyDic.Count; i++)
                            {
                                currentYuPeiLiang = currentYuPeiLiang + float.Parse(copyDic[i]["SL"].ToString());
                            }
                            PublicInfo.yupeiliang = currentYuPeiLiang;
                        }
                        
                    }
                    catch(Exception er)
                    {
                        // Any failure while finding the amount shows otherForm_str134 and stops
                        // before the correction window is created.
                        MessageBox.Show(LangugeText.otherForm_str134);
                        return;
                    }
                }
                else
                {
                    // float.Parse uses the current culture; a blank or non-numeric box throws into
                    // the outer catch, which shows mainForm_str128 joined to otherForm_str134.
                    currentYuPeiLiang = float.Parse(this.textBox_peifangliang.Text.Trim());
                    PublicInfo.yupeiliang = currentYuPeiLiang;
                }

                amendmentMySelf frmxiuzheng = new amendmentMySelf();
                // The correction buttons are reset with the first flag true and the rest false
                // before the window appears.
                toCheckXiuZhengPeiFangButtonEnable(true, false, false, false);

                readSampleDataIsNullOperation();
                // The window receives the list returned by getCopyListDictionnary_String_Object
                // for the current sample's SampleCompData entry and is shown modeless.
                frmxiuzheng.setViewCurrentFormula(PublicInfo.getCopyListDictionnary_String_Object((List<Dictionary<string, Object>>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleCompData]));
                frmxiuzheng.Show();
            }
            catch (Exception err)
            {
                MessageBox.Show(LangugeText.mainForm_str128 + "," + LangugeText.otherForm_str134);
            }
        }

        private void ToolStripMenuItemSDXZ1400900_Click(object sender, EventArgs e)
        {
            doSDXZ();
        }
        #endregion

        #region 标题栏显示

        /// <summary>
        /// Sets the window title, menus, toolbar buttons, labels, tabs and grid headers from the
        /// LangugeText strings.
        /// </summary>
        public void SetFormLanguge()
        {
            this.Text = LangugeText.mainForm_str0;

            fielToolStripMenuItem.Text = LangugeText.mainForm_str74;             //文件
            ToolStripMenuItemupg.Text = LangugeText.mainForm_ToolStripMenuItemupg;        //文件---》修改密码
            ToolStripMenuItem_new.Text = LangugeText.mainForm_str75;           //文件----》新建
            ToolStripMenuItem_searc.Text = LangugeText.mainForm_str76;         //文件----》搜索
            ToolStripMenuItem_copyData.Text = LangugeText.mainForm_str77;      //文件----》备份
            ToolStripMenuItem_huifu.Text = LangugeText.mainForm_str78;         //文件----》恢复
            ToolStripMenuItem_clearData.Text = LangugeText.mainForm_str79;     //文件----》清除
            ToolStripMenuItem_exit.Text = LangugeText.mainForm_str80;          //文件----》退出

            btnGP_refe.Text = LangugeText.mainForm_str3;                       //显示标准
            btnGP_samp.Text = LangugeText.mainForm_str4;                       //显示样品

            ToolStripMenuItem_youmo.Text = LangugeText.otherForm_str106;       //颜料库

            ToolStripMenuItem.Text = LangugeText.mainForm_str82;                       //设置功能
           
            ToolStripMenuItem_chageLAB.Text = LangugeText.mainForm_str85;              //切换色度来源
            ToolStripMenuItem_userINput.Text = LangugeText.mainForm_str86;             //       用户录入
            ToolStripMenuItem_readMonx.Text = LangugeText.mainForm_str87;              //       使用仪器

            ToolStripMenuItem_Equipment.Text = LangugeText.mainForm_str143;             //设备校正
            xiuzhengFangshiToolStripMenuItem.Text = LangugeText.xiuzhengFangshiToolStripMenuItem;
            isUseAmendmentTip.Text = LangugeText.mainForm_isUseAmendmentTip;
            pzchaungkou.Text = LangugeText.mianForm_labelMaoZhong_1;
            ToolStripMenuItem_GongNeng.Text = LangugeText.otherForm_str211;
            ToolStripMenuItem_PeiFangGuoCheng.Text = LangugeText.mainForm_str92;
            ToolStripMenuItemPassWordUpdate.Text = LangugeText.mainForm_str88;         //修改密码

            ToolStripMenuItem_view.Text = LangugeText.mainForm_str91;                  // 视图

            ToolStripMenuItem_viewFor.Text = LangugeText.mainForm_str94;               //    公式浏览
            ToolStripMenuItem_viedata.Text = LangugeText.mainForm_str95;               //    油墨库浏览
            peifangguochengToolStripMenuItem.Text = LangugeText.mainForm_menuPFGC;
            inexcludecomptool.Text = LangugeText.mainForm_menuInExcludeComp;

            ToolStripMenuItem_help.Text = LangugeText.mainForm_str96;                  //帮助
            ToolStripMenuItem_about.Text = LangugeText.mainForm_str97;                 //        关于
            ToolStripMenuItem_active.Text = LangugeText.mainForm_str98;                //        激活

            toolStripButton_reload.Text = LangugeText.mainForm_str99;                  //刷新
            toolStripButton_daying.Text = LangugeText.mainForm_str100;                  //打印
            toolStripButton_youmoku.Text = LangugeText.mainForm_str102;                //油墨库
            toolStripButtonJiuMoKu.Text = LangugeText.mainform_JiuMoKu;
            toolStripButton3.Text = LangugeText.mainForm_str103;                       //光谱分析查询
            toolStripButton1.Text = LangugeText.mainForm_str104;                       //计算
            toolStripButton_PiLiang.Text = LangugeText.mainForm_str107;                //批量打样

            label1.Text = LangugeText.mainForm_str108;                                 //样品编号：
            label5.Text = LangugeText.mainForm_str112;                                 //配方容量
            label9.Text = LangugeText.mainForm_str113;                                 //实得容量
            label11.Text = LangugeText.mainForm_str114;                                //样品原料
           
            label10.Text = LangugeText.mainForm_str115;
            testStandeButton.Text = LangugeText.mainForm_str118;
            testSampleButton.Text = LangugeText.mainForm_str119;
            btDetail.Text = LangugeText.mainForm_strDetail;

            label17.Text = LangugeText.mainForm_str120;//标准
            label15.Text = LangugeText.mainForm_str121;//样品
            label12.Text = LangugeText.mainForm_str122;//颜色差异
            label14.Text = LangugeText.mainForm_str124;//标准色度标签
            tabPage1.Text = LangugeText.mainForm_str124;	// 色差表
            label16.Text = LangugeText.mainForm_str125;//密度标签
            tabPage2.Text = LangugeText.mainForm_str125;	// 密度表

            label41.Text = LangugeText.mainForm_str128;                                //配方
            button_peifang.Text = LangugeText.mainForm_str129;                         //配方
            button_xiuzheng.Text = LangugeText.mainForm_str130;                        //修正
            button_peifang_hui.Text = LangugeText.mainForm_str129;                         //配方
            button_xiuzheng_hui.Text = LangugeText.mainForm_str130;                        //修正
            label18.Text = LangugeText.mainForm_str131;                                //模式：
            checkBoxAddForAmend.Text = LangugeText.otherForm_str216;
            ToolStripMenuItemSDXZ.Text = LangugeText.otherForm_str215;
            toolStripButton_houtui.Text = LangugeText.mianForm_Three2;
            toolStripButton_qianJing.Text = LangugeText.mianForm_Three1;
            ToolStripMenuItemPrintView.Text = LangugeText.mainForm_str101;
            ToolStripMenuItemSystemInfoBase.Text = LangugeText.mianForm_ToolStripMenuItemSystemInfoBase;
            ToolStripMenuItemSystenInfoFormulaSet.Text = LangugeText.mianForm_ToolStripMenuItemSystenInfoFormulaSet;
            ToolStripMenuItemDataBaseBaseSet.Text = LangugeText.otherForm_str224;//    基礎参数数据库
            ToolStripMenuItemDataBaseDiCaiKu.Text = LangugeText.mianForm_ToolStripMenuItemSubstrate;//    底材库
            oldInkMenuToolStripMenuItem.Text = LangugeText.InkOriginal_Text_1;
            ToolStripMenuItemDataBaseYouMoKu.Text = LangugeText.mainForm_str81;
            // These formula grid columns are looked up by name outside any try; a missing column
            // makes the indexer return null and the HeaderText assignment throws to the caller.
            dataGridView_formulaInfo.Columns["YMName"].HeaderText = LangugeText.otherForm_str66;
            dataGridView_formulaInfo.Columns["HL"].HeaderText = LangugeText.otherForm_str67;
            dataGridView_formulaInfo.Columns["SL"].HeaderText = LangugeText.otherForm_str68;
            dataGridView_formulaInfo.Columns["YML"].HeaderText = LangugeText.otherForm_str69;
            dataGridView_formulaInfo.Columns["CB"].HeaderText = LangugeText.otherForm_str70;
            dataGridView_formulaInfo.Columns["ZML"].HeaderText = LangugeText.otherForm_str71;

            ToolStripMenuItemShouDongShuRu.Text = LangugeText.ToolStripMenuItemShouDongShuRu;
            ToolStripMenuItemShouDongShuRuGuangPu.Text = LangugeText.ToolStripMenuItemShouDongShuRuGuangPu;

            ToolStripMenuItemCheXiao.Text = LangugeText.MainForm_CheXiao;
            toolStripButtonCeXiao.Text = LangugeText.MainForm_CheXiao2;

            ToolStripMenuItemColorContrast.Text = LangugeText.mainForm_ToolStripMenuItemColorContrast;
            tsbColorComp.Text = LangugeText.mainForm_ToolStripMenuItemColorContrast;

            labelMaoZhong.Text = LangugeText.mianForm_labelMaoZhong;

            tsbYongLinag.Text = LangugeText.mainForm_str44Title;

            label19.Text = LangugeText.mainForm_remarkInfo;

            checkBoxInclude.Text = LangugeText.mianForm_checkBoxInclude;

            btSendOut.Text = LangugeText.mainForm_btSendOut;
            btSendOut_hui.Text = LangugeText.mainForm_btSendOut;

            btSendOutPL.Text = LangugeText.mainForm_btSendOutPL;
            btSendOutPL_hui.Text = LangugeText.mainForm_btSendOutPL;

            peiliaojieshezhi.Text = LangugeText.mainForm_PeiLiaoJiShezhi;

            printFormulaToolStripMenuItem.Text = LangugeText.mainForm_PrintFormula;


            // The _hui buttons copy the text already assigned to their counterparts above, so
            // these lines must stay after those assignments.
            toolStripButton_houtui_hui.Text = toolStripButton_houtui.Text;
            toolStripButton_qianJing_hui.Text = toolStripButton_qianJing.Text;
            toolStripButtonCeXiao_hui.Text = toolStripButtonCeXiao.Text;
            tsbColorComp_hui.Text = tsbColorComp.Text ;
            toolStripButton1_hui.Text = toolStripButton1.Text;
            toolStripButton_PiLiang_hui.Text = toolStripButton_PiLiang.Text;

            // A missing reference or sample column in either grid throws here and is swallowed,
            // leaving the later header assignments undone.
            try
            {
                this.dataGridView_sechabiao.Columns["reference"].HeaderText = LangugeText.mainForm_str1;
                this.dataGridView_sechabiao.Columns["sample"].HeaderText = LangugeText.mainForm_str2;

                this.dataGridView_midubiao.Columns["reference"].HeaderText = LangugeText.mainForm_str3;
                this.dataGridView_midubiao.Columns["sample"].HeaderText = LangugeText.mainForm_str4;
            }
            catch (Exception er)
            {

            }

        }

        private void ToolStripMenuItem_viewFor_Click(object sender, EventArgs e)
        {
            // Opens a new OldFormulaForm window each time.
            OldFormulaForm frmo = new OldFormulaForm();
            frmo.Show();
        }

        private void ToolStripMenuItem_viedata_Click(object sender, EventArgs e)
        {
            showYoumoKuCheck();
        }
        /// <summary>
        /// Publishes the reference Lab in PublicInfo.currentReferenceLAB as "L&amp;A&amp;B" before
        /// opening CheckYoumoKu, so it is set before that window is built.
        /// </summary>
        public void showYoumoKuCheck()
        {
            // Default value: the reference cells of the first three colour-difference rows; the
            // grid must have at least three rows or this line throws.
            String curValue = dataGridView_sechabiao.Rows[0].Cells["reference"].Value + "&" + dataGridView_sechabiao.Rows[1].Cells["reference"].Value + "&" + dataGridView_sechabiao.Rows[2].Cells["reference"].Value;
            if (reference_Base.Count > 0)
            {
                // When reference_Base has entries its L, A and B values win, each rounded to two
                // decimals: 52.346, -3.1 and 12 give "52.35&-3.10&12.00".
                curValue = reference_Base["L"].ToString("f2") + "&" + reference_Base["A"].ToString("f2") + "&" + reference_Base["B"].ToString("f2");
            }
            PublicInfo.currentReferenceLAB = curValue;

            CheckYoumoKu frmck = new CheckYoumoKu();
            frmck.Show();
        }
        private void ToolStripMenuItem_PeiFangGuoCheng_Click(object sender, EventArgs e)
        {
            // The formula-process editor is reached through EnterPWD with strFormName "ParamSet"
            // and setSystemData2 set.
            EnterPWD youmokuEntve = new EnterPWD();
            youmokuEntve.strFormName = "ParamSet";
            youmokuEntve.setSystemData2 = true;
            youmokuEntve.Show();
        }


        #endregion

        #region 帮助
        private void ToolStripMenuItem_about_Click(object sender, EventArgs e)
        {
            // The about item shows only the mainForm_str54 text.
            MessageBox.Show(LangugeText.mainForm_str54);
        }

        private void ToolStripMenuItem_active_Click(object sender, EventArgs e)
        {
            // Looks up the licence period of the current user's client row where status is 1,
            // using the second connection.
            String sql = "select start_time,end_time from client where status=1 and code=@code";
            MySqlDataAdapter mySqlData = new MySqlDataAdapter(sql, SQLManage.getConnection2());
            mySqlData.SelectCommand.Parameters.AddWithValue("@code", currentUserName);
            DataTable mydl = new DataTable();
            // Fill and the queries around it are not in a try, so a database error here goes back
            // to the menu click.
            mySqlData.Fill(mydl);
            SQLManage.closeDB2();
            if (mydl != null && mydl.Rows.Count > 0)
            {
                // Appending "" turns a DBNull value into an empty string; only the first matching
                // row is shown, and nothing is shown when no row matches.
                String start = mydl.Rows[0]["start_time"] + "";
                String end = mydl.Rows[0]["end_time"] + "";
                MessageBox.Show("有效时间为：" + start + "至" + end);
            }

        }
        #endregion

        #region 工具栏

        /// <summary>
        /// Keeps the typed batch amount, resets the save id and progress bar, then reloads the main
        /// window's data.
        /// </summary>
        private void toolStripButton_reload_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or non-numeric amount is swallowed here, and the save id and
                // progress-bar reset after the parse are skipped too, but initMainFormData still
                // runs.
                try
                {
                    //刷新数据之前先把预配量记录住
                    double newYuPeiLiang = double.Parse(this.textBox_peifangliang.Text.Trim());
                    PublicInfo.yupeiliang = newYuPeiLiang;
                    peiFangSaveID = 0;
                    this.progressBar1280X800.Value = 0;
                    this.progressBar1280X800.Visible = false;
                }
                catch (Exception er)
                {

                }
                initMainFormData();
            }
            catch (Exception err)
            {
                // Failures from initMainFormData are shown with mainForm_str29 followed by the
                // exception text.
                MessageBox.Show(LangugeText.mainForm_str29 + err.Message);
            }
        }

        private void toolStripButton_daying_Click(object sender, EventArgs e)
        {
            try
            {
                // Landscape is set on the page-setup dialog's settings just before printing; print
                // errors are shown with mainForm_str40.
                this.pageSetupDialog_main.PageSettings.Landscape = true;
                this.printDocument_mian.Print();
            }
            catch (Exception er)
            {
                MessageBox.Show(LangugeText.mainForm_str40 + er.Message);
            }
        }
        
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Opens a new SearchData window each time.
            SearchData seach = new SearchData();
            seach.Show();
        }

        private void toolStripButton_js_Click(object sender, EventArgs e)
        {
            // The batch window is told whether the current page is a typed-in formula through
            // currentPageIsShouDongShuRuPeiFang.
            PiLiangFormula frmPiLiangFormula = new PiLiangFormula(currentPageIsShouDongShuRuPeiFang);
            frmPiLiangFormula.Show();
        }

        #endregion

        #region 后退

        private void toolStripButton_houtui_Click(object sender, EventArgs e)
        {
            doHouTui();
        }
        /// <summary>
        /// Moves one sample back; at index 0 the index stays and only the button states are
        /// refreshed.
        /// </summary>
        public void doHouTui()
        {
            try
            {
                // Called before the index check on every back press; doQianJin has no such call.
                readSampleDataIsNullOperation();
                if (PublicInfo.currentSampleIndex > 0)
                {
                    PublicInfo.currentSampleIndex = PublicInfo.currentSampleIndex - 1;
                    // The page label, the measurement display and the correction buttons are
                    // refreshed only when the index actually moved.
                    refreshYangPingPageInfo();
                    showSampleMeasurement();
                    toCheckXiuZhengPeiFangButtonEnable(false, false, false, false);
                }

                checkEnAbelNextBack();
            }
            catch (Exception err)
            {
                // Any exception sends the index back to 0 without refreshing the display or the
                // buttons.
                PublicInfo.currentSampleIndex = 0;
            }
        }

        /// <summary>
        /// Enables back and forward from PublicInfo.currentSampleIndex and the size of
        /// PublicInfo.samples_data_list; each setToolButtonEnable call sets a button and its _hui
        /// copy together.
        /// </summary>
        public void checkEnAbelNextBack()
        {
            // With zero or one sample both directions are off and the method returns early.
            if (PublicInfo.samples_data_list.Count <= 1)
            {
                setToolButtonEnable(toolStripButton_houtui, toolStripButton_houtui_hui, false);
                setToolButtonEnable(toolStripButton_qianJing, toolStripButton_qianJing_hui, false);

                try
                {
                    ZalviBex.Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(((Dictionary<string, Object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleRemission"].ToString());
                }
                catch(Exception err)
                {
                }
                return;
            }
            // A current sample with an empty read-data dictionary also disables both directions.
            if (((Dictionary<string, Object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData]).Count == 0)
            {
                setToolButtonEnable(toolStripButton_houtui, toolStripButton_houtui_hui, false);
                setToolButtonEnable(toolStripButton_qianJing, toolStripButton_qianJing_hui, false);
                return;
            }
            else
            {
                // With at least two samples, index 0 and the last index cannot both hold: with 3
                // samples, index 0 enables forward only, index 2 back only, index 1 both.
                if (PublicInfo.currentSampleIndex == 0)
                {
                    setToolButtonEnable(toolStripButton_houtui, toolStripButton_houtui_hui, false);
                    setToolButtonEnable(toolStripButton_qianJing, toolStripButton_qianJing_hui, true);
                }
                else if (PublicInfo.currentSampleIndex == PublicInfo.samples_data_list.Count - 1)
                {
                    setToolButtonEnable(toolStripButton_houtui, toolStripButton_houtui_hui, true);
                    setToolButtonEnable(toolStripButton_qianJing, toolStripButton_qianJing_hui, false);
                }
                else
                {
                    setToolButtonEnable(toolStripButton_houtui, toolStripButton_houtui_hui, true);
                    setToolButtonEnable(toolStripButton_qianJing, toolStripButton_qianJing_hui, true);
                }
            }
        }
        #endregion

        #region 前进
        private void toolStripButton_qianJing_Click(object sender, EventArgs e)
        {
            doQianJin();
        }
        /// <summary>
        /// Moves one sample forward; at the last index the index stays and only the button states
        /// are refreshed.
        /// </summary>
        public void doQianJin()
        {
            try
            {
                if (PublicInfo.currentSampleIndex < PublicInfo.samples_data_list.Count - 1)
                {
                    PublicInfo.currentSampleIndex = PublicInfo.currentSampleIndex + 1;
                    refreshYangPingPageInfo();
                    showSampleMeasurement();
                    toCheckXiuZhengPeiFangButtonEnable(false, false, false, false);
                }

                checkEnAbelNextBack();
            }
            catch (Exception err)
            {
                // As in doHouTui, an exception resets the index to 0 without refreshing the
                // display.
                PublicInfo.currentSampleIndex = 0;
            }
        }
        #endregion

        public void refreshYangPingPageInfo()
        {
            // The index is zero-based and shown one-based: index 0 of 4 samples reads "1/4".
            this.sample_pageInfo.Text = (PublicInfo.currentSampleIndex + 1) + "/" + PublicInfo.samples_data_list.Count;
        }

     
        #region 光电仪器操作
        private void combox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks every typed character as handled so the text cannot be edited by typing; the
            // choice changes only through selection.
            e.Handled = true;//使无法输入
        }

        private void illuminant_observer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Instrument and stored settings change only when both the illuminant and the observer
            // combo have a selection.
            if (comboBoxIlluminant.SelectedItem == null)
            {
                return;
            }
            else
            {
                if (comboBoxObserver.SelectedItem == null)
                {
                    return;
                }
                else
                {
                    Set_illuminant_observer_toIntrusment();
                }
            }
        }
        /// <summary>
        /// With refreshToInstrument true, sends the observer and illuminant to the instrument and
        /// stores them; in every case it then recomputes the reference and sample Lab from their
        /// stored spectra under the stored illuminant and observer.
        /// </summary>
        private void Set_illuminant_observer_toIntrusment(bool refreshToInstrument = true)
        {
            try
            {
                if (refreshToInstrument)
                {
                    try
                    {
                        //设置到仪器上去
                        XriteInstrument instrument = new XriteInstrument();
                        // The instrument gets the observer first and the illuminant second;
                        // instrument errors are swallowed so the stored settings below are still
                        // updated.
                        instrument.setJiaoDuGuanYuan(this.comboBoxObserver.Text, this.comboBoxIlluminant.Text); 
                    }
                    catch (Exception err) { }
                    // SelectedItem must be non-null here, which the SelectedIndexChanged handler
                    // checks first; a null selection throws into the outer catch that swallows
                    // everything.
                    dataBean.getData.setCurrentIlluminant(this.comboBoxIlluminant.SelectedItem.ToString());
                    dataBean.getData.setCurrentObserver(this.comboBoxObserver.SelectedItem.ToString());
                }
                //计算LAB
                
                if (referenceValue.Count > 0)
                {
                    // The reference Lab is recomputed only when the parsed spectrum is not empty,
                    // and is stored as L, A and B joined by tab characters.
                    Dictionary<int, double> remission = Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(referenceValue["ReferenceRemission"]);
                    if (!DataFormat.checkIsEmptyRemissionDic(remission))
                    {
                        ColorLABBean colorLAB = new IlluminantObserverTECHKON().computingLAB(dataBean.getData.getCurrentIlluminant(), dataBean.getData.getCurrentObserver(), remission);
                        referenceValue["ReferenceLab"] = colorLAB.GetL() + "\t" + colorLAB.GetA() + "\t" + colorLAB.GetB();
                        showProcessReferenceMeasurement();
                    }
                }
                if (sampleDicReadStrValue.Count>0)
                {
                    // The sample spectrum gets the same treatment, and its Lab is written back
                    // into sampleDicReadStrValue before the sample display refreshes.
                    Dictionary<int, double> remission = Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(sampleDicReadStrValue["SampleRemission"].ToString());
                    if (!DataFormat.checkIsEmptyRemissionDic(remission))
                    {
                        ColorLABBean colorLAB= new  IlluminantObserverTECHKON().computingLAB(dataBean.getData.getCurrentIlluminant(), dataBean.getData.getCurrentObserver(),remission);
                        sampleDicReadStrValue["SampleLab"] = colorLAB.GetL() + "\t" + colorLAB.GetA() + "\t" + colorLAB.GetB();
                        showProcessSampleMeasurement();
                    }
                    // The correction buttons are reset whenever any sample data exists, even when
                    // its spectrum was empty and no Lab was recomputed.
                    toCheckXiuZhengPeiFangButtonEnable(false, false, false, false);
                }
                
            }
            catch (Exception err)
            {

            }
        }
        #endregion 
    }
}
