using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.Util;

namespace ZalviBex.InkSet
{
    /// <summary>
    /// ink_store rows of one ink database for the ink library window and for the ink
    /// import/export window, and the library upload (tables ink_library and ink_data, reached
    /// through the same connection as InitData's remote queries).
    /// </summary>
    class InkStoreDao
    {
        private MySqlDataAdapter adapter;
        private DataTable dataTable;
        private MySqlConnection uploadConnection;

        /// <summary>
        /// Rows of one database whose Remark3 is the given library type (0 ink library, 1 old
        /// inks, 2 gradient rows, 3 film rows), base inks first. Saved by updateData.
        /// </summary>
        public DataTable loadInkStore(int dataBaseID, int type)
        {
            MySqlCommand select = new MySqlCommand("select * from ink_store where InkID=@InkID and Remark3=@Remark3 order by Ink1,Ink2,Ink3,Ink4,PageNum,OrderNum,ID", SQLManage.getConnection());
            select.Parameters.AddWithValue("@InkID", dataBaseID);
            select.Parameters.AddWithValue("@Remark3", type + "");
            adapter = new MySqlDataAdapter(select);
            MySqlCommandBuilder builder = new MySqlCommandBuilder(adapter);
            // Rows are matched by ID only, so doubles and blobs need not compare equal.
            builder.ConflictOption = ConflictOption.OverwriteChanges;
            dataTable = new DataTable();
            adapter.Fill(dataTable);
            SQLManage.closeDB();
            return dataTable;
        }

        /// <summary>
        /// A new base ink (Ink1..Ink4 = 0) of the loaded library with empty remission.
        /// </summary>
        public DataRow addInk(int dataBaseID, int type, string name)
        {
            DataRow row = dataTable.NewRow();
            foreach (DataColumn col in dataTable.Columns)
            {
                if (col.ColumnName.Equals("ID")) continue;
                if (col.DataType == typeof(byte[])) row[col] = new byte[0];
                else if (col.DataType == typeof(string)) row[col] = col.ColumnName.StartsWith("Remark") ? "0" : "";
                else if (col.ColumnName.Equals("PageNum")) row[col] = 1;
                else if (col.DataType.IsValueType) row[col] = Convert.ChangeType(0, col.DataType);
            }
            row["Name"] = name;
            row["InkID"] = dataBaseID;
            row["InkType"] = getData.InkOriginal_InkType_Common;
            row["Remark3"] = type + "";
            dataTable.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Stores a measured remission in slot zmlID (1-4) of the row.
        /// </summary>
        public static void setRemission(DataRow row, int zmlID, Dictionary<int, double> remission)
        {
            row["Remission" + zmlID] = DataFormat.parseRemissionToByteArray(remission);
            if (row.Table.Columns.Contains("RemissionStr" + zmlID))
            {
                row["RemissionStr" + zmlID] = DataFormat.parseRemissionDicToStr(remission);
            }
        }

        public void updateData()
        {
            adapter.Update(dataTable);
            SQLManage.closeDB();
        }

        public DataTable getRemotingLibrary()
        {
            return SQLManage.getDataTable(SqlType.MySql, "select id,lname from ink_library order by id");
        }

        /// <summary>
        /// The ink library (Remark3 '0') of one database, base inks first.
        /// </summary>
        public DataTable getInkDataByLibrary(int inkID)
        {
            return query("select * from ink_store where InkID=@InkID and Remark3='0' order by Ink1,Ink2,Ink3,Ink4,PageNum,OrderNum,ID", inkID);
        }

        public DataTable getInkData_BaseByLibrary(int inkID)
        {
            return query("select ID,Name from ink_store where Ink1=0 and InkID=@InkID order by ID", inkID);
        }

        private DataTable query(string sql, int inkID)
        {
            DataTable dt = new DataTable();
            MySqlCommand cmd = new MySqlCommand(sql, SQLManage.getConnection());
            cmd.Parameters.AddWithValue("@InkID", inkID);
            new MySqlDataAdapter(cmd).Fill(dt);
            SQLManage.closeDB();
            return dt;
        }

        /// <summary>
        /// Empties the remote library before an upload; 1 when done, 0 on failure.
        /// </summary>
        public int RemoveRemoteLibData(string lib)
        {
            try
            {
                MySqlCommand cmd = new MySqlCommand("delete from ink_data where by_library=@lib", SQLManage.getConnection());
                cmd.Parameters.AddWithValue("@lib", lib);
                cmd.ExecuteNonQuery();
                SQLManage.closeDB();
                return 1;
            }
            catch (Exception)
            {
                SQLManage.closeDB();
                return 0;
            }
        }

        public void StartUpload()
        {
            uploadConnection = SQLManage.getConnection();
        }

        public void StopUpload()
        {
            SQLManage.closeDB();
            uploadConnection = null;
        }

        /// <summary>
        /// Inserts one ink into the remote library and returns its new id.
        /// </summary>
        public string UploadInkByTwo(Dictionary<string, object> row)
        {
            if (uploadConnection == null || uploadConnection.State != ConnectionState.Open)
            {
                uploadConnection = SQLManage.getConnection();
            }
            ColorLABBean bean = (ColorLABBean)row["colorBean"];
            MySqlCommand cmd = new MySqlCommand("insert into ink_data(name,Ink1,Ink2,Ink3,Ink4,Num1,Num2,Num3,Num4,TransparentNum,L,A,B,Price,by_library) values(@name,@Ink1,@Ink2,@Ink3,@Ink4,@Num1,@Num2,@Num3,@Num4,@TransparentNum,@L,@A,@B,@Price,@lib); select last_insert_id();", uploadConnection);
            cmd.Parameters.AddWithValue("@name", row["Name"] + "");
            for (int i = 1; i <= 4; i++)
            {
                cmd.Parameters.AddWithValue("@Ink" + i, number(row["Ink" + i]));
                cmd.Parameters.AddWithValue("@Num" + i, number(row["Num" + i]));
            }
            cmd.Parameters.AddWithValue("@TransparentNum", number(row["TransparentNum"]));
            cmd.Parameters.AddWithValue("@L", bean.GetL());
            cmd.Parameters.AddWithValue("@A", bean.GetA());
            cmd.Parameters.AddWithValue("@B", bean.GetB());
            cmd.Parameters.AddWithValue("@Price", number(row["Price"]));
            cmd.Parameters.AddWithValue("@lib", row["lib"] + "");
            return cmd.ExecuteScalar() + "";
        }

        private static double number(object o)
        {
            double d;
            return double.TryParse(o + "", out d) ? d : 0;
        }
    }
}
