/*
 * Screens candidate points and drives the follow-up computation, choosing one of three routes from
 * system settings. Under formula choice C it keeps up to 30 lowest-JDC points with distinct ink
 * sets and refines each through LastStepComputing. Under the first pass of the PeiFangYouHua
 * ordering it keeps the top-N PiPeiLv points, runs iniTreadInfo with temporary setting overrides,
 * and starts a formula run from the best result's inks. Otherwise it either rebuilds points from
 * one stored ink row or runs area pairs A/B/C in a fixed order. Every run sets
 * list_AreanPointsIsSampleToRun and list_AreanPointsIsAmendmentToRun before iniTreadInfo. Results
 * gather in list_youmoku_alreadyCanOut and list_youmoku_CompuCanOut for ComputingLastStep, and the
 * ordering helpers return sorted copies of point lists.
 */
using MySql.Data.MySqlClient;
using NPOI.HSSF.Util;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZalviBex
{
	partial class ComputingScreeningPoints
	{
		#region //筛选计算配伐符合的基点
		/// <summary>
		/// Entry point for screening. Which branch runs depends on the FormulaChooseID and
		/// PeiFangPaiLi settings, the isFirstInYouHua flag, and whether
		/// onlyforOldInkToRunFormulaParam is set.
		/// </summary>
		public void ScreeningFormula_ForComputing()
		{
			// When onlyforOldInkToRunFormulaParam is non-null, the run continues from one stored
			// ink. That selects the database path below and blocks the optimisation branch.
			bool PeifangContinueRun = false;
			if (PublicInfo.onlyforOldInkToRunFormulaParam != null)
			{
				PeifangContinueRun = true;
			}
			// Pulls the progress bar back to 30 only when it is already past 50, so a new
			// screening pass does not start near the end of the bar.
			if (PublicInfo.mainForm.loadingProgress_GetCurrentValue() > 50)
			{
				PublicInfo.mainForm.loadingProgressDoWork_ReSetValue(30);
			}
			// The first 40 progress units are spread over half of YouMoKuAll. For 200 points,
			// allCount is 100 and goICountToOneStep = 100/40 = 2 by integer division. For 20
			// points, allCount is 10 and goOneIToCountStep = 40/10 = 4. With one point, allCount
			// is 0 and neither step field is changed.
			double start_HasInit_Progress_Value = 40;
			int allCount = 0;
			if (InitData.YouMoKuAll.Count > 0)
			{
				allCount = InitData.YouMoKuAll.Count/2;
				if (allCount > start_HasInit_Progress_Value)
				{
					if (start_HasInit_Progress_Value > 0)
					{
						goICountToOneStep = allCount / (int)start_HasInit_Progress_Value;
					}
				}
				else
				{
					if (allCount > 0)
					{
						goOneIToCountStep = (int)start_HasInit_Progress_Value / allCount;
					}
				}
			}
			// int.Parse throws if the stored FormulaChooseID setting is not numeric. The same
			// holds for every setting parsed below.
			if (int.Parse(dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_FormulaChooseID)) == TypeStatus.SystemInfo_FormulaChoose_C)
			{
				// listTemp is a bounded set of at most peifaCount points. maxIndex marks its
				// largest-JDC entry, the one evicted when a better point arrives.
				List<Dictionary<string, Object>> listTemp = new List<Dictionary<string, object>>();
				List<Dictionary<string, Object>> _listSample_ResultPointList = InitData.YouMoKuAll;
				//1.  先取配伐最好的30个基点
				GongShi gongshi = new GongShi();
				//配伐数量
				int peifaCount = 30;
				int maxIndex = 0;
				//排序
				for (int i = 0; i < _listSample_ResultPointList.Count; i++)
				{
					if (peifaCount <= 0) { break; }
					bool need_ChuLi = false;
					// Fill phase: until the set holds 30 entries, every point is added without
					// comparison.
					if (listTemp.Count < peifaCount)
					{
						listTemp.Add(_listSample_ResultPointList[i]);
						if (float.Parse(_listSample_ResultPointList[i]["JDC"].ToString()) > float.Parse(_listSample_ResultPointList[maxIndex]["JDC"].ToString()))
						{
							maxIndex = listTemp.Count - 1;
						}
						need_ChuLi = true;
					}
					else
					{
						// Replace phase: a point enters only if its JDC is below the current set
						// maximum. For example, a maximum of 2.5 and a new JDC of 1.8 removes the
						// 2.5 entry and appends the new one.
						if (float.Parse(_listSample_ResultPointList[i]["JDC"].ToString()) < float.Parse(listTemp[maxIndex]["JDC"].ToString()))
						{
							listTemp.RemoveAt(maxIndex);
							listTemp.Add(_listSample_ResultPointList[i]);
							need_ChuLi = true;
						}
					}
					//检测重合
					if (need_ChuLi)
					{
						//检测重合
						for (int j = 0; j < listTemp.Count; j++)
						{
							// Two entries count as duplicates when their ListNameIDNum lists have
							// equal length and every NameID finds a match. For example, [3,7] and
							// [7,3] give haveSameCount 2, so the later entry j1 is dropped.
							// NameIDs are compared as doubles.
							for (int j1 = j + 1; j1 < listTemp.Count; j1++)
							{
								List<Dictionary<string, double>> l1 = (List<Dictionary<string, double>>)listTemp[j]["ListNameIDNum"];
								List<Dictionary<string, double>> l2 = (List<Dictionary<string, double>>)listTemp[j1]["ListNameIDNum"];
								int haveSameCount = 0;
								for (int k = 0; k < l1.Count; k++)
								{
									for (int k1 = 0; k1 < l2.Count; k1++)
									{
										if (l1[k]["NameID"] == l2[k1]["NameID"])
										{
											haveSameCount++;
										}
									}
								}
								if (l1.Count == l2.Count && l1.Count == haveSameCount)
								{
									listTemp.RemoveAt(j1);
								}
							}
						}
						// Removals shift indices, so maxIndex is found again by a full scan before
						// the next point is considered.
						maxIndex = 0;
						//排序
						for (int k = 0; k < listTemp.Count; k++)
						{
							if (float.Parse(listTemp[k]["JDC"].ToString()) > float.Parse(listTemp[maxIndex]["JDC"].ToString()))
							{
								maxIndex = k;
							}
						}
					}
				}
				//////------//////------//////
				LastStepComputing ls = new LastStepComputing();
				// The HeGeFangWei setting is the JDC limit that a refined result must meet to be
				// accepted.
				double hegefangyu = double.Parse(dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei));
				for (int i = 0; i < listTemp.Count; i++)
				{
					// The refinement starts from the dictionary returned by
					// getCopyDictionary_String_Object rather than from the listTemp entry.
					Dictionary<string, Object> dic = PublicInfo.getCopyDictionary_String_Object(listTemp[i]);
					//分配次数
					for (int i1 = 0; i1 < 3; i1++)
					{
						//从最新的分类，小于初始要求的继续分
						Dictionary<string, Object> dicResult = ls.chooseToCompMinJDC_MaxPiPeiLv(dic, false);
						if (dicResult != null && double.Parse(dicResult["JDC"].ToString()) <= hegefangyu)
						{
							list_youmoku_CompuCanOut.Add(dicResult);
							//break的出口1
							break;
						}
						else
						{
							if (dicResult != null)
							{
								dic = PublicInfo.getCopyDictionary_String_Object(dicResult);
							}
						}
					}
				}
				// Runs after every kept point has been tried, whether or not this loop added
				// anything.
				ComputingLastStep();
			}
			else
			{
				// Runs at most once per isFirstInYouHua cycle, because the flag is cleared
				// straight away and later calls fall to the else branch. A continuation run never
				// enters here.
				if (!PeifangContinueRun && int.Parse(dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangPaiLi)) == TypeStatus.FormulaList_PeiFangYouHua && PublicInfo.isFirstInYouHua == true)
				{
					//配伐优化
					PublicInfo.isFirstInYouHua = false;
					List<Dictionary<string, Object>> newList = new List<Dictionary<string, object>>();
					List<Dictionary<string, Object>> _listSample_ResultPointList = InitData.YouMoKuAll;
					GongShi gongshi = new GongShi();
					//配伐数量
					int peifaCount = int.Parse(dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_textBoxPeiFangYouHuaND));
					// Mirror of the 30-point selection, but it keeps the highest PiPeiLv. minIndex
					// marks the lowest entry, the one to evict.
					int minIndex = 0;
					//排序
					for (int i = 0; i < _listSample_ResultPointList.Count; i++)
					{
						if (peifaCount <= 0) { break; }
						bool need_ChuLi = false;
						if (newList.Count < peifaCount)
						{
							newList.Add(_listSample_ResultPointList[i]);
							if (float.Parse(_listSample_ResultPointList[i]["PiPeiLv"].ToString()) < float.Parse(_listSample_ResultPointList[minIndex]["PiPeiLv"].ToString()))
							{
								minIndex = newList.Count - 1;
							}
							need_ChuLi = true;
						}
						else
						{
							// For example, a set minimum of 0.6 and a new PiPeiLv of 0.8 evicts
							// the 0.6 entry. Equal values do not replace it.
							if (float.Parse(_listSample_ResultPointList[i]["PiPeiLv"].ToString()) > float.Parse(newList[minIndex]["PiPeiLv"].ToString()))
							{
								newList.RemoveAt(minIndex);
								newList.Add(_listSample_ResultPointList[i]);
								need_ChuLi = true;
							}
						}
						//检测重合
						if (need_ChuLi)
						{
							//检测重合
							for (int j = 0; j < newList.Count; j++)
							{
								// Uses the same order-independent NameID set test as the JDC
								// branch, dropping the later duplicate.
								for (int j1 = j + 1; j1 < newList.Count; j1++)
								{
									List<Dictionary<string, double>> l1 = (List<Dictionary<string, double>>)newList[j]["ListNameIDNum"];
									List<Dictionary<string, double>> l2 = (List<Dictionary<string, double>>)newList[j1]["ListNameIDNum"];
									int haveSameCount = 0;
									for (int k = 0; k < l1.Count; k++)
									{
										for (int k1 = 0; k1 < l2.Count; k1++)
										{
											if (l1[k]["NameID"] == l2[k1]["NameID"])
											{
												haveSameCount++;
											}
										}
									}
									if (l1.Count == l2.Count && l1.Count == haveSameCount)
									{
										newList.RemoveAt(j1);
									}
								}
							}
							minIndex = 0;
							//排序
							for (int k = 0; k < newList.Count; k++)
							{
								if (float.Parse(newList[k]["PiPeiLv"].ToString()) < float.Parse(newList[minIndex]["PiPeiLv"].ToString()))
								{
									minIndex = k;
								}
							}
						}
					}
					// The top-N PiPeiLv points are the sample side, and every point in YouMoKuAll
					// is the amendment side.
					list_AreanPointsIsSampleToRun = newList;
					list_AreanPointsIsAmendmentToRun = _listSample_ResultPointList;
					//不要筛选基点
					int now_SystemInfo_FormulaChooseID = int.Parse(dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_FormulaChooseID));
					dataBean.InitData.systemSetData[SystemSetDataProperty.SystemInfo_FormulaChooseID] = TypeStatus.SystemInfo_FormulaChoose_Remission31.ToString();
					double now_SystemInfo_HeGeFangWei = double.Parse(dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei));
					dataBean.InitData.systemSetData[SystemSetDataProperty.SystemInfo_HeGeFangWei] = "100";
					iniTreadInfo();
					dataBean.InitData.systemSetData[SystemSetDataProperty.SystemInfo_FormulaChooseID] = now_SystemInfo_FormulaChooseID.ToString();
					dataBean.InitData.systemSetData[SystemSetDataProperty.SystemInfo_HeGeFangWei] = now_SystemInfo_HeGeFangWei.ToString();
					//找一个最优模拟量点 分配
					float PiPeiLv = 0;
					float JDC = 1000;
					int max_PiPeiLv_Point_index = 0;
					List<Dictionary<string, double>> listQuJian = new List<Dictionary<string, double>>();
					for (int i = 0; i < list_youmoku_alreadyCanOut.Count; i++)
					{
						if (float.Parse(list_youmoku_alreadyCanOut[i]["PiPeiLv"].ToString()) > PiPeiLv)
						{
							max_PiPeiLv_Point_index = i;
							JDC = float.Parse(list_youmoku_alreadyCanOut[i]["JDC"].ToString());
							PiPeiLv = float.Parse(list_youmoku_alreadyCanOut[i]["PiPeiLv"].ToString());
							listQuJian = (List<Dictionary<string, double>>)list_youmoku_alreadyCanOut[i]["ListNameIDNum"];
						}
						else if (float.Parse(list_youmoku_alreadyCanOut[i]["PiPeiLv"].ToString()) == PiPeiLv)
						{
							//取JDC 要最小的
							if (float.Parse(list_youmoku_alreadyCanOut[i]["JDC"].ToString()) < float.Parse(list_youmoku_alreadyCanOut[max_PiPeiLv_Point_index]["JDC"].ToString()))
							{
								max_PiPeiLv_Point_index = i;
								JDC = float.Parse(list_youmoku_alreadyCanOut[i]["JDC"].ToString());
								PiPeiLv = float.Parse(list_youmoku_alreadyCanOut[i]["PiPeiLv"].ToString());
								listQuJian = (List<Dictionary<string, double>>)list_youmoku_alreadyCanOut[i]["ListNameIDNum"];
							}
						}
					}
					int max_PiPeiLv_Point_index1 = 0;
					// Continues with the PiPeiLv and JDC already found, so entries here must beat
					// the best of list_youmoku_alreadyCanOut to replace listQuJian.
					for (int i = 0; i < list_youmoku_CompuCanOut.Count; i++)
					{
						if (float.Parse(list_youmoku_CompuCanOut[i]["PiPeiLv"].ToString()) > PiPeiLv)
						{
							max_PiPeiLv_Point_index1 = i;
							JDC = float.Parse(list_youmoku_CompuCanOut[i]["JDC"].ToString());
							PiPeiLv = float.Parse(list_youmoku_CompuCanOut[i]["PiPeiLv"].ToString());
							listQuJian = (List<Dictionary<string, double>>)list_youmoku_CompuCanOut[i]["ListNameIDNum"];
						}
						else if (float.Parse(list_youmoku_CompuCanOut[i]["PiPeiLv"].ToString()) == PiPeiLv)
						{
							//取JDC 要最小的
							if (float.Parse(list_youmoku_CompuCanOut[i]["JDC"].ToString()) < JDC)
							{
								max_PiPeiLv_Point_index1 = i;
								JDC = float.Parse(list_youmoku_CompuCanOut[i]["JDC"].ToString());
								PiPeiLv = float.Parse(list_youmoku_CompuCanOut[i]["PiPeiLv"].ToString());
								listQuJian = (List<Dictionary<string, double>>)list_youmoku_CompuCanOut[i]["ListNameIDNum"];
							}
						}
					}
					// The ink list for the formula run is rebuilt from inks stored for
					// currentRunCompuFormulaDataBaseID whose ID equals a NameID of the chosen
					// point. NameID is truncated to int for the match. A NameID listed twice adds
					// its ink twice.
					PublicInfo.PeiFangCompInkOriginalList = new List<KeyValueBean>();
					List<KeyValueBean> listinput = dataBean.getData.getInkOriginalByDataBaseIDOnlyForInkStoreSet(PublicInfo.currentRunCompuFormulaDataBaseID, true);
					for (int i = 0; i < listinput.Count; i++)
					{
						for (int j = 0; j < listQuJian.Count; j++)
						{
							if ((int)listQuJian[j]["NameID"] == int.Parse(listinput[i].getValueByKey("ID").ToString()))
							{
								PublicInfo.PeiFangCompInkOriginalList.Add(listinput[i]);
							}
						}
					}
					// Called only after PeiFangCompInkOriginalList has been rebuilt from the
					// chosen point.
					PublicInfo.mainForm.StartRunCompPeiFang();
					//遍历所有运算过的点
					Dictionary<string, Object> result = new Dictionary<string, object>();
					// Picks the overall lowest JDC across both lists. The starting value of 1000
					// means a point at JDC 1000 or above is never chosen. Strict < keeps the first
					// of equal values, which favours list_youmoku_alreadyCanOut.
					JDC = 1000f;
					for (int i = 0; i < list_youmoku_alreadyCanOut.Count; i++)
					{
						if (float.Parse(list_youmoku_alreadyCanOut[i]["JDC"].ToString()) < JDC)
						{
							result = list_youmoku_alreadyCanOut[i];
							JDC = float.Parse(list_youmoku_alreadyCanOut[i]["JDC"].ToString());
						}
					}
					for (int i = 0; i < list_youmoku_CompuCanOut.Count; i++)
					{
						if (float.Parse(list_youmoku_CompuCanOut[i]["JDC"].ToString()) < JDC)
						{
							result = list_youmoku_CompuCanOut[i];
							JDC = float.Parse(list_youmoku_CompuCanOut[i]["JDC"].ToString());
						}
					}
					// formulat_list_HeGe ends with at most one entry. computingFormulaSeccu is set
					// true only when a point was found; otherwise it keeps its earlier value.
					PublicInfo.formulat_list_HeGe.Clear();
					if (result.Count > 0)
					{
						PublicInfo.formulat_list_HeGe.Add(PublicInfo.getCopyDictionary_String_Object(result));
						PublicInfo.CurrentShowFormulat = PublicInfo.getCopyDictionary_String_Object(PublicInfo.formulat_list_HeGe[0]);
						PublicInfo.computingFormulaSeccu = true;
					}
				}
				else
				{
					// areaBNotRun_Count counts area passes after which list_youmoku_CompuCanOut is
					// non-empty. With RunCompFormulaQuJianAddTimes = 1, the second such pass makes
					// the count 2 > 1 and ends the search early.
					int areaBNotRun_Count = 0;
					int runAreaCountNoResult = PublicInfo.RunCompFormulaQuJianAddTimes;
					List<Dictionary<string, Object>> list = new List<Dictionary<string, object>>();
					//重新计算100 内的点时 满足要求就放入 list_youmoku_alreadyCanOut
					if (PeifangContinueRun)
					{
						InitData initdata = new InitData();
						LastStepComputing last = new LastStepComputing();
						string inks_id = (PublicInfo.onlyforOldInkToRunFormulaParam)["inkID"].ToString();
						// The ink id is passed as the @id parameter rather than concatenated into
						// the SQL text. The connection is closed once Fill has returned.
						string sql = " select * from ink_store where id=@id";
						DataTable dt1 = new DataTable();
						MySqlDataAdapter data1 = new MySqlDataAdapter(sql, SQLManage.getConnection());
						data1.SelectCommand.Parameters.AddWithValue("@id", inks_id);
						data1.Fill(dt1);
						SQLManage.closeDB();
						for (int i = 0; i < dt1.Rows.Count; i++)
						{
							for (int j = 0; j < PublicInfo.PeiFangCompZMLIDList.Count; j++)
							{
								int zmlId = PublicInfo.PeiFangCompZMLIDList[j];
								DataRow row2 = dt1.Rows[i];
								// A null return from inputToPointer skips that zmlId entirely, so
								// the point is neither screened nor kept as a result.
								Dictionary<string, Object> returnValueWhenDe1 = InitData.inputToPointer(row2, zmlId, false);
								if (returnValueWhenDe1 != null)
								{
									list.Add(returnValueWhenDe1);
									double thisJDC_F = double.Parse(returnValueWhenDe1["JDC"].ToString());
									// The limit is read and parsed again for every point rather
									// than once.
									if (thisJDC_F <= double.Parse(dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei)))
									{
										#region //计算已经存在的点的详细信息
										Dictionary<string, Object> one_youmoku_have_be_Computing = PublicInfo.getCopyDictionary_String_Object(returnValueWhenDe1);
										Dictionary<string, Object> other = new Dictionary<string, object>();
										// Placeholder metrics with zero values, an empty Remission
										// dictionary, PointType emptyNullPoint and an empty ink
										// list. The same remark object is stored under the sample,
										// amendment and result keys, so a change through one key
										// shows through all three.
										Dictionary<string, Object> remark = new Dictionary<string, object>();
										remark["L"] = 0;
										remark["A"] = 0;
										remark["B"] = 0;
										remark["C"] = 0;
										remark["H"] = 0;
										remark["JDC"] = 0;
										remark["PiPeiLv"] = 0;
										remark["Price"] = 0;
										remark["zml"] = 0;
										remark["Remission"] = DataFormat.getEmptyRemissionDictionary();
										Dictionary<string, Object> dickeyStr_anyother_RemarkStr = new Dictionary<string, object>();
										dickeyStr_anyother_RemarkStr["NOID"] = PublicInfo.getNOID();
										dickeyStr_anyother_RemarkStr["PointType"] = TypeStatus.PonitType_emptyNullPoint;
										remark.Add("RemarkStrObj", PublicInfo.getCopyDictionary_String_Object(dickeyStr_anyother_RemarkStr));
										List<Dictionary<string, double>> temp = new List<Dictionary<string, double>>();
										remark.Add("ListNameIDNum", temp);
										other.Add(PublicInfo.sample_data_key_SamplePoint, remark);
										other.Add(PublicInfo.sample_data_key_AmendmenPoint, remark);
										other.Add(PublicInfo.sample_data_key_ResultPoint, remark);
										other.Add(PublicInfo.sample_data_key_SamplePointBFB, -1);
										other.Add(PublicInfo.sample_data_key_AmendmentPointBFB, -1);
										other.Add(PublicInfo.sample_data_key_SamplePointJDC, 0);
										other.Add(PublicInfo.sample_data_key_AmendmentPointJDC, 0);
										other.Add(PublicInfo.sample_data_key_ResultPointJDC, 0);
										other.Add(PublicInfo.sample_data_key_CompSysValue, 0 );
										other.Add(PublicInfo.sample_data_key_AginUseSysValue, 0);
										other.Add(PublicInfo.sample_data_key_CompByL0A1B2, 0);
										// Dictionary.Add throws if the point dictionary already
										// holds an otherData key.
										one_youmoku_have_be_Computing.Add("otherData", other);
										list_youmoku_alreadyCanOut.Add(one_youmoku_have_be_Computing);
										#endregion
									}
								}
							}
						}
						//给筛选计算基点赋值
						list_AreanPointsIsSampleToRun = list;
						list_AreanPointsIsAmendmentToRun = InitData.YouMoKuAll;
						iniTreadInfo();
						//大于0 就 直接出结果
						int FenPeiCount = list_youmoku_alreadyCanOut.Count + list_youmoku_CompuCanOut.Count;
						if (FenPeiCount > 0)
						{
							ComputingLastStep();
						}
						else
						{
							PublicInfo.computingFormulaSeccu = false;
						}
					}
					//先比较ABC
					if (!PeifangContinueRun)
					{
						//AvsA 大样本粗计算
						list_AreanPointsIsSampleToRun = InitData.A_Area_ListP;
						list_AreanPointsIsAmendmentToRun = InitData.A_Area_ListP;
						iniTreadInfo();
						// The early exit applies only when checkBoxRunAreaABC is "0" and looks
						// only at list_youmoku_CompuCanOut. The list is cumulative, so once it is
						// non-empty every later pass increments the count.
						if (dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_checkBoxRunAreaABC).Equals("0"))
						{
							if (list_youmoku_CompuCanOut.Count > 0)
							{
								areaBNotRun_Count++;
								if (areaBNotRun_Count > runAreaCountNoResult)
								{
									ComputingLastStep();
									// Returning here skips the fallback block at the end of the
									// method.
									return;
								}
							}
						}
						//AvsB
						list_AreanPointsIsSampleToRun = InitData.A_Area_ListP;
						list_AreanPointsIsAmendmentToRun = InitData.B_Area_ListP;
						iniTreadInfo();
						if (dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_checkBoxRunAreaABC).Equals("0"))
						{
							if (list_youmoku_CompuCanOut.Count > 0)
							{
								areaBNotRun_Count++;
								if (areaBNotRun_Count > runAreaCountNoResult)
								{
									ComputingLastStep();
									return;
								}
							}
						}
						//AvsC
						list_AreanPointsIsSampleToRun = InitData.A_Area_ListP;
						list_AreanPointsIsAmendmentToRun = InitData.C_Area_ListP;
						iniTreadInfo();
						if (dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_checkBoxRunAreaABC).Equals("0"))
						{
							if (list_youmoku_CompuCanOut.Count > 0)
							{
								areaBNotRun_Count++;
								if (areaBNotRun_Count > runAreaCountNoResult)
								{
									ComputingLastStep();
									return;
								}
							}
						}
						//BvsB
						list_AreanPointsIsSampleToRun = InitData.B_Area_ListP;
						list_AreanPointsIsAmendmentToRun = InitData.B_Area_ListP;
						iniTreadInfo();
						if (dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_checkBoxRunAreaABC).Equals("0"))
						{
							if (list_youmoku_CompuCanOut.Count > 0)
							{
								areaBNotRun_Count++;
								if (areaBNotRun_Count > runAreaCountNoResult)
								{
									ComputingLastStep();
									return;
								}
							}
						}
						//BvsC
						list_AreanPointsIsSampleToRun = InitData.B_Area_ListP;
						list_AreanPointsIsAmendmentToRun = InitData.C_Area_ListP;
						iniTreadInfo();
						if (dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_checkBoxRunAreaABC).Equals("0"))
						{
							if (list_youmoku_CompuCanOut.Count > 0)
							{
								areaBNotRun_Count++;
								if (areaBNotRun_Count > runAreaCountNoResult)
								{
									ComputingLastStep();
									return;
								}
							}
						}
						//CvsC
						list_AreanPointsIsSampleToRun = InitData.C_Area_ListP;
						list_AreanPointsIsAmendmentToRun = InitData.C_Area_ListP;
						iniTreadInfo();
						//大于0 就 直接出结果
						int FenPeiCount = list_youmoku_alreadyCanOut.Count + list_youmoku_CompuCanOut.Count;
						if (FenPeiCount > 0)
						{
							ComputingLastStep();
						}
						else
						{
							PublicInfo.computingFormulaSeccu = false;
						}
					}
				}
				// Fallback for every ordering except PeiFangYouHua, reached unless an early return
				// happened. It also runs after the area path has set computingFormulaSeccu to
				// false.
				if (!(int.Parse(dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangPaiLi)) == TypeStatus.FormulaList_PeiFangYouHua))
				{
					//未有运算过筛选过的点 取得筛选点
					if (list_youmoku_alreadyCanOut.Count + list_youmoku_CompuCanOut.Count == 0)
					{
						// Uses MinDTEPointOnNoFormulaList only when it holds entries, marks that
						// the formula came from it, and empties the field so the same point is not
						// offered again.
						if (MinDTEPointOnNoFormulaList.Count > 0)
						{
							list_youmoku_CompuCanOut.Add(PublicInfo.getCopyDictionary_String_Object(MinDTEPointOnNoFormulaList));
							PublicInfo.formulaIsUseFromMinDTEOnNoFormualList = true;
							MinDTEPointOnNoFormulaList = new Dictionary<string, object>();
							ComputingLastStep();
						}
					}
				}
			}
		}
		#endregion
		#region //调整给配伐用的基点集 排序方法
		/// <summary>
		/// Exchange sort by ascending JDC on the list from getCopyListDictionnary_String_Object.
		/// For JDC [3,1,2], i=0 swaps to [1,3,2] and i=1 swaps to [1,2,3]. Since j starts at i,
		/// each element is first compared with itself, and that never swaps.
		/// </summary>
		public List<Dictionary<string, Object>> orderListPointByJDC(List<Dictionary<string, Object>> p_list_youmoku_XinZuiChaiDian)
		{
			List<Dictionary<string, Object>> list_youmoku_XinZuiChaiDian = PublicInfo.getCopyListDictionnary_String_Object(p_list_youmoku_XinZuiChaiDian);
			//先排序
			//遍历所有新最强配点的JDC
			for (int i = 0; i < list_youmoku_XinZuiChaiDian.Count; i++)
			{
				for (int j = i; j < list_youmoku_XinZuiChaiDian.Count; j++)
				{
					if (double.Parse(list_youmoku_XinZuiChaiDian[j]["JDC"].ToString()) < double.Parse(list_youmoku_XinZuiChaiDian[i]["JDC"].ToString()))
					{
						Dictionary<string, Object> temp1 = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[j]);
						list_youmoku_XinZuiChaiDian[j] = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[i]);
						list_youmoku_XinZuiChaiDian[i] = PublicInfo.getCopyDictionary_String_Object(temp1);
					}
				}
			}
			return list_youmoku_XinZuiChaiDian;
		}
		/// <summary>
		/// Sorts only pairs whose dictionaries both have exactly newPointResultDicCount entries. An
		/// entry of another size never takes part in a swap. When the
		/// tBChaoGuoMoZhongLinagYunSuanCiShu setting is above 1, the order is JDC1 then JDC2;
		/// otherwise it is their sum. For example, (1,5) comes before (2,1) in the first mode but
		/// after it in the second, since 6 &gt; 3.
		/// </summary>
		public List<Dictionary<string, Object>> orderListPointByBeforJDCSUM(List<Dictionary<string, Object>> p_list_youmoku_XinZuiChaiDian)
		{
			List<Dictionary<string, Object>> list_youmoku_XinZuiChaiDian = PublicInfo.getCopyListDictionnary_String_Object(p_list_youmoku_XinZuiChaiDian);
			//先排序
			//遍历所有新最强配点的JDC+BeforeJDC
			for (int i = 0; i < list_youmoku_XinZuiChaiDian.Count; i++)
			{
				for (int j = i; j < list_youmoku_XinZuiChaiDian.Count; j++)
				{
					if (list_youmoku_XinZuiChaiDian[j].Count == ComputingFormula.newPointResultDicCount && list_youmoku_XinZuiChaiDian[i].Count == ComputingFormula.newPointResultDicCount)
					{
						if (int.Parse(dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) > 1)
						{
							if (double.Parse(list_youmoku_XinZuiChaiDian[j]["JDC1"].ToString()) < double.Parse(list_youmoku_XinZuiChaiDian[i]["JDC1"].ToString()))
							{
								Dictionary<string, Object> temp1 = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[j]);
								list_youmoku_XinZuiChaiDian[j] = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[i]);
								list_youmoku_XinZuiChaiDian[i] = PublicInfo.getCopyDictionary_String_Object(temp1);
							}
							else if (double.Parse(list_youmoku_XinZuiChaiDian[j]["JDC1"].ToString()) == double.Parse(list_youmoku_XinZuiChaiDian[i]["JDC1"].ToString()))
							{
								if (double.Parse(list_youmoku_XinZuiChaiDian[j]["JDC2"].ToString()) < double.Parse(list_youmoku_XinZuiChaiDian[i]["JDC2"].ToString()))
								{
									Dictionary<string, Object> temp1 = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[j]);
									list_youmoku_XinZuiChaiDian[j] = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[i]);
									list_youmoku_XinZuiChaiDian[i] = PublicInfo.getCopyDictionary_String_Object(temp1);
								}
							}
						}
						else
						{
							if (double.Parse(list_youmoku_XinZuiChaiDian[j]["JDC1"].ToString()) + double.Parse(list_youmoku_XinZuiChaiDian[j]["JDC2"].ToString()) < double.Parse(list_youmoku_XinZuiChaiDian[i]["JDC1"].ToString()) + double.Parse(list_youmoku_XinZuiChaiDian[i]["JDC2"].ToString()))
							{
								Dictionary<string, Object> temp1 = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[j]);
								list_youmoku_XinZuiChaiDian[j] = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[i]);
								list_youmoku_XinZuiChaiDian[i] = PublicInfo.getCopyDictionary_String_Object(temp1);
							}
						}
					}
				}
			}
			return list_youmoku_XinZuiChaiDian;
		}
		/// <summary>
		/// p_orderbyType selects the key. MinJDC, JDCForShow, ChengBen and InkOriginalCount sort
		/// ascending; PiPeiLv sorts descending. Any other value returns the copied list unchanged.
		/// pointTotalDTE_DiGui is called again on both points for every comparison.
		/// </summary>
		public static List<Dictionary<string, Object>> orderListPoint(List<Dictionary<string, Object>> p_list_youmoku_XinZuiChaiDian, int p_orderbyType)
		{
			List<Dictionary<string, Object>> list_youmoku_XinZuiChaiDian = PublicInfo.getCopyListDictionnary_String_Object(p_list_youmoku_XinZuiChaiDian);
			//先排序
			//遍历所有新最强配点的JDC
			for (int i = 0; i < list_youmoku_XinZuiChaiDian.Count; i++)
			{
				for (int j = i + 1; j < list_youmoku_XinZuiChaiDian.Count; j++)
				{
					if (p_orderbyType == TypeStatus.FormulaList_OrderBy_MinJDC)
					{
						if (PublicInfo.pointTotalDTE_DiGui(list_youmoku_XinZuiChaiDian[j]) < PublicInfo.pointTotalDTE_DiGui(list_youmoku_XinZuiChaiDian[i]))
						{
							Dictionary<string, Object> temp1 = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[j]);
							list_youmoku_XinZuiChaiDian[j] = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[i]);
							list_youmoku_XinZuiChaiDian[i] = PublicInfo.getCopyDictionary_String_Object(temp1);
						}
					}
					else if (p_orderbyType == TypeStatus.FormulaList_orderByJDCForShow)
					{
						if (double.Parse(list_youmoku_XinZuiChaiDian[j]["JDC"].ToString()) < double.Parse(list_youmoku_XinZuiChaiDian[i]["JDC"].ToString()))
						{
							Dictionary<string, Object> temp1 = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[j]);
							list_youmoku_XinZuiChaiDian[j] = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[i]);
							list_youmoku_XinZuiChaiDian[i] = PublicInfo.getCopyDictionary_String_Object(temp1);
						}
					}
					else if (p_orderbyType == TypeStatus.FormulaList_OrderBy_ChengBen)
					{
						if (double.Parse(list_youmoku_XinZuiChaiDian[j]["Price"].ToString()) < double.Parse(list_youmoku_XinZuiChaiDian[i]["Price"].ToString()))
						{
							Dictionary<string, Object> temp1 = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[j]);
							list_youmoku_XinZuiChaiDian[j] = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[i]);
							list_youmoku_XinZuiChaiDian[i] = PublicInfo.getCopyDictionary_String_Object(temp1);
						}
					}
					else if (p_orderbyType == TypeStatus.FormulaList_OrderBy_InkOriginalCount)
					{
						// Sorts by ink count, so a point with fewer ListNameIDNum entries moves
						// ahead. Equal counts keep their relative order because only strict <
						// swaps.
						List<Dictionary<string, double>> ik1 = (List<Dictionary<string, double>>)list_youmoku_XinZuiChaiDian[i]["ListNameIDNum"];
						List<Dictionary<string, double>> ik2 = (List<Dictionary<string, double>>)list_youmoku_XinZuiChaiDian[j]["ListNameIDNum"];
						if (ik2.Count < ik1.Count)
						{
							Dictionary<string, Object> temp1 = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[j]);
							list_youmoku_XinZuiChaiDian[j] = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[i]);
							list_youmoku_XinZuiChaiDian[i] = PublicInfo.getCopyDictionary_String_Object(temp1);
						}
					}
					else if (p_orderbyType == TypeStatus.FormulaList_OrderBy_PiPeiLv)
					{
						// The same size guard as orderListPointByBeforJDCSUM. The nested otherData
						// casts below throw if a full-size point lacks the sample or amendment
						// entry.
						if (list_youmoku_XinZuiChaiDian[j].Count == ComputingFormula.newPointResultDicCount && list_youmoku_XinZuiChaiDian[i].Count == ComputingFormula.newPointResultDicCount)
						{
							double p1_pipeilv1 = double.Parse(((Dictionary<string, Object>)((Dictionary<string, Object>)list_youmoku_XinZuiChaiDian[i]["otherData"])[PublicInfo.sample_data_key_SamplePoint])["PiPeiLv"].ToString());
							double p1_pipeilv2 = double.Parse(((Dictionary<string, Object>)((Dictionary<string, Object>)list_youmoku_XinZuiChaiDian[i]["otherData"])[PublicInfo.sample_data_key_AmendmenPoint])["PiPeiLv"].ToString());
							double p2_pipeilv1 = double.Parse(((Dictionary<string, Object>)((Dictionary<string, Object>)list_youmoku_XinZuiChaiDian[j]["otherData"])[PublicInfo.sample_data_key_SamplePoint])["PiPeiLv"].ToString());
							double p2_pipeilv2 = double.Parse(((Dictionary<string, Object>)((Dictionary<string, Object>)list_youmoku_XinZuiChaiDian[j]["otherData"])[PublicInfo.sample_data_key_AmendmenPoint])["PiPeiLv"].ToString());
							// Uses the same setting as the JDC1/JDC2 sort. Above 1, order by
							// sample PiPeiLv and then amendment PiPeiLv, higher first; otherwise
							// order by their sum.
							if (int.Parse(dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu)) > 1)
							{
								if (p2_pipeilv1 > p1_pipeilv1)
								{
									Dictionary<string, Object> temp1 = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[j]);
									list_youmoku_XinZuiChaiDian[j] = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[i]);
									list_youmoku_XinZuiChaiDian[i] = PublicInfo.getCopyDictionary_String_Object(temp1);
								}
								else if (p2_pipeilv1 == p1_pipeilv1)
								{
									if (p2_pipeilv2 > p1_pipeilv2)
									{
										Dictionary<string, Object> temp1 = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[j]);
										list_youmoku_XinZuiChaiDian[j] = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[i]);
										list_youmoku_XinZuiChaiDian[i] = PublicInfo.getCopyDictionary_String_Object(temp1);
									}
								}
							}
							else
							{
								if (p2_pipeilv1 + p2_pipeilv2 > p1_pipeilv1 + p1_pipeilv2)
								{
									Dictionary<string, Object> temp1 = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[j]);
									list_youmoku_XinZuiChaiDian[j] = PublicInfo.getCopyDictionary_String_Object(list_youmoku_XinZuiChaiDian[i]);
									list_youmoku_XinZuiChaiDian[i] = PublicInfo.getCopyDictionary_String_Object(temp1);
								}
							}
						}
					}
				}
			}
			return list_youmoku_XinZuiChaiDian;
		}
		#endregion
	}
}
