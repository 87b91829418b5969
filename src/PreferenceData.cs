/*
 * Loads the preferences table into an editable grid, saves grid edits back to MySQL, and looks up
 * a text result for a colour difference. initReferenceDgv must run first: it creates the static
 * adapter and DataTable that references_update later writes back, and it calls
 * setReferencesCommand to give that adapter its update command. sampleResult works on its own: it
 * reduces three differences to their signs and a hue to one of four 90-degree bands, then reads
 * the matching column for the current language. Each database step is followed by
 * SQLManage.closeDB.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using ZalviBex.Util;
using ZalviBex.dataBean;
using System.Windows.Forms;

namespace ZalviBex
{
    class PreferenceData
    {
      
        /// <summary>
        /// Seven index values, numbered 0 to 6; no code in this class reads them.
        /// </summary>
        public static int preference_C_Blue = 0;
        public static int preference_M_Red = 1;
        public static int preference_Y_Yellow = 2;
        public static int preference_G_Green = 3;
        public static int preference_K_Black = 4;
        public static int preference_KA = 5;
        public static int preference_KB = 6;

        /// <summary>
        /// Static, so every instance shares them: initReferenceDgv sets them, and references_update
        /// writes through them, so it needs initReferenceDgv to have run first.
        /// </summary>
        private static MySqlDataAdapter adapter_references;
        private static DataTable dt_references;

        public void references_update()
        {
            try
            {
                // The builder attaches to the adapter, so it can supply any insert or delete
                // commands that the adapter lacks.
                MySqlCommandBuilder builder = new MySqlCommandBuilder(adapter_references);
                // Writes every added, changed or deleted row of the table; if this throws, the
                // success message is skipped and the catch shows the error.
                adapter_references.Update(dt_references);
                System.Windows.Forms.MessageBox.Show(LangugeText.otherForm_str78);
                
            }
            catch (Exception eb)
            {
                MessageBox.Show(eb.Message + LangugeText.otherForm_str72, LangugeText.otherForm_str73, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Runs whether the save succeeded or failed.
            SQLManage.closeDB();
        }

        public void setReferencesCommand()
        {
            // Only the twelve text columns are written; DL, DA and DB are never updated, which
            // matches their read-only grid columns.
            adapter_references.UpdateCommand = new MySqlCommand("update preferences set OneSamCN=@OneSamCN,TwoSamCN=@TwoSamCN,ThreeSamCN=@ThreeSamCN,FourSamCN=@FourSamCN,OneTraCN=@OneTraCN,TwoTraCN=@TwoTraCN,ThreeTraCN=@ThreeTraCN,FourTraCN=@FourTraCN,OneEN=@OneEN,TwoEN=@TwoEN,ThreeEN=@ThreeEN,FourEN=@FourEN where ID=@Original_ID", SQLManage.getConnection());
            adapter_references.UpdateCommand.Parameters.Add(new MySqlParameter("@OneSamCN", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "OneSamCN", DataRowVersion.Current, null));
            adapter_references.UpdateCommand.Parameters.Add(new MySqlParameter("@TwoSamCN", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "TwoSamCN", DataRowVersion.Current, null));
            adapter_references.UpdateCommand.Parameters.Add(new MySqlParameter("@ThreeSamCN", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "ThreeSamCN", DataRowVersion.Current, null));
            adapter_references.UpdateCommand.Parameters.Add(new MySqlParameter("@FourSamCN", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "FourSamCN", DataRowVersion.Current, null));
            adapter_references.UpdateCommand.Parameters.Add(new MySqlParameter("@OneTraCN", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "OneTraCN", DataRowVersion.Current, null));
            adapter_references.UpdateCommand.Parameters.Add(new MySqlParameter("@TwoTraCN", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "TwoTraCN", DataRowVersion.Current, null));
            adapter_references.UpdateCommand.Parameters.Add(new MySqlParameter("@ThreeTraCN", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "ThreeTraCN", DataRowVersion.Current, null));
            adapter_references.UpdateCommand.Parameters.Add(new MySqlParameter("@FourTraCN", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "FourTraCN", DataRowVersion.Current, null));
            adapter_references.UpdateCommand.Parameters.Add(new MySqlParameter("@OneEN", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "OneEN", DataRowVersion.Current, null));
            adapter_references.UpdateCommand.Parameters.Add(new MySqlParameter("@TwoEN", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "TwoEN", DataRowVersion.Current, null));
            adapter_references.UpdateCommand.Parameters.Add(new MySqlParameter("@ThreeEN", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "ThreeEN", DataRowVersion.Current, null));
            adapter_references.UpdateCommand.Parameters.Add(new MySqlParameter("@FourEN", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "FourEN", DataRowVersion.Current, null));
            // Bound to the Original version of ID, so the WHERE clause finds the row as it was
            // loaded.
            adapter_references.UpdateCommand.Parameters.Add(new MySqlParameter("@Original_ID", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "ID", DataRowVersion.Original, null));
            
            SQLManage.closeDB();
        }

        public void initReferenceDgv(DataGridView dataGridView)
        {
            // Both are replaced on each call, so any unsaved edits from an earlier load are
            // discarded.
            adapter_references = new MySqlDataAdapter("select * from preferences", SQLManage.getConnection());
            dt_references = new DataTable();
            // Sets the update command on the new adapter; references_update depends on it.
            setReferencesCommand();
            adapter_references.Fill(dt_references);
            SQLManage.closeDB();
            dataGridView.DataSource = dt_references;

            // These column names must exist in the preferences table; for a missing name, Columns
            // returns null and the line throws.
            dataGridView.Columns["DL"].ReadOnly = true;
            dataGridView.Columns["DA"].ReadOnly = true;
            dataGridView.Columns["DB"].ReadOnly = true;
            dataGridView.Columns["ID"].Visible = false;

            dataGridView.Columns["DL"].HeaderText ="△L*";
            dataGridView.Columns["DA"].HeaderText = "△A*";
            dataGridView.Columns["DB"].HeaderText="△B*";

            dataGridView.Columns["DL"].Width = 75;
            dataGridView.Columns["DA"].Width = 75;
            dataGridView.Columns["DB"].Width = 75;

            dataGridView.Columns["OneSamCN"].Width = 125;
            dataGridView.Columns["TwoSamCN"].Width = 125;
            dataGridView.Columns["ThreeSamCN"].Width = 125;
            dataGridView.Columns["FourSamCN"].Width = 125;

            dataGridView.Columns["OneTraCN"].Width = 125;
            dataGridView.Columns["TwoTraCN"].Width = 125;
            dataGridView.Columns["ThreeTraCN"].Width = 125;
            dataGridView.Columns["FourTraCN"].Width = 125;

            dataGridView.Columns["OneEN"].Width = 125;
            dataGridView.Columns["TwoEN"].Width = 125;
            dataGridView.Columns["ThreeEN"].Width = 125;
            dataGridView.Columns["FourEN"].Width = 125;
            // The headers show the same hue bands that sampleResult uses to pick a column.
            dataGridView.Columns["OneSamCN"].HeaderText = "(简体)0≤H＜90";
            dataGridView.Columns["TwoSamCN"].HeaderText = "(简体)90≤H＜180";
            dataGridView.Columns["ThreeSamCN"].HeaderText = "(简体)180≤H＜270";
            dataGridView.Columns["FourSamCN"].HeaderText = "(简体)270≤H＜360";

            dataGridView.Columns["OneTraCN"].HeaderText = "(繁体)0≤H＜90" ;
            dataGridView.Columns["TwoTraCN"].HeaderText = "(繁体)90≤H＜180";
            dataGridView.Columns["ThreeTraCN"].HeaderText = "(繁体)180≤H＜270";
            dataGridView.Columns["FourTraCN"].HeaderText = " (繁体)270≤H＜360";

            dataGridView.Columns["OneEN"].HeaderText = "(English)0≤H＜90" ;
            dataGridView.Columns["TwoEN"].HeaderText = "(English)90≤H＜180";
            dataGridView.Columns["ThreeEN"].HeaderText = "(English)180≤H＜270";
            dataGridView.Columns["FourEN"].HeaderText = "(English)270≤H＜360" ;


            dataGridView.Columns["ID"].Visible = false;
            // With no blank new-row line, only the loaded rows can be edited, and the height loop
            // below reaches all of them.
            dataGridView.AllowUserToAddRows = false;

            // Rows are set to 32 pixels tall only at the 1920x1080 view size; at any other size
            // they keep the default height.
            if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
            {
                for (int k = 0; k < dataGridView.Rows.Count; k++)
                {
                    dataGridView.Rows[k].Height = 32;
                }
            }

        }





        /// <summary>
        /// Returns the preference text for a colour difference. Example: DL=-0.5, DA=0, DB=1.2,
        /// H=200 with English selected gives the signs "&lt;0", "0", "&gt;0" and the column
        /// ThreeEN, so the method returns that cell from the row where DL='&lt;0', DA='0' and
        /// DB='&gt;0'.
        /// </summary>
        public string sampleResult(float DL, float DA, float DB, float Hvalue)
        {
            // A difference of exactly zero keeps "0". So does NaN, because every comparison with
            // NaN is false.
            string strDL = "0";
            string strDA = "0";
            string strDB = "0";
            if (DL > 0)
            {
                strDL = ">0";
            }
            else if (DL < 0)
            {
                strDL = "<0";
            }

            if (DA > 0)
            {
                strDA = ">0";
            }
            else if (DA < 0)
            {
                strDA = "<0";
            }
            if (DB > 0)
            {
                strDB = ">0";
            }
            else if (DB < 0)
            {
                strDB = "<0";
            }

            // A hue below 90 (including negative values) or a hue of 360 or more stays in band
            // One.
            string type = "One";
            if (Hvalue >= 90 && Hvalue < 180)
            {
                type = "Two";
            }
            else if (Hvalue >= 180 && Hvalue < 270)
            {
                type = "Three";
            }
            else if (Hvalue >= 270 && Hvalue < 360)
            {
                type = "Four";
            }


            // The language setting is read and parsed again for each comparison. Any value other
            // than English or Traditional Chinese selects the Simplified Chinese columns.
            if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.MainForm_Language)) == getData.Language_English)
            {
                type = type + "EN";
            }
            else if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.MainForm_Language)) == getData.Language_TraditionalCN)
            {
                type = type + "TraCN";
            }
            else
            {
                type = type + "SamCN";
            }

            // Rows are matched only on the three sign strings, and only the first row read is
            // used.
            string sql = "select * from preferences where DL='" + strDL + "' and DA='" + strDA + "' and DB='" + strDB + "' ";
         
            MySqlCommand command = new MySqlCommand(sql, SQLManage.getConnection());
            MySqlDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                // Adding an empty string turns a DBNull cell into an empty result instead of
                // throwing.
                string result =  reader[type]+"";
                SQLManage.closeDB();
                return result;
            }
            else
            {
                SQLManage.closeDB();
                // When no row matches, the method returns the LangugeText string otherForm_str74
                // instead of a table value.
                return LangugeText.otherForm_str74;
            }
        }
    }
}
