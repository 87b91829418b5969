using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalviBex.Formula;
using ZalviBex.dataBean;
using ZalviBex.Util;

namespace ZalviBex.OperationForm
{
    public class PeiFangViewStep : Form
    {

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造方法
        /// </summary>
        /// @p_sample 样品
        public PeiFangViewStep(Dictionary<String, Object> p_sample)
        {
            InitializeComponent();
            this.dataGridViewMain.Rows.Clear();
            dataGridViewMain.AllowUserToAddRows = false;
            dataGridViewMain.Columns.Add("Title", "备注");
            dataGridViewMain.Columns["Title"].Width = 150;
            dataGridViewMain.Columns.Add("NOID", "NO");
            dataGridViewMain.Columns["NOID"].Width = 100;
            dataGridViewMain.Columns.Add("Ink1", "油墨1");
            dataGridViewMain.Columns.Add("Ink2", "油墨2");
            dataGridViewMain.Columns.Add("Ink3", "油墨3");
            dataGridViewMain.Columns.Add("Ink4", "油墨4");
            dataGridViewMain.Columns.Add("L", "L");
            dataGridViewMain.Columns.Add("A", "A");
            dataGridViewMain.Columns.Add("B", "B");
            dataGridViewMain.Columns.Add("C", "C");
            dataGridViewMain.Columns.Add("H", "H");
            dataGridViewMain.Columns.Add("JDC", "△E");
            dataGridViewMain.Columns.Add("zml", "墨膜量");
            dataGridViewMain.Columns.Add("PiPeiLv", "匹配率");
            dataGridViewMain.Columns.Add("CompType", "运算方式");
            dataGridViewMain.Columns.Add("SysNum", "系数");
            dataGridViewMain.Columns.Add("RemissionByte", "");
            dataGridViewMain.Columns["RemissionByte"].Visible = false;
            dataGridViewMain.Columns["Title"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["NOID"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["Ink1"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["Ink2"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["Ink3"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["Ink4"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["L"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["A"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["B"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["C"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["H"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["JDC"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["zml"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["PiPeiLv"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["CompType"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewMain.Columns["SysNum"].SortMode = DataGridViewColumnSortMode.NotSortable;

            if(dataGridViewMain.Columns["RemissionButton"] == null){
                DataGridViewButtonColumn action = new DataGridViewButtonColumn();
                action.Name = "RemissionButton";
                action.DataPropertyName = "RemissionButton";
                action.Width = 100;
                action.HeaderText = "光谱";
                action.Text = "光谱";
                action.UseColumnTextForButtonValue = true;
                this.dataGridViewMain.Columns.Add(action);
            }
            dataGridViewMain.Columns["RemissionButton"].SortMode = DataGridViewColumnSortMode.NotSortable;
            for(int i = ColorLABBean.REMISSION_START; i <= ColorLABBean.REMISSION_END; i += ColorLABBean.REMISSION_STEP){
                dataGridViewMain.Columns.Add(i.ToString(), i.ToString());
                dataGridViewMain.Columns[i.ToString()].Width = 100;
                dataGridViewMain.Columns[i.ToString()].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            this.DiGuiJieXi(PublicInfo.getCopyDictionary_String_Object(p_sample));
            if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
            {
                for (int i = 0; i < dataGridViewMain.Rows.Count; i++){
                    dataGridViewMain.Rows[i].Height = 32;
                }
            }
        }
        /// <summary>
        /// 添加参考数据
        /// </summary>
        public void addReferenceRow()
        {
            string title = "标准数据";
            this.dataGridViewMain.Rows.Add(1);
            int index = this.dataGridViewMain.Rows.Count - 1;
            this.dataGridViewMain.Rows[index].Cells["Title"].Value = title;
            this.dataGridViewMain.Rows[index].Cells["L"].Value = InitData.referenceLABCH_Base["L"].ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["A"].Value = InitData.referenceLABCH_Base["A"].ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["B"].Value = InitData.referenceLABCH_Base["B"].ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["C"].Value = InitData.referenceLABCH_Base["C"].ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["H"].Value = InitData.referenceLABCH_Base["H"].ToString("f2");
            Dictionary<int, double> referenceRemission = InitData.reference_remission_Base;
            for (int i = ColorLABBean.REMISSION_START; i <= ColorLABBean.REMISSION_END; i += ColorLABBean.REMISSION_STEP){
                this.dataGridViewMain.Rows[index].Cells[i.ToString()].Value = referenceRemission[i].ToString();
            }
            this.dataGridViewMain.Rows[index].Cells["RemissionByte"].Value = DataFormat.parseRemissionToByteArray(referenceRemission);

        }
        /// <summary>
        /// 递归解析每个点
        /// </summary>
        /// @p_JieXiPoint 点
        public void DiGuiJieXi(Dictionary<String, Object> p_JieXiPoint)
        {
            Dictionary<String, Object> pointRemarkStrObj = (Dictionary<String, Object>)p_JieXiPoint["RemarkStrObj"];
            if (int.Parse(pointRemarkStrObj["PointType"].ToString()) == TypeStatus.PointType_InkNewPoint){
                this.addBase_NewDataBasePoint(PublicInfo.getCopyDictionary_String_Object(p_JieXiPoint));
                this.addRowNetStep();
            }

            else if (int.Parse(pointRemarkStrObj["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp){
                Dictionary<String, Object> samplePoint = (Dictionary<String, Object>)((Dictionary<String,Object>)p_JieXiPoint["otherData"])[PublicInfo.sample_data_key_SamplePoint];
                this.DiGuiJieXi(PublicInfo.getCopyDictionary_String_Object(samplePoint));

                Dictionary<String, Object> Amendmenpoint = (Dictionary<String,Object>)((Dictionary<String,Object>)p_JieXiPoint["otherData"])[PublicInfo.sample_data_key_AmendmenPoint];
                this.DiGuiJieXi(PublicInfo.getCopyDictionary_String_Object(Amendmenpoint));
                 
                addReferenceRow();

                this.addRow("样品点(系数=" + double.Parse(((Dictionary<String,Object>)p_JieXiPoint["otherData"])[PublicInfo.sample_data_key_SamplePointBFB].ToString()).ToString("f4") + ")", samplePoint);
                this.addRow("修正点(系数=" + double.Parse(((Dictionary<String,Object>)p_JieXiPoint["otherData"])[PublicInfo.sample_data_key_AmendmentPointBFB].ToString()).ToString("f4") + ")", Amendmenpoint);

                Dictionary<String, Object> ResultPoint = (Dictionary<String, Object>)((Dictionary<String,Object>)p_JieXiPoint["otherData"])[PublicInfo.sample_data_key_ResultPoint];
                this.addRow("结果点", ResultPoint);

                this.addRowNetStep();
            }

            else if(int.Parse(pointRemarkStrObj["PointType"].ToString()) == TypeStatus.PointType_TuiSuang){
                Dictionary<String, Object> pointOne = (Dictionary<String, Object>)pointRemarkStrObj["PointOne"];
                this.DiGuiJieXi(PublicInfo.getCopyDictionary_String_Object(pointOne));

                Dictionary<String, Object> pointTwo = (Dictionary<String, Object>)pointRemarkStrObj["PointTwo"];
                this.DiGuiJieXi(PublicInfo.getCopyDictionary_String_Object(pointTwo));

                this.addRow("结果点", pointOne);
                dataGridViewMain.Rows[dataGridViewMain.Rows.Count - 1].Cells["Title"].Style.BackColor = System.Drawing.Color.Yellow;
                this.addRow("样品点", pointTwo);
                this.addRow("推算点", p_JieXiPoint);
                dataGridViewMain.Rows[dataGridViewMain.Rows.Count - 1].Cells["Title"].Style.BackColor = System.Drawing.Color.Red;
                this.dataGridViewMain.Rows.Add(1);
                int index = this.dataGridViewMain.Rows.Count - 1;
                this.dataGridViewMain.Rows[index].Cells["Title"].Value = pointRemarkStrObj["Remark"];
                
                addRowNetStep();
            }
            else if (int.Parse(pointRemarkStrObj["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp_InkStoreLoadComp)//阶梯运算
            {
                this.addRow("阶梯运算点", p_JieXiPoint);
                this.dataGridViewMain.Rows.Add(1);
                int index2 = this.dataGridViewMain.Rows.Count - 1;
                this.dataGridViewMain.Rows[index2].Cells["Title"].Value = pointRemarkStrObj["Remark"];
                addRowNetStep();
            }
        }

        private void dataGridViewMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridViewMain.Columns[e.ColumnIndex].Name.Equals("RemissionButton")){
                if (dataGridViewMain.CurrentRow != null){
                    if (dataGridViewMain.CurrentRow!=null){
                        GuangPuView gpv = new GuangPuView(DataFormat.parseByteArrayToRemission(dataGridViewMain.CurrentRow.Cells["RemissionByte"].Value),"");

                        gpv.Show();
                    }
                }
            }
        }
        /// <summary>
        /// 添加调整过的数据库底材之后的数据行
        /// @p_newDataBasePoint 过滤之后的数据
        /// </summary>
        public void addBase_NewDataBasePoint(Dictionary<String, Object> p_newDataBasePoint)
        {
            //添加数据库底材
            this.addDataBaseSubstrateRow();
            //添加当前底材
            this.addCurrentSubstrateRow();
            
            int NOID = int.Parse(((Dictionary<String, Object>)p_newDataBasePoint["RemarkStrObj"])["NOID"].ToString());
            //添加ID对应点
            this.addBase_DataBasePoint(NOID);
            string title = "过滤底材数据";
            this.dataGridViewMain.Rows.Add(1);
            int index = this.dataGridViewMain.Rows.Count - 1;
            this.dataGridViewMain.Rows[index].Cells["Title"].Value = title;
            this.dataGridViewMain.Rows[index].Cells["NOID"].Value = NOID;
            this.dataGridViewMain.Rows[index].Cells["L"].Value = double.Parse(p_newDataBasePoint["L"].ToString()).ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["A"].Value = double.Parse(p_newDataBasePoint["A"].ToString()).ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["B"].Value = double.Parse(p_newDataBasePoint["B"].ToString()).ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["C"].Value = double.Parse(p_newDataBasePoint["C"].ToString()).ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["H"].Value = double.Parse(p_newDataBasePoint["H"].ToString()).ToString("f2");
            List<Dictionary<String, double>> ListNameIDNum = (List<Dictionary<String, double>>)p_newDataBasePoint["ListNameIDNum"];
            String remark = "";
            double tmount = 0.0;
            int tmountCount = 1;
            List<KeyValueBean> zhongmoliangList = getData.getZMLListByDataBaseKeyValueBean(getData.getDataBaseByID(PublicInfo.currentCompFormulaDataBaseID));
            //首先判断墨膜量
            for(int j = 0; j < zhongmoliangList.Count; j++){
                if(double.Parse(p_newDataBasePoint["zml"].ToString()) == double.Parse(zhongmoliangList[j].getValueByKey("Name").ToString())){//当前点的重量
                    tmountCount = int.Parse(zhongmoliangList[j].getValueByKey("ID").ToString());
                }
            }
            for (int i = 0; i < ListNameIDNum.Count; i++){
                if (i <= 2){
                    this.dataGridViewMain.Rows[index].Cells["Ink" + (i + 1)].Value = getData.getInkOriginalNameByID(int.Parse(ListNameIDNum[i]["NameID"].ToString())) + (double.Parse(ListNameIDNum[i]["Num"].ToString("f5")) * 100) + "%";
                    dataGridViewMain.Rows[index - 1].Cells["Ink" + (i + 1)].Value = getData.getInkOriginalNameByID(int.Parse(ListNameIDNum[i]["NameID"].ToString())) + (double.Parse(ListNameIDNum[i]["Num"].ToString("f5")) * 100) + "%";
                }else{
                    this.dataGridViewMain.Rows[index].Cells["Ink4"].Value += " " + getData.getInkOriginalNameByID(int.Parse(ListNameIDNum[i]["NameID"].ToString())) + (double.Parse(ListNameIDNum[i]["Num"].ToString("f5")) * 100) + "%";
                    dataGridViewMain.Rows[index - 1].Cells["Ink4"].Value += " " + getData.getInkOriginalNameByID(int.Parse(ListNameIDNum[i]["NameID"].ToString())) + (double.Parse(ListNameIDNum[i]["Num"].ToString("f5")) * 100) + "%";
                }
                tmount += double.Parse(InitData.InkOriginal_ID_KeyValueBean[int.Parse(ListNameIDNum[i]["NameID"].ToString())].getValueByKey("TransparentNum" + tmountCount.ToString()).ToString()) / 100 * ListNameIDNum[i]["Num"];
                if(!remark.Equals("")){
                    remark += " +  ";
                }
                remark += InitData.InkOriginal_ID_KeyValueBean[int.Parse(ListNameIDNum[i]["NameID"].ToString())].getValueByKey("Name").ToString()
                    + "  " +double.Parse(InitData.InkOriginal_ID_KeyValueBean[int.Parse(ListNameIDNum[i]["NameID"].ToString())].getValueByKey("TransparentNum" + tmountCount.ToString()).ToString())
                    + "/100 * " +double.Parse(ListNameIDNum[i]["Num"].ToString("f4"));
            }
            Dictionary<int, double> remission = (Dictionary<int, double>)p_newDataBasePoint["Remission"];
            for (int i = ColorLABBean.REMISSION_START; i <= ColorLABBean.REMISSION_END; i += ColorLABBean.REMISSION_STEP)
            {
                dataGridViewMain.Rows[index].Cells[i.ToString()].Value = remission[i].ToString();
            }
            this.dataGridViewMain.Rows[index].Cells["PiPeiLv"].Value = GongShi.compSampleRemissionPiPeiLv(remission).ToString("f2");
            dataGridViewMain.Rows[index].Cells["RemissionByte"].Value = DataFormat.parseRemissionToByteArray(remission);

            remark += "    新点31个点运算公式：　原点 － (数据库底材 - 当前底材) * 　系数";
            this.dataGridViewMain.Rows.Add(1);
            int index2 = this.dataGridViewMain.Rows.Count - 1;
            this.dataGridViewMain.Rows[index2].Cells["Title"].Value = "透明度:" + tmount + " =  " +remark;

        }
        /// <summary>
        /// 添加计算备注
        /// </summary>
        public void addComputeRemarkRow(){
            string title = "数据库底材";
            this.dataGridViewMain.Rows.Add(1);
            int index = this.dataGridViewMain.Rows.Count - 1;
            this.dataGridViewMain.Rows[index].Cells["Title"].Value = title;
            this.dataGridViewMain.Rows[index].Cells["L"].Value = PublicInfo.SubStractColorLABBeanFromDataBase.GetL().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["A"].Value = PublicInfo.SubStractColorLABBeanFromDataBase.GetA().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["B"].Value = PublicInfo.SubStractColorLABBeanFromDataBase.GetB().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["C"].Value = PublicInfo.SubStractColorLABBeanFromDataBase.GetC().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["H"].Value = PublicInfo.SubStractColorLABBeanFromDataBase.GetH().ToString("f2");
            Dictionary<int, double> referenceRemission = PublicInfo.SubStractColorLABBeanFromDataBase.GetRemission();
            for (int i = ColorLABBean.REMISSION_START; i <= ColorLABBean.REMISSION_END; i += ColorLABBean.REMISSION_STEP){
                this.dataGridViewMain.Rows[index].Cells[i.ToString()].Value = referenceRemission[i].ToString();
            }
            this.dataGridViewMain.Rows[index].Cells["PiPeiLv"].Value = GongShi.compSampleRemissionPiPeiLv(referenceRemission).ToString("f2");
            dataGridViewMain.Rows[index].Cells["RemissionByte"].Value = DataFormat.parseRemissionToByteArray(referenceRemission);
        }

        /// <summary>
        /// 添加数据库底材
        /// </summary>
        public void addDataBaseSubstrateRow()
        {
            string title = "数据库底材";
            this.dataGridViewMain.Rows.Add(1);
            int index = this.dataGridViewMain.Rows.Count - 1;
            this.dataGridViewMain.Rows[index].Cells["Title"].Value = title;
            this.dataGridViewMain.Rows[index].Cells["L"].Value = PublicInfo.SubStractColorLABBeanFromDataBase.GetL().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["A"].Value = PublicInfo.SubStractColorLABBeanFromDataBase.GetA().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["B"].Value = PublicInfo.SubStractColorLABBeanFromDataBase.GetB().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["C"].Value = PublicInfo.SubStractColorLABBeanFromDataBase.GetC().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["H"].Value = PublicInfo.SubStractColorLABBeanFromDataBase.GetH().ToString("f2");
            Dictionary<int, double> referenceRemission = PublicInfo.SubStractColorLABBeanFromDataBase.GetRemission();
            for (int i = ColorLABBean.REMISSION_START; i <= ColorLABBean.REMISSION_END; i += ColorLABBean.REMISSION_STEP)
            {
                this.dataGridViewMain.Rows[index].Cells[i.ToString()].Value = referenceRemission[i].ToString();
            }
            this.dataGridViewMain.Rows[index].Cells["PiPeiLv"].Value = GongShi.compSampleRemissionPiPeiLv(referenceRemission).ToString("f2");
            dataGridViewMain.Rows[index].Cells["RemissionByte"].Value = DataFormat.parseRemissionToByteArray(referenceRemission);
        }
        /// <summary>
        /// 添加当前底材
        /// </summary>
        public void addCurrentSubstrateRow(){
            string title = "当前底材";
            this.dataGridViewMain.Rows.Add(1);
            int index = this.dataGridViewMain.Rows.Count - 1;
            this.dataGridViewMain.Rows[index].Cells["Title"].Value = title;
            this.dataGridViewMain.Rows[index].Cells["L"].Value = PublicInfo.SubStractColorLABBeanFromCurrent.GetL().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["A"].Value = PublicInfo.SubStractColorLABBeanFromCurrent.GetA().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["B"].Value = PublicInfo.SubStractColorLABBeanFromCurrent.GetB().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["C"].Value = PublicInfo.SubStractColorLABBeanFromCurrent.GetC().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["H"].Value = PublicInfo.SubStractColorLABBeanFromCurrent.GetH().ToString("f2");
            Dictionary<int, double> referenceRemission = PublicInfo.SubStractColorLABBeanFromCurrent.GetRemission();
            for (int i = ColorLABBean.REMISSION_START; i <= ColorLABBean.REMISSION_END; i += ColorLABBean.REMISSION_STEP)
            {
                this.dataGridViewMain.Rows[index].Cells[i.ToString()].Value = referenceRemission[i].ToString();
            }
            this.dataGridViewMain.Rows[index].Cells["PiPeiLv"].Value = GongShi.compSampleRemissionPiPeiLv(referenceRemission).ToString("f2");
            dataGridViewMain.Rows[index].Cells["RemissionByte"].Value = DataFormat.parseRemissionToByteArray(referenceRemission);
        }
        /// <summary>
        /// 添加基本数据库点的数据，例如，白底、底板，样品
        /// @p_NOID 样品类型ID
        /// </summary>
        public void addBase_DataBasePoint(int p_NOID){
            string title = "数据库";
            string tmpSampleType = ((Dictionary<String, Object>)PublicInfo.list_NOID_BaseDataInfo[p_NOID])["Remark3"].ToString();
            if(tmpSampleType.Equals("2") || tmpSampleType.Equals("3")){
                title += "(生成)";
            }

            if (tmpSampleType.Equals("1001100"))
            {
                title += "(样品)";
            }

            this.dataGridViewMain.Rows.Add(1);
            int index = this.dataGridViewMain.Rows.Count - 1;
            this.dataGridViewMain.Rows[index].Cells["Title"].Value = title;
            Dictionary<int, double> remission = PublicInfo.getCopyDictionary_Int_Double((Dictionary<int, double>)((Dictionary<string, object>)PublicInfo.list_NOID_BaseDataInfo[p_NOID])["Remission"]);
            ColorLABBean tmpColorLABCH = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remission);
            this.dataGridViewMain.Rows[index].Cells["L"].Value = tmpColorLABCH.GetL().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["A"].Value = tmpColorLABCH.GetA().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["B"].Value = tmpColorLABCH.GetB().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["C"].Value = tmpColorLABCH.GetC().ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["H"].Value = tmpColorLABCH.GetH().ToString("f2");
            Dictionary<int, double> referenceRemission = tmpColorLABCH.GetRemission();
            for (int i = ColorLABBean.REMISSION_START; i <= ColorLABBean.REMISSION_END; i += ColorLABBean.REMISSION_STEP)
            {
                this.dataGridViewMain.Rows[index].Cells[i.ToString()].Value = referenceRemission[i].ToString();
            }
            this.dataGridViewMain.Rows[index].Cells["PiPeiLv"].Value = GongShi.compSampleRemissionPiPeiLv(referenceRemission).ToString("f2");
            dataGridViewMain.Rows[index].Cells["RemissionByte"].Value = DataFormat.parseRemissionToByteArray(referenceRemission);
        }
        /// <summary>
        /// 添加网格分割行
        /// </summary>
        public void addRowNetStep()
        {
            this.dataGridViewMain.Rows.Add(1);
            int index = this.dataGridViewMain.Rows.Count - 1;
            this.dataGridViewMain.Rows[index].Cells["Title"].Value = ">>>>>>";
        }
        /// <summary>
        /// 添加点
        /// @title 头
        /// @p_point 点值
        /// </summary>
        public void addRow(String title, Dictionary<String, Object> p_point)
        {
            this.dataGridViewMain.Rows.Add(1);
            int index = this.dataGridViewMain.Rows.Count - 1;
            this.dataGridViewMain.Rows[index].Cells["Title"].Value = title;
            this.dataGridViewMain.Rows[index].Cells["NOID"].Value = ((Dictionary<String, Object>)p_point["RemarkStrObj"])["NOID"].ToString();
            List<Dictionary<String, double>> ListNameIDNum = (List<Dictionary<String, double>>)p_point["ListNameIDNum"];
            for (int i = 0; i < ListNameIDNum.Count; i++)
            {
                if (i < 3)
                {
                    this.dataGridViewMain.Rows[index].Cells["Ink" + (i + 1)].Value = getData.getInkOriginalNameByID(int.Parse(ListNameIDNum[i]["NameID"].ToString())) + (double.Parse(ListNameIDNum[i]["Num"].ToString("f5")) * 100) + "%";
                }
                else
                {
                    this.dataGridViewMain.Rows[index].Cells["Ink4"].Value += " " + getData.getInkOriginalNameByID(int.Parse(ListNameIDNum[i]["NameID"].ToString())) + (double.Parse(ListNameIDNum[i]["Num"].ToString("f5")) * 100) + "%";
                }
            }
            this.dataGridViewMain.Rows[index].Cells["L"].Value = double.Parse( p_point["L"].ToString()).ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["A"].Value = double.Parse(p_point["A"].ToString()).ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["B"].Value = double.Parse(p_point["B"].ToString()).ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["C"].Value = double.Parse(p_point["C"].ToString()).ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["H"].Value = double.Parse(p_point["H"].ToString()).ToString("f2");
            Dictionary<int, double> remission = (Dictionary<int, double>)p_point["Remission"];
            for (int i = ColorLABBean.REMISSION_START; i <= ColorLABBean.REMISSION_END; i += ColorLABBean.REMISSION_STEP)
            {
                this.dataGridViewMain.Rows[index].Cells[i.ToString()].Value = remission[i].ToString();
            }
            this.dataGridViewMain.Rows[index].Cells["JDC"].Value = double.Parse(p_point["JDC"].ToString()).ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["zml"].Value = double.Parse(p_point["zml"].ToString()).ToString("f2");
            this.dataGridViewMain.Rows[index].Cells["PiPeiLv"].Value = GongShi.compSampleRemissionPiPeiLv(remission).ToString("f2");
            dataGridViewMain.Rows[index].Cells["RemissionByte"].Value = DataFormat.parseRemissionToByteArray(remission);
            //如果包含附加数据
            if (p_point.Count == ComputingFormula.newPointResultDicCount)
            {
                Dictionary<String, Object> otherData = (Dictionary<String, Object>)p_point["otherData"];
                float CompSysValue = float.Parse(otherData[PublicInfo.sample_data_key_CompSysValue].ToString());
                float agingUserSys = float.Parse(otherData[PublicInfo.sample_data_key_AginUseSysValue].ToString());
                float aginuseSys = (CompSysValue * agingUserSys);
                String remark = CompSysValue + "/" + agingUserSys + "/" +aginuseSys;
                this.dataGridViewMain.Rows[index].Cells["SysNum"].Value = remark + "  搜索系数=" + ((Dictionary<String, Object>)p_point["RemarkStrObj"])["Remark"];
                int CompByL0A1B2Value = int.Parse(otherData[PublicInfo.sample_data_key_CompByL0A1B2].ToString());
                string CompTypeRemark = "";
                switch (CompByL0A1B2Value)
                {
                    case 0:
                        CompTypeRemark = "L运算";
                        break;
                    case 1:
                        CompTypeRemark = "A运算";
                        break;
                    case 2:
                        CompTypeRemark = "B运算";
                        break;
                    default:
                        CompTypeRemark = "色差最大";
                        break;
                }
                this.dataGridViewMain.Rows[index].Cells["CompType"].Value = CompTypeRemark;
            }
        }

        /// <summary>
        /// 垃圾处理
        /// </summary>
        /// @param disposing
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)){
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeiFangViewStep));
            this.dataGridViewMain = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewMain
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridViewMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewMain.ColumnHeadersHeight = 32;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewMain.Location = new System.Drawing.Point(5, 12);
            this.dataGridViewMain.Name = "dataGridViewMain";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridViewMain.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewMain.RowTemplate.Height = 23;
            this.dataGridViewMain.Size = new System.Drawing.Size(1432, 679);
            this.dataGridViewMain.TabIndex = 1;
            this.dataGridViewMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMain_CellContentClick);
            // 
            // PeiFangViewStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1449, 703);
            this.Controls.Add(this.dataGridViewMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PeiFangViewStep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "运算过程";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewMain;
    }
}
