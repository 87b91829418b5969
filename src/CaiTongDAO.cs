using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using ZalviBex.Formula;
using ZalviBex.dataBean;
using ZalviBex.Util;

namespace ZalviBex
{
    /// <summary>
    /// Lists caitong rows in a grid and fills L, A, B, C and H for each row from its stored
    /// remission data, using the currently selected illuminant and observer.
    /// </summary>
    class CaiTongDAO
    {
        MySqlDataAdapter adapter_caitong;
        System.Data.DataTable dt_caitong;
        public void set_dataGridView(DataGridView dataGridView, BindingNavigator bindingNavigator, string keyCode = "")
        {
            try
            {
                string whereStr = "";
                // An empty keyCode loads every row. Any other value matches Code as a substring
                // (LIKE '%keyCode%') and is passed as a parameter. keyCode must not be null,
                // because Equals on null throws and ends in the catch.
                if (!keyCode.Equals(""))
                {
                    whereStr = " where Code like @keyCode ";
                }
                MySqlCommand selectCommand = new MySqlCommand("select * from caitong " + whereStr + " ", SQLManage.getConnection());
                if (!keyCode.Equals(""))
                {
                    selectCommand.Parameters.AddWithValue("@keyCode", "%" + keyCode + "%");
                }
                adapter_caitong = new MySqlDataAdapter(selectCommand);
                dt_caitong = new System.Data.DataTable();
                adapter_caitong.Fill(dt_caitong);
                // These columns are added after Fill, so they never come from the query. Added
                // without a type, they are string columns that the loop below fills.
                dt_caitong.Columns.Add("L");
                dt_caitong.Columns.Add("A");
                dt_caitong.Columns.Add("B");
                dt_caitong.Columns.Add("C");
                dt_caitong.Columns.Add("H");

                SQLManage.closeDB();
                dataGridView.DataSource = dt_caitong;
                dataGridView.Columns["ID"].Visible = false;
                dataGridView.Columns["Remission"].Visible = false;
                // Not every caitong table has RemissionStr, so it is hidden only when present. ID
                // and Remission are required, and indexing a missing one throws.
                if (dataGridView.Columns.Contains("RemissionStr"))
                {
                    dataGridView.Columns["RemissionStr"].Visible = false;
                }
                dataGridView.Columns["Code"].HeaderText = "PANTONE";
                dataGridView.Columns["Code"].Width = 200;
                dataGridView.Columns["L"].Width = 100;
                dataGridView.Columns["A"].Width = 100;
                dataGridView.Columns["B"].Width = 100;
                dataGridView.Columns["C"].Width = 100;
                dataGridView.Columns["H"].Width = 100;

                // Values are computed once, at load. A later change of illuminant or observer
                // shows up only after this method runs again.
                for (int i = 0; i < dataGridView.Rows.Count; i++)
                {
                    Dictionary<int, double> currnetRem = DataFormat.parseByteArrayToRemission(dataGridView.Rows[i].Cells["Remission"].Value);
                    ColorLABBean currLAB = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), currnetRem);
                    dataGridView.Rows[i].Cells["L"].Value = currLAB.GetL();
                    dataGridView.Rows[i].Cells["A"].Value = currLAB.GetA();
                    dataGridView.Rows[i].Cells["B"].Value = currLAB.GetB();
                    dataGridView.Rows[i].Cells["C"].Value = currLAB.GetC();
                    dataGridView.Rows[i].Cells["H"].Value = currLAB.GetH();
                    if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
                    {
                        dataGridView.Rows[i].Height = 32;
                    }
                }

                dataGridView.AllowUserToAddRows = false;
                BindingSource bs = new BindingSource();
                bs.DataSource = dataGridView.DataSource;
                bindingNavigator.BindingSource = bs;
            }
            catch (Exception e)
            {
                // The connection is closed here too, so a failing query or conversion does not
                // leave it open.
                SQLManage.closeDB();
                MessageBox.Show(e.Message + LangugeText.otherForm_str27, LangugeText.otherForm_str28, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
