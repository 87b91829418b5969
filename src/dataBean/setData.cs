/*
 * Loads the default ink database's ink rows into shared PublicInfo state for formula computation,
 * then sets that database's substrate values and the list of ZML IDs to use. The database ID is
 * written to PublicInfo first, and the ink list is rebuilt from a query before the substrate and
 * ZML settings are filled in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using MySql.Data.MySqlClient;
using ZalviBex.Util;
using ZalviBex.dataBean;

namespace ZalviBex.dataBean
{
    class setData
    {
        public static void setPeiFangDefaultInkOriginalList_SubstractCurrent_SubstractDataBase()
        {
            int inkDataBaseId=getData.getDefaultDataBaseID();
            PublicInfo.currentCompFormulaDataBaseID = inkDataBaseId;
            // Clearing first means a repeated call replaces the list instead of appending
            // duplicate rows.
            PublicInfo.PeiFangCompInkOriginalList.Clear();
            // Selects only rows from this database whose Ink1 to Ink4 are all zero and whose
            // InkType is not the dilute type.
            string sql1 = "select * from ink_store where Ink1=0 and Ink2=0 and Ink3=0 and Ink4=0 and InkType <> "+getData.InkOriginal_InkType_Dilute+" and InkID=" + inkDataBaseId;
            MySqlCommand cmd1 = new MySqlCommand(sql1, SQLManage.getConnection());
            MySqlDataReader reader1 = cmd1.ExecuteReader();
            while (reader1.Read())
            {
                KeyValueBean b = new KeyValueBean();
                b.add("ID", reader1["ID"]);
                b.add("Name", reader1["Name"]);
                b.add("Price", reader1["Price"]);
                b.add("InkID", reader1["InkID"]);
                b.add("TransparentNum1", reader1["TransparentNum1"]);
                b.add("TransparentNum2", reader1["TransparentNum2"]);
                b.add("TransparentNum3", reader1["TransparentNum3"]);
                b.add("TransparentNum4", reader1["TransparentNum4"]);

                b.add("Remission1", reader1["Remission1"]);
                b.add("Remission2", reader1["Remission2"]);
                b.add("Remission3", reader1["Remission3"]);
                b.add("Remission4", reader1["Remission4"]);
                b.SetToString(reader1["Name"].ToString());

                PublicInfo.PeiFangCompInkOriginalList.Add(b);
            }
            SQLManage.closeDB();
            // Both substrate fields start from the same database, each filled by its own call.
            PublicInfo.SubStractColorLABBeanFromCurrent = getData.getSubStractByDataBaseID(inkDataBaseId);
            PublicInfo.SubStractColorLABBeanFromDataBase = getData.getSubStractByDataBaseID(inkDataBaseId);

            // A new list is created on each call, so earlier ZML selections are dropped.
            PublicInfo.PeiFangCompZMLIDList = new List<int>();
            // Boolean.Parse throws unless the stored setting reads "True" or "False" (case
            // ignored); when true, IDs 1 to 4 are all used.
            if (Boolean.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_checkBoxUseDefaultAllZML)))
            {
                PublicInfo.PeiFangCompZMLIDList.Add(1);
                PublicInfo.PeiFangCompZMLIDList.Add(2);
                PublicInfo.PeiFangCompZMLIDList.Add(3);
                PublicInfo.PeiFangCompZMLIDList.Add(4);
            }
            else
            {
                // Otherwise only the database's DefaultZMLID is used, and int.Parse throws if it
                // is not an integer.
                int percent = int.Parse(getData.getDataBaseByID(inkDataBaseId).getValueByKey("DefaultZMLID").ToString());
                PublicInfo.PeiFangCompZMLIDList.Add(percent);
            }
        }
    }
}
