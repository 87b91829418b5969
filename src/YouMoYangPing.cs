/*
 * Shows, read only, every ink of one ink database that has a measurement at the chosen film slot,
 * with its L, a, b, C and H and a colour swatch. The selections cascade: the constructor picks the
 * first database, whose change handler refills the slot list and picks its first slot, whose
 * handler rebuilds the grid. Each row's values are computed from the stored remission under the
 * current illuminant and observer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.InkSet;

namespace ZalviBex
{
    /// <summary>
    /// The ink samples of one ink database: each ink of its library with its colour and L a b C
    /// H at the chosen film slot. Read only.
    /// </summary>
    public partial class YouMoYangPing : Form
    {
        public YouMoYangPing()
        {
            InitializeComponent();
            this.Text = LangugeText.otherForm_str191;
            labelDataBase.Text = LangugeText.InkOriginal_toolStripLabel2;
            labelZML.Text = LangugeText.InkOriginal_toolStripLabel3;
            dataGridView1.Columns["YMName"].HeaderText = LangugeText.InkOriginal_InkName;
            foreach (KeyValueBean db in getData.getDataBaseListDictionary().Values)
            {
                comboBoxDataBase.Items.Add(db);
            }
            if (comboBoxDataBase.Items.Count > 0)
            {
                // Setting the index raises comboBoxDataBase_SelectedIndexChanged, which fills the
                // slots and then the grid; with no databases, both stay empty.
                comboBoxDataBase.SelectedIndex = 0;
            }
        }

        private void comboBoxDataBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxZML.Items.Clear();
            foreach (KeyValueBean zml in getData.getZMLListByDataBaseKeyValueBean((KeyValueBean)comboBoxDataBase.SelectedItem))
            {
                comboBoxZML.Items.Add(zml);
            }
            if (comboBoxZML.Items.Count > 0)
            {
                comboBoxZML.SelectedIndex = 0;
            }
        }

        private void comboBoxZML_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            int dataBaseID = int.Parse(((KeyValueBean)comboBoxDataBase.SelectedItem).getValueByKey("ID").ToString());
            int zmlID = int.Parse(((KeyValueBean)comboBoxZML.SelectedItem).getValueByKey("ID").ToString());
            foreach (DataRow row in new InkStoreDao().getInkDataByLibrary(dataBaseID).Rows)
            {
                // The remission column is picked by slot, e.g. slot ID 3 reads column
                // "Remission3".
                Dictionary<int, double> remission = DataFormat.parseByteArrayToRemission(row["Remission" + zmlID]);
                // Inks with an empty remission at this slot get no row.
                if (DataFormat.checkIsEmptyRemissionDic(remission)) continue;
                ColorLABBean lab = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remission);
                // The first cell stays empty for the swatch, and values show two decimals, e.g.
                // 52.346 becomes "52.35".
                int i = dataGridView1.Rows.Add("", row["Name"], lab.GetL().ToString("f2"), lab.GetA().ToString("f2"), lab.GetB().ToString("f2"), lab.GetC().ToString("f2"), lab.GetH().ToString("f2"));
                // The row already exists, so if the conversion or Color.FromArgb throws, the ink
                // keeps its numbers and only lacks the swatch.
                try
                {
                    int[] rgb = CIEEvaluator.lABtoRGB(lab.GetL(), lab.GetA(), lab.GetB());
                    dataGridView1.Rows[i].Cells["YMColor"].Style.BackColor = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
