/*
 * Loads the caitong table into a grid, optionally keeping only rows whose Code contains a search
 * text. It then fills five added columns L, A, B, C and H from each row's Remission data under the
 * current illuminant and observer. The connection is closed before any colour work, and the grid
 * and navigator end up bound to the same in-memory table.
 */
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
    class CaiTongDAO
    {
        /// <summary>
        /// Both fields are replaced on every call, so they hold the adapter and table of the latest
        /// load; the grid stays bound to that table until the next call.
        /// </summary>
        MySqlDataAdapter adapter_caitong;
        System.Data.DataTable dt_caitong;
        public void set_dataGridView(DataGridView dataGridView, BindingNavigator bindingNavigator, string keyCode = "")
        {
            try
            {
                string whereStr = "";
                // An empty keyCode means no filter, while a null one throws here and ends in the
                // catch below.
                if (!keyCode.Equals(""))
                {
                    whereStr = " where Code like @keyCode ";
                }
                MySqlCommand selectCommand = new MySqlCommand("select * from caitong " + whereStr + " ", SQLManage.getConnection());
                if (!keyCode.Equals(""))
                {
                    // The text is wrapped in % wildcards, so a keyCode of 185 matches any Code
                    // containing 185 anywhere.
                    selectCommand.Parameters.AddWithValue("@keyCode", "%" + keyCode + "%");
                }
                adapter_caitong = new MySqlDataAdapter(selectCommand);
                dt_caitong = new System.Data.DataTable();
                adapter_caitong.Fill(dt_caitong);
                // Columns added by name alone are string-typed, so the LAB values written in the
                // loop below are kept as text.
                dt_caitong.Columns.Add("L");
                dt_caitong.Columns.Add("A");
                dt_caitong.Columns.Add("B");
                dt_caitong.Columns.Add("C");
                dt_caitong.Columns.Add("H");

                SQLManage.closeDB();
                // Mono makes no column for a blob, so the hidden Remission column is bound here.
                if (dataGridView.Columns["Remission"] == null)
                {
                    dataGridView.Columns.Add(new DataGridViewImageColumn { Name = "Remission", DataPropertyName = "Remission" });
                }
                dataGridView.DataSource = dt_caitong;
                // Lookup by name gives null for a column the query did not return, so a missing ID
                // or Code throws here and is reported by the catch.
                dataGridView.Columns["ID"].Visible = false;
                dataGridView.Columns["Remission"].Visible = false;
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
                // The rows of the table are written, not the grid's cells: Mono's bound cells take
                // no value before the window is made.
                for (int i = 0; i < dt_caitong.Rows.Count; i++)
                {
                    Dictionary<int, double> currnetRem = DataFormat.parseByteArrayToRemission(dt_caitong.Rows[i]["Remission"]);
                    ColorLABBean currLAB = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), currnetRem);
                    dt_caitong.Rows[i]["L"] = currLAB.GetL();
                    dt_caitong.Rows[i]["A"] = currLAB.GetA();
                    dt_caitong.Rows[i]["B"] = currLAB.GetB();
                    dt_caitong.Rows[i]["C"] = currLAB.GetC();
                    dt_caitong.Rows[i]["H"] = currLAB.GetH();
                    if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
                    {
                        // Heights go to the grid by the same index i, which relies on the freshly
                        // bound grid listing rows in table order.
                        dataGridView.Rows[i].Height = 32;
                    }
                }

                dataGridView.AllowUserToAddRows = false;
                // A new BindingSource over the same table is made on each call, so the navigator
                // moves through the rows the grid shows.
                BindingSource bs = new BindingSource();
                bs.DataSource = dataGridView.DataSource;
                bindingNavigator.BindingSource = bs;
            }
            catch (Exception e)
            {
                // The connection is closed again here because a failure in the query or Fill skips
                // the close above.
                SQLManage.closeDB();
                MessageBox.Show(e.Message + LangugeText.otherForm_str27, LangugeText.otherForm_str28, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
