/*
 * Runs the amendment of the current formula against a measured sample, and saves the formula
 * sheet, as part of MainForm. doButtonXiuZhengClick resets the shared amendment flags in
 * PublicInfo and checks that samples exist. It then works out the pre-mix amount and either opens
 * a remaining-quantity form or continues to doXiuZhengCompute, which hands on to
 * useDefaultTypeRunAmendment. Each of those steps reads the current sample's Lab and remission and
 * fills entries of PublicInfo.CurrentShowFormulat; the last one runs AmendmentFormula and shows
 * the result when PublicInfo.isAmendmentSuccese is set. toolStripButton1_Click stores the form
 * state as a serialized object in the searchData table, first creating a row when peiFangSaveID
 * holds none.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZalviBex;


using MySql;
using MySql.Data.Common;
using MySql.Data.MySqlClient;

using ZalviBex.Util;

namespace ZalviBex {
	public partial class MainForm:Form {
		/// <summary>
		/// Entry point of the amendment button. The order matters: the shared flags are reset
		/// before anything is checked, the sample list is checked before currentSampleIndex is
		/// used, and the pre-mix amount is settled before doXiuZhengCompute runs.
		/// </summary>
		public void doButtonXiuZhengClick(){
			clearCurrentSampleIndexAfterData();
			PublicInfo.isAmendmentFormula=true;
			PublicInfo.isAmendmentMaxDiff=false;
			PublicInfo.isAmendmentSuccese=false;
			PublicInfo.isExceptionInAmendment_BFBbigOne=false;
			// Run status defaults to 1 and becomes 0 only when the formula-sample correction
			// setting is exactly "1".
			PublicInfo.amendmentRunStatues_0start1UseSample2UseDatabase=1;
			//判断修正模式是否为配方样品修正
			if(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemInfoFormulaSet_cBUsePeiFangYangPingDianXiuZheng).Equals("1")){
				PublicInfo.amendmentRunStatues_0start1UseSample2UseDatabase=0;
			}
			PublicInfo.currentMaxNOID=0;
			clearListForAVG();//计数平均置
			// An empty sample list stops here, before any lookup of
			// samples_data_list[currentSampleIndex] could throw.
			if(PublicInfo.samples_data_list.Count==0){
				MessageBox.Show(LangugeText.mainForm_str25);
				return;
			}
			//修正提示
			if(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.MainForm_isUseAmendmentTip).ToString().Equals("1")){
				try{
					Dictionary<string,double> secaData=new Dictionary<string, double>();
					// SampleLab is split on tabs into L, A, B; for example "52.1\t3.4\t-7.8" gives
					// L=52.1, A=3.4, B=-7.8. C and H come from rows 3 and 4 of the
					// colour-difference grid's "sample" column, and JDC comes from row 6 of its
					// "diffvalue" column.
					string sample_SampleLab_str=((Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleLab"].ToString();
					PublicInfo.CurrentShowFormulat["Remission"]=Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(((Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleRemission"].ToString());
					string[] sample_SampleLab_strs=sample_SampleLab_str.Split('\t');
					secaData.Add("L", double.Parse(sample_SampleLab_strs[0]));
					secaData.Add("A", double.Parse(sample_SampleLab_strs[1]));
					secaData.Add("B", double.Parse(sample_SampleLab_strs[2]));
					secaData.Add("C", double.Parse(dataGridView_sechabiao.Rows[3].Cells["sample"].Value.ToString()));
					secaData.Add("H", double.Parse(dataGridView_sechabiao.Rows[4].Cells["sample"].Value.ToString()));
					secaData.Add("JDC", double.Parse(dataGridView_sechabiao.Rows[6].Cells["diffvalue"].Value.ToString()));
					// For the Xrite6264 read mode, the grid values are replaced by values computed
					// from remission under the current illuminant and observer.
					// reInitReFerenceDataForCompute runs first so the reference remission string
					// is current when it is read.
					if(dataBean.getData.getCurrentInstantments()==dataBean.getData.ReadMode_Instruments_Xrite6264){
						reInitReFerenceDataForCompute();
						dataBean.ColorLABBean referenceData=new Formula.IlluminantObserverTECHKON().computingLAB(dataBean.getData.getCurrentIlluminant(),dataBean.getData.getCurrentObserver(),Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(this.getForPeiFangOrXiuZhengReferenceRemissionStr()));
						dataBean.ColorLABBean sampleLab=new Formula.IlluminantObserverTECHKON().computingLAB(dataBean.getData.getCurrentIlluminant(),dataBean.getData.getCurrentObserver(),Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(this.getForXiuZhengSampleRemission()));
						secaData["L"]=sampleLab.GetL();
						secaData["A"]=sampleLab.GetA();
						secaData["B"]=sampleLab.GetB();
						secaData["C"]=sampleLab.GetC();
						secaData["H"]=sampleLab.GetH();
						double sampleJdc=Formula.GongShi.compJDCWithTwoPointUseSetComp(referenceData.GetL(),referenceData.GetA(),referenceData.GetB(),sampleLab.GetL(),sampleLab.GetA(),sampleLab.GetB());
						secaData["JDC"]=sampleJdc;
						PublicInfo.CurrentShowFormulat["Remission"]=Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(this.getForXiuZhengSampleRemission());
					}
					
					Dictionary<String,object> remarkStrObj=new Dictionary<string, object>();
					// The remark marks the result as an amendment sample point, with a new NOID
					// from PublicInfo.getNOID and Remark3 set to "-100".
					remarkStrObj["NOID"]=PublicInfo.getNOID();remarkStrObj["PointType"]=Util.TypeStatus.PointType_XiuZhengYangPingDian;remarkStrObj["Remark3"]="-100";
					PublicInfo.CurrentShowFormulat["RemarkStrObj"]=PublicInfo.getCopyDictionary_String_Object(remarkStrObj);
					// PiPeiLv is derived from the Remission entry, so it must come after every
					// assignment of Remission, including the Xrite6264 override.
					PublicInfo.CurrentShowFormulat["PiPeiLv"]=Formula.GongShi.compSampleRemissionPiPeiLv((Dictionary<int, double>)PublicInfo.CurrentShowFormulat["Remission"]);
				}catch(Exception xiuzhengXiuZHengExceptionKKKK){
					loadingProgressSetVisible(false);
					MessageBox.Show(xiuzhengXiuZHengExceptionKKKK.Message);
					return;
				}
			}
			
			//判断预配量是否可被添加
			try{
				// Decides the pre-mix amount PublicInfo.yupeiliang. With yupeiliang_isUseAdd it is
				// taken from the formula, otherwise from the formula-amount text box.
				if(PublicInfo.yupeiliang_isUseAdd){
					try{
						double yupeiliang_=0;
						// A ZhangSeShunHao setting of 0 takes SL from the second-to-last row of
						// the formula grid. Any other value sums SL over the current sample's
						// component data; for example, rows of "12.5" and "7.25" give 19.75. A
						// setting that is not a number throws and reaches the inner catch.
						if(double.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemInfo_ZhangSeShunHao))==0){
							//配方量修正截取物料总和
							yupeiliang_=double.Parse(dataGridView_formulaInfo.Rows[dataGridView_formulaInfo.Rows.Count-2].Cells["SL"].Value.ToString());
							PublicInfo.yupeiliang=yupeiliang_;
						}else{
							List<Dictionary<String,object>> saveInDataBasepeifangl_mappSampleCompData=PublicInfo.getCopyListDictionnary_String_Object((List<Dictionary<String,object>>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleCompData]);
							yupeiliang_=0;
							for(int nnnn=0;nnnn<saveInDataBasepeifangl_mappSampleCompData.Count;nnnn++){
								yupeiliang_+=double.Parse(saveInDataBasepeifangl_mappSampleCompData[nnnn]["SL"].ToString());
							}
							PublicInfo.yupeiliang=yupeiliang_;
						}
						
						// bool.Parse accepts only "True" or "False", ignoring case; any other
						// setting text throws into the inner catch. When the setting is false, the
						// amount is rounded to three decimals (19.7456 becomes 19.746) and handed
						// to XiuZhengShengYuShuliang. The method then returns, so
						// doXiuZhengCompute is not called from this path.
						if(!bool.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemInfoBase_checkBoxUseDefaultSunHao))){
							PublicInfo.yupeiliang=double.Parse(PublicInfo.yupeiliang.ToString("f3"));
							new OperationForm.XiuZhengShengYuShuliang(PublicInfo.yupeiliang).Show();
							return;
						}
					}catch(Exception){
						// Any parse failure in the add path ends the click with this message only.
						MessageBox.Show(LangugeText.otherForm_str134);
						return;
					}
				}else{
					// A blank or non-numeric text box throws here, and the outer catch shows the
					// combined message.
					double peifangyl=double.Parse(this.textBox_peifangliang.Text.Trim());
					PublicInfo.yupeiliang=peifangyl;
				}
			}catch(Exception yuuppeieerr){
				MessageBox.Show(LangugeText.mainForm_str128+","+LangugeText.otherForm_str134);//预配量修正填写不符合规范,请更正
				return;
			}
			// Reached only after the sample check, the optional tip path and the pre-mix amount
			// have all succeeded.
			doXiuZhengCompute();
		}
		/// <summary>
		/// Rebuilds the same sample data and CurrentShowFormulat entries as the tip path, then
		/// delegates to useDefaultTypeRunAmendment. No exception is caught here, so parse or index
		/// failures go to the caller.
		/// </summary>
		public void doXiuZhengCompute(){
			
			//开始修正计算
			AmendmentFormula afumala=new AmendmentFormula();
			Dictionary<String,double> secaData=new Dictionary<string, double>();
			// Reads the sample at PublicInfo.currentSampleIndex, so that index must be valid for
			// samples_data_list.
			string sample_SampleLab_str=((Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleLab"].ToString();
			PublicInfo.CurrentShowFormulat["Remission"]=Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(((Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleRemission"].ToString());
			string[] sample_SampleLab_strs=sample_SampleLab_str.Split('\t');
			secaData.Add("L", double.Parse(sample_SampleLab_strs[0]));
			secaData.Add("A", double.Parse(sample_SampleLab_strs[1]));
			secaData.Add("B", double.Parse(sample_SampleLab_strs[2]));
			secaData.Add("C", double.Parse(dataGridView_sechabiao.Rows[3].Cells["sample"].Value.ToString()));
			secaData.Add("H", double.Parse(dataGridView_sechabiao.Rows[4].Cells["sample"].Value.ToString()));
			secaData.Add("JDC", double.Parse(dataGridView_sechabiao.Rows[6].Cells["diffvalue"].Value.ToString()));
			if(dataBean.getData.getCurrentInstantments()==dataBean.getData.ReadMode_Instruments_Xrite6264){
				reInitReFerenceDataForCompute();
				dataBean.ColorLABBean referenceData=new Formula.IlluminantObserverTECHKON().computingLAB(dataBean.getData.getCurrentIlluminant(),dataBean.getData.getCurrentObserver(),Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(this.getForPeiFangOrXiuZhengReferenceRemissionStr()));
				dataBean.ColorLABBean sampleLab=new Formula.IlluminantObserverTECHKON().computingLAB(dataBean.getData.getCurrentIlluminant(),dataBean.getData.getCurrentObserver(),Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(this.getForXiuZhengSampleRemission()));
				secaData["L"]=sampleLab.GetL();
				secaData["A"]=sampleLab.GetA();
				secaData["B"]=sampleLab.GetB();
				secaData["C"]=sampleLab.GetC();
				secaData["H"]=sampleLab.GetH();
				double sampleJdc=Formula.GongShi.compJDCWithTwoPointUseSetComp(referenceData.GetL(),referenceData.GetA(),referenceData.GetB(),sampleLab.GetL(),sampleLab.GetA(),sampleLab.GetB());
				secaData["JDC"]=sampleJdc;
				PublicInfo.CurrentShowFormulat["Remission"]=Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(this.getForXiuZhengSampleRemission());
			}
			
			Dictionary<String,object> remarkStrObj=new Dictionary<string, object>();
			remarkStrObj["NOID"]=PublicInfo.getNOID();remarkStrObj["PointType"]=Util.TypeStatus.PointType_XiuZhengYangPingDian;remarkStrObj["Remark3"]="-100";
			PublicInfo.CurrentShowFormulat["RemarkStrObj"]=PublicInfo.getCopyDictionary_String_Object(remarkStrObj);
			PublicInfo.CurrentShowFormulat["PiPeiLv"]=Formula.GongShi.compSampleRemissionPiPeiLv((Dictionary<int, double>)PublicInfo.CurrentShowFormulat["Remission"]);
			
			// Everything above only prepares CurrentShowFormulat; the amendment itself runs in the
			// next method.
			useDefaultTypeRunAmendment();
		}
		/// <summary>
		/// Shows the progress indicator, fills secaData with L, A, B, C, H and JDC, and sets
		/// Remission, RemarkStrObj and PiPeiLv in CurrentShowFormulat. It then runs
		/// ComputeByConduitSelroLin and either shows the formula or reports failure.
		/// </summary>
		public void useDefaultTypeRunAmendment(){
			loadingProgressSetVisible(true);
			//开始修正计算
			AmendmentFormula afumala=new AmendmentFormula();
			Dictionary<String,double> secaData=new Dictionary<string, double>();
			// Same source data as the caller: SampleLab for L, A, B, and the colour-difference
			// grid for C, H and JDC, unless the Xrite6264 branch below replaces them.
			string sample_SampleLab_str=((Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleLab"].ToString();
			PublicInfo.CurrentShowFormulat["Remission"]=Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(((Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])["SampleRemission"].ToString());
			string[] sample_SampleLab_strs=sample_SampleLab_str.Split('\t');
			secaData.Add("L", double.Parse(sample_SampleLab_strs[0]));
			secaData.Add("A", double.Parse(sample_SampleLab_strs[1]));
			secaData.Add("B", double.Parse(sample_SampleLab_strs[2]));
			secaData.Add("C", double.Parse(dataGridView_sechabiao.Rows[3].Cells["sample"].Value.ToString()));
			secaData.Add("H", double.Parse(dataGridView_sechabiao.Rows[4].Cells["sample"].Value.ToString()));
			secaData.Add("JDC", double.Parse(dataGridView_sechabiao.Rows[6].Cells["diffvalue"].Value.ToString()));
			// Recomputes L, A, B, C and H from the sample remission, and JDC between reference and
			// sample, under the current illuminant and observer. reInitReFerenceDataForCompute
			// must run before the reference remission is read.
			if(dataBean.getData.getCurrentInstantments()==dataBean.getData.ReadMode_Instruments_Xrite6264){
				reInitReFerenceDataForCompute();
				dataBean.ColorLABBean referenceData=new Formula.IlluminantObserverTECHKON().computingLAB(dataBean.getData.getCurrentIlluminant(),dataBean.getData.getCurrentObserver(),Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(this.getForPeiFangOrXiuZhengReferenceRemissionStr()));
				dataBean.ColorLABBean sampleLab=new Formula.IlluminantObserverTECHKON().computingLAB(dataBean.getData.getCurrentIlluminant(),dataBean.getData.getCurrentObserver(),Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(this.getForXiuZhengSampleRemission()));
				secaData["L"]=sampleLab.GetL();
				secaData["A"]=sampleLab.GetA();
				secaData["B"]=sampleLab.GetB();
				secaData["C"]=sampleLab.GetC();
				secaData["H"]=sampleLab.GetH();
				double sampleJdc=Formula.GongShi.compJDCWithTwoPointUseSetComp(referenceData.GetL(),referenceData.GetA(),referenceData.GetB(),sampleLab.GetL(),sampleLab.GetA(),sampleLab.GetB());
				secaData["JDC"]=sampleJdc;
				PublicInfo.CurrentShowFormulat["Remission"]=Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(this.getForXiuZhengSampleRemission());
			}
			
			Dictionary<String,object> remarkStrObj=new Dictionary<string, object>();
			// The NOID comes from a new PublicInfo.getNOID call at this point.
			remarkStrObj["NOID"]=PublicInfo.getNOID();remarkStrObj["PointType"]=Util.TypeStatus.PointType_XiuZhengYangPingDian;remarkStrObj["Remark3"]="-100";
			PublicInfo.CurrentShowFormulat["RemarkStrObj"]=PublicInfo.getCopyDictionary_String_Object(remarkStrObj);
			// Must follow the last assignment of Remission, because PiPeiLv is computed from it.
			PublicInfo.CurrentShowFormulat["PiPeiLv"]=Formula.GongShi.compSampleRemissionPiPeiLv((Dictionary<int, double>)PublicInfo.CurrentShowFormulat["Remission"]);
			AmendmentFormula afumala2=new AmendmentFormula();
			// secaData2 refers to the same dictionary as secaData, so the amendment receives
			// exactly the values gathered above.
			Dictionary<String,double> secaData2=secaData;
			afumala2.ComputeByConduitSelroLin(secaData2);
			// The outcome is read from the shared flag, not from a return value;
			// doButtonXiuZhengClick resets this flag to false before this path runs. On success
			// the formula grid is shown and the amendment buttons are set with the first flag
			// true.
			if(PublicInfo.isAmendmentSuccese){
				showFormulaInfo();
				toCheckXiuZhengPeiFangButtonEnable(true,false,false,false);
			}else{
				MessageBox.Show(LangugeText.mainForm_str26);
			}
			// Runs on both outcomes, so the indicator shown at the start is hidden after either
			// message or the formula display.
			loadingProgressSetVisible(false);
		}
		/// <summary>
		/// Saves the formula sheet. A row in searchData gets a few searchable columns plus the
		/// whole form state serialized into SaveObject.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			try{
				//保存时，配方颜色没有设置
				if(referenceValue.Count==0){
					MessageBox.Show(LangugeText.MainForm_SaveTip1);//未选取配方样品
					return;
				}
				//二次保存时，提示是否替换
				if(peiFangSaveID>0){
					if(ShowMessage.isSureToDo(LangugeText.mainForm_isToReplaceOrNew,"")){
						this.peiFangSaveID=0;
					}
				}
				// Rows whose NameID is null or empty are skipped. A negative NameID marks a
				// deleted material and aborts the whole save with a message. A non-numeric NameID
				// throws and reaches the outer catch.
				for(int i=0;i<dataGridView_formulaInfo.Rows.Count;i++){
					//检查物料是否被删除选项为空
					if(dataGridView_formulaInfo.Rows[i].Cells["NameID"].Value!=null){
						if(!dataGridView_formulaInfo.Rows[i].Cells["NameID"].Value.ToString().Equals("")){
							//检查物料是否被删除
							if(Int32.Parse(dataGridView_formulaInfo.Rows[i].Cells["NameID"].Value.ToString())<0){
								MessageBox.Show(LangugeText.mainForm_saveFormulaCheckTip);
								return;
							}
						}
					}
				}
				//1. 创建一个空的条款
				if(peiFangSaveID<=0){
					// The placeholder row gets customerID 0. Its ID is then taken from the insert
					// command itself.
					string sq="insert into searchData(customerID) values(0)";
					// The connection is closed right after the insert, once LastInsertedId has
					// been read from the command.
					MySqlCommand sqc=new MySqlCommand(sq,SQLManage.getConnection());
					sqc.ExecuteNonQuery();long insertedID=sqc.LastInsertedId;SQLManage.closeDB();
					// The inserted ID is read back to set peiFangSaveID. If the query returns no
					// row, peiFangSaveID stays 0 and the update below targets ID 0.
					string sq2="select ID as MaxID from searchData where ID=@ID";
					MySqlCommand sqc2=new MySqlCommand(sq2,SQLManage.getConnection());
					sqc2.Parameters.AddWithValue("@ID",insertedID);
					MySqlDataReader reader=sqc2.ExecuteReader();
					while(reader.Read()){
						this.peiFangSaveID=Int32.Parse(reader["MaxID"].ToString());
					}
					SQLManage.closeDB();
				}
				//2. 取当前仪器信息作为备注
				string bztmp="";
				// The remark is the text of the instrument whose ID matches the configured
				// instrument ID. With several matches the last one wins, and with none the remark
				// stays empty.
				int idTmp=Int32.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemInfo_comboBoxInstrumentsIDDBuse));
				List<dataBean.KeyValueBean> tmp=dataBean.getData.getInstrumentsList();
				for(int i=0;i<tmp.Count;i++){
					if(Int32.Parse(tmp[i].getValueByKey("ID").ToString())==idTmp){
						bztmp=tmp[i].ToString();
					}
				}
				//3. 加入一个对象
				Dictionary <int, Object> searchDataDictionary=new Dictionary<int, object>();
				searchDataDictionary[dataBean.SearchDataProperty.sd_customerID]=customerID;
				searchDataDictionary[dataBean.SearchDataProperty.sd_customerTextBox]=customerTextBox.Text.Trim();
				searchDataDictionary[dataBean.SearchDataProperty.sd_specifyColorTextBox]=specifyColorTextBox_str=txtColor.Text;
				searchDataDictionary[dataBean.SearchDataProperty.sd_bianTongTextBox]=bianTongTextBox_str;
				searchDataDictionary[dataBean.SearchDataProperty.sd_sample_pageInfo]=sample_pageInfo.Text;
				searchDataDictionary[dataBean.SearchDataProperty.sd_comboBoxIlluminant]=comboBoxIlluminant.Text.Trim();
				searchDataDictionary[dataBean.SearchDataProperty.sd_comboBoxObserver]=comboBoxObserver.Text.Trim();
				searchDataDictionary[dataBean.SearchDataProperty.sd_textBox_peifangliang]=textBox_peifangliang.Text;
				searchDataDictionary[dataBean.SearchDataProperty.sd_js_mocengyl_v]=PublicInfo.js_mocengyl_v;
				searchDataDictionary[dataBean.SearchDataProperty.sd_js_moyiliang_v]=PublicInfo.js_moyiliang_v;
				searchDataDictionary[dataBean.SearchDataProperty.sd_js_shidimj_v]=PublicInfo.js_shidimj_v;
				searchDataDictionary[dataBean.SearchDataProperty.sd_js_yingcaisl_v]=PublicInfo.js_yingcaisl_v;
				searchDataDictionary[dataBean.SearchDataProperty.sd_js_yujish_v]=PublicInfo.js_yujish_v;
				searchDataDictionary[dataBean.SearchDataProperty.sd_js_yutpl_v]=PublicInfo.js_yutpl_v;
				searchDataDictionary[dataBean.SearchDataProperty.sd_js_price_v]=PublicInfo.js_price_v;
				searchDataDictionary[dataBean.SearchDataProperty.sd_js_totalmoney_v]=PublicInfo.js_totalmoney_v;
				// The serialized object keeps the sample column of the colour grid, while the L to
				// H table columns below store the reference column.
				searchDataDictionary[dataBean.SearchDataProperty.sd_L]=dataGridView_sechabiao.Rows[0].Cells["sample"].Value;
				searchDataDictionary[dataBean.SearchDataProperty.sd_A]=dataGridView_sechabiao.Rows[1].Cells["sample"].Value;
				searchDataDictionary[dataBean.SearchDataProperty.sd_B]=dataGridView_sechabiao.Rows[2].Cells["sample"].Value;
				searchDataDictionary[dataBean.SearchDataProperty.sd_C]=dataGridView_sechabiao.Rows[3].Cells["sample"].Value;
				searchDataDictionary[dataBean.SearchDataProperty.sd_H]=dataGridView_sechabiao.Rows[4].Cells["sample"].Value;
				searchDataDictionary[dataBean.SearchDataProperty.sd_resultTextBox]=resultTextBox.Text;
				searchDataDictionary[dataBean.SearchDataProperty.sd_resultTextBox2]=resultTextBox2.Text;
				searchDataDictionary[dataBean.SearchDataProperty.sd_currentSampleIndex]=PublicInfo.currentSampleIndex;
				searchDataDictionary[dataBean.SearchDataProperty.sd_button_xiuzheng]=button_xiuzheng.Enabled;
				// The timestamp is stored as a DateTime here and as a string in the lastUpdate
				// column.
				searchDataDictionary[dataBean.SearchDataProperty.sd_lastUpdate]=DateTime.Now.ToLocalTime();
				searchDataDictionary[dataBean.SearchDataProperty.sd_remarksStr]=bztmp;
				searchDataDictionary[dataBean.SearchDataProperty.sd_samples_data_list]=PublicInfo.samples_data_list;
				searchDataDictionary[dataBean.SearchDataProperty.sd_referenceValue]=referenceValue;
				searchDataDictionary[dataBean.SearchDataProperty.sd_SubStractColorLABBeanFromDataBase]=PublicInfo.SubStractColorLABBeanFromDataBase;
				searchDataDictionary[dataBean.SearchDataProperty.sd_SubStractColorLABBeanFromCurrent]=PublicInfo.SubStractColorLABBeanFromCurrent;
				searchDataDictionary[dataBean.SearchDataProperty.sd_referenceLABCH_Base]=dataBean.InitData.referenceLABCH_Base;
				searchDataDictionary[dataBean.SearchDataProperty.sd_reference_remission_Base]=dataBean.InitData.reference_remission_Base;
				searchDataDictionary[dataBean.SearchDataProperty.sd_PeiFangCompInkOriginalList]=PublicInfo.PeiFangCompInkOriginalList;
				searchDataDictionary[dataBean.SearchDataProperty.sd_PeiFangCompZMLIDList]=PublicInfo.PeiFangCompZMLIDList;
				searchDataDictionary[dataBean.SearchDataProperty.sd_currentCompFormulaDataBaseID]=PublicInfo.currentCompFormulaDataBaseID;
				searchDataDictionary[dataBean.SearchDataProperty.sd_CurrentShowFormulat]=PublicInfo.CurrentShowFormulat;
				searchDataDictionary[dataBean.SearchDataProperty.sd_peiFangMoZHongLiangTMP]=PublicInfo.peiFangMoZHongLiangTMP;
				searchDataDictionary[dataBean.SearchDataProperty.sd_mainformRemark]=tb_sd_mainformRemark.Text.Trim();
				searchDataDictionary[dataBean.SearchDataProperty.tbCustomeRemark]=tbCustomeRemark_str=txtName.Text;
				searchDataDictionary[dataBean.SearchDataProperty.textBoxStore_str]=textBoxStore_str;
				searchDataDictionary[dataBean.SearchDataProperty.textBoxYingCai_str]=textBoxYingCai_str;
				searchDataDictionary[dataBean.SearchDataProperty.textBoxNianDu]=textBoxNianDu.Text;
				//4. 保存的逻辑是:当保定为新增状态时,更新最后一条记录,当保存层级为二次保存时,更新相应的记录
				string sq1Updatesearch="update searchData set "
					+" customerID = @customerID"
					+",customerTextBox= @customerTextBox"
					+",specifyColorTextBox=@specifyColorTextBox"
					+",bianTongTextBox=@bianTongTextBox"
					+",L=@L"
					+",A=@A"
					+",B=@B"
					+",C=@C"
					+",H=@H"
					+",lastUpdate=@lastUpdate"
					+",remarksStr=@remarksStr"
					+
					",SaveObject=@SaveObject"
					+" where ID="+this.peiFangSaveID;
				// The WHERE clause uses peiFangSaveID, which is either the row kept from an
				// earlier save or the one just inserted.
				MySqlCommand sqc1Updatesearch=new MySqlCommand(sq1Updatesearch,SQLManage.getConnection());
				sqc1Updatesearch.Parameters.AddWithValue("@customerID",customerID.ToString());
				sqc1Updatesearch.Parameters.AddWithValue("@customerTextBox",customerTextBox.Text.Trim());
				// Null text fields are stored as empty strings.
				sqc1Updatesearch.Parameters.AddWithValue("@specifyColorTextBox",specifyColorTextBox_str??"");
				sqc1Updatesearch.Parameters.AddWithValue("@bianTongTextBox",bianTongTextBox_str??"");
				sqc1Updatesearch.Parameters.AddWithValue("@L",Convert.ToString(dataGridView_sechabiao.Rows[0].Cells["reference"].Value));
				sqc1Updatesearch.Parameters.AddWithValue("@A",Convert.ToString(dataGridView_sechabiao.Rows[1].Cells["reference"].Value));
				sqc1Updatesearch.Parameters.AddWithValue("@B",Convert.ToString(dataGridView_sechabiao.Rows[2].Cells["reference"].Value));
				sqc1Updatesearch.Parameters.AddWithValue("@C",Convert.ToString(dataGridView_sechabiao.Rows[3].Cells["reference"].Value));
				sqc1Updatesearch.Parameters.AddWithValue("@H",Convert.ToString(dataGridView_sechabiao.Rows[4].Cells["reference"].Value));
				sqc1Updatesearch.Parameters.AddWithValue("@lastUpdate",DateTime.Now.ToLocalTime().ToString());
				sqc1Updatesearch.Parameters.AddWithValue("@remarksStr",bztmp);
				// The whole dictionary becomes a byte array at this point, so the stored object
				// holds the state as it is during this save.
				sqc1Updatesearch.Parameters.Add("@SaveObject",MySqlDbType.Binary,0).Value=Formula.DataFormat.parseObjectToByteArray(searchDataDictionary);
				// Success means at least one row was updated; zero affected rows, for example when
				// no row has the target ID, shows the failure message.
				if(sqc1Updatesearch.ExecuteNonQuery()>0){
					MessageBox.Show(LangugeText.mainForm_str34);//配方单保存成功
				}else{
					MessageBox.Show(LangugeText.mainForm_str35);	//配方单保存失败
				}
				SQLManage.closeDB();
			}catch(Exception E){
				// Any exception, whether in parsing, SQL or serialization, is reported as a save
				// failure with its message appended.
				MessageBox.Show(LangugeText.mainForm_str35+" "+E.Message);	//配方单保存失败
			}
		}
	}
}
