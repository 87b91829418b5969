/*
 * Drives the main window and its helper windows against the shipped database for the demo account
 * and checks the results in PublicInfo's static fields. A standard, and sometimes a sample, is fed
 * in as a spectrum blended from stored ink prints, and a formula is then computed or amended. Open
 * reloads InitData at the start of each test because tests change that shared state. Tests that
 * insert library rows or change the demo credit undo it in finally blocks and reload. Run wraps
 * the steps whose message boxes are counted, and the last tests pass hex text through
 * SpectroEyeOperate's decoder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;
using ZalviBex;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.OperationForm;
using ZalviBex.Util;

/// <summary>
/// Formula computing and amending through the main window, on the base inks of the shipped
/// database (db/setup.sh), and the decoding of an instrument reading.
/// </summary>
[Collection("MainWindow")]
public class ComputeTests
{
    /// <summary>
    /// Ink IDs of the shipped ink store. They are matched against each print's "ID" in Print and
    /// against "NameID" in a formula's share list.
    /// </summary>
    const int Cyan = 1, Magenta = 2, Yellow = 3, Extender = 5;

    /// <summary>
    /// Every test builds its window from freshly loaded static data, so values an earlier test left
    /// in InitData or PublicInfo do not carry over.
    /// </summary>
    static MainForm Open()
    {
        PublicInfo.viewSize_Current = PublicInfo.viewSize_1920X1080;
        InitData.initAllStaticData();
        MainForm form = new MainForm();
        form.currentUserName = "demo";
        // The formula is shown at once instead of in the chooser window.
        InitData.systemSetData[SystemSetDataProperty.SystemInfo_PeiFangLieBiao] = "False";
        return form;
    }

    static Dictionary<int, double> Print(int zml, int id)
    {
        // Finds the ink store entry for film weight zml whose "ID" equals id. Both sides are
        // compared as strings, so a stored 1 of any numeric type matches 1. First throws if no
        // entry matches.
        return (Dictionary<int, double>)InitData.InkStore_zmlID_List[zml].First(p => p["ID"] + "" == id + "")["Remission"];
    }

    // An instrument reading of two inks' prints at film weight zml, share1 of the first, as text.
    static void Read(MainForm form, bool asStandard, int zml, int ink1, int ink2, double share1 = 0.5)
    {
        // Blends the two prints key by key. For example, with share1 0.3, a reflectance of 0.8 for
        // ink1 and 0.2 for ink2 gives 0.3*0.8 + 0.7*0.2 = 0.38. With ink1 equal to ink2 the print
        // comes back unchanged. ink2's print must hold every key of ink1's print.
        Dictionary<int, double> remission = Print(zml, ink1).ToDictionary(kv => kv.Key, kv => share1 * kv.Value + (1 - share1) * Print(zml, ink2)[kv.Key]);
        string text = DataFormat.parseRemissionDicToStr(remission);
        // The LAB values are computed from the same blended spectrum under the current illuminant
        // and observer, so the typed LAB text and the spectrum text describe one colour.
        ColorLABBean lab = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remission);
        string labText = lab.GetL() + "\t" + lab.GetA() + "\t" + lab.GetB();
        if (asStandard)
            form.processReferenceMeasurement_ShouDongShuRuGuangPuRemission(labText, text, text, text);
        else
            form.processSampleMeasurement_ShouDongShuRuGuangPuRemission(labText, text, text, text);
    }

    // Runs a step and closes each message box it opens; returns how many it opened.
    internal static int Run(Action step)
    {
        // A set, so a box caught by two ticks before it closes is still counted once.
        HashSet<Form> shown = new HashSet<Form>();
        // A Windows Forms timer ticks only while messages are pumped. A modal message box runs its
        // own message loop, so the tick closes the box from inside that loop and step can go on.
        Timer closer = new Timer { Interval = 100 };
        closer.Tick += (s, e) =>
        {
            // Forms are picked by type name, and the list is copied first because closing a form
            // changes Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
            {
                shown.Add(f);
                f.Close();
            }
        };
        closer.Start();
        // The timer is stopped even when step throws, so it cannot keep closing boxes during later
        // steps.
        try { step(); } finally { closer.Stop(); }
        return shown.Count;
    }

    internal static void Call(object window, string handler)
    {
        // Invokes a private instance event handler by name with a null sender and empty event
        // args. A misspelled name makes GetMethod return null and fails the test with a
        // NullReferenceException.
        window.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { null, EventArgs.Empty });
    }

    // 配方运算; 底材运算 is on as shipped, so the substrate chooser goes on with its preselected choice.
    static void Compute(MainForm form)
    {
        Call(form, "button_peifang_Click");
        // The open choosers are copied to a list before OK is pressed on each one, because
        // pressing OK may close them. When none opened, the loop does nothing.
        foreach (PeiFangChooseSubstrate chooser in Application.OpenForms.OfType<PeiFangChooseSubstrate>().ToList())
        {
            Call(chooser, "buttonOK_Click");
        }
    }

    static Dictionary<double, double> Shares(Dictionary<string, object> formula)
    {
        // Maps each formula ink's NameID to its Num. The keys are doubles, so Cyan is looked up as
        // 1.0, and a formula listing one ink twice would throw.
        return ((List<Dictionary<string, double>>)formula["ListNameIDNum"]).ToDictionary(d => d["NameID"], d => d["Num"]);
    }

    static int Credit(string set = null)
    {
        // With no argument, reads the demo client's nb. With an SQL statement, runs it and returns
        // the row count ExecuteNonQuery reports. A null scalar converts to 0.
        MySqlCommand cmd = new MySqlCommand(set ?? "select nb from client where code='demo'", SQLManage.getConnection2());
        object nb = set == null ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
        SQLManage.closeDB2();
        return Convert.ToInt32(nb);
    }

    [Fact]
    public void ComputingFindsTheInkOfAStandardPrintedWithIt()
    {
        MainForm form = Open();
        Read(form, true, 1, Cyan, Cyan);
        Assert.Equal(0, Run(() => Compute(form)));

        Assert.True(PublicInfo.computingFormulaSeccu);
        Assert.Equal(new Dictionary<double, double> { { Cyan, 1 } }, Shares(PublicInfo.CurrentShowFormulat));
        // The single composition row of the current sample must name Cyan and carry the amount
        // PublicInfo.yupeiliang, compared to six decimals.
        List<Dictionary<string, object>> rows = (List<Dictionary<string, object>>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleCompData];
        Assert.Equal("Cyan", rows.Single()["Name"]);
        Assert.Equal(PublicInfo.yupeiliang, (double)rows.Single()["SL"], 6);
    }

    [Fact]
    public void TypedStandardGivesTheInkOfItsLab()
    {
        MainForm form = Open();
        // The shipped Cyan print at the first film weight, typed in the mode the 仪器 menu starts in.
        string[] lab = { "85.66", "-24.08", "-12.59" };
        // The boxes are private fields, reached by reflection and filled in L, a, b order to match
        // lab.
        string[] boxes = { "stande_l_textBox", "stande_a_textBox", "stande_b_textBox" };
        for (int i = 0; i < 3; i++)
        {
            ((TextBox)typeof(MainForm).GetField(boxes[i], BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = lab[i];
        }
        Call(form, "testStandeButton_Click");
        Assert.Equal(0, Run(() => Compute(form)));

        Assert.True(PublicInfo.computingFormulaSeccu);
        Assert.Equal(new Dictionary<double, double> { { Cyan, 1 } }, Shares(PublicInfo.CurrentShowFormulat));
    }

    [Fact]
    public void ManualCorrectionBeforeASampleKeepsTheFormula()
    {
        MainForm form = Open();
        Read(form, true, 1, Cyan, Cyan);
        Run(() => Compute(form));
        int rows = form.dataGridView_formulaInfo.Rows.Count;

        Assert.Equal(1, Run(() => form.doSDXZ()));
        // Checks that the computation produced rows, so the equality below shows the correction
        // kept them and did not just compare two empty grids.
        Assert.NotEqual(0, rows);
        Assert.Equal(rows, form.dataGridView_formulaInfo.Rows.Count);
        Assert.Single(PublicInfo.samples_data_list);
        Assert.Empty(Application.OpenForms.OfType<amendmentMySelf>());
    }

    // A library mix of up to four inks, given as ID, percent, ...; printed as the blend of their prints.
    static void AddMix(string name, params double[] inkShare)
    {
        MySqlCommand add = new MySqlCommand("insert into ink_store(Name,InkID,Ink1,Num1,Ink2,Num2,Ink3,Num3,Ink4,Num4,Remission1,Remission2,Remission3,Remission4) values(@Name,1,@Ink1,@Num1,@Ink2,@Num2,@Ink3,@Num3,@Ink4,@Num4,@R1,@R2,@R3,@R4)", SQLManage.getConnection());
        add.Parameters.AddWithValue("@Name", name);
        for (int k = 0; k < 4; k++)
        {
            // Pair k is read from positions 2k and 2k+1. Slots past the given pairs get ink 0 and
            // share 0. An odd-length list throws when a last ID has no share.
            add.Parameters.AddWithValue("@Ink" + (k + 1), 2 * k < inkShare.Length ? (int)inkShare[2 * k] : 0);
            add.Parameters.AddWithValue("@Num" + (k + 1), 2 * k < inkShare.Length ? inkShare[2 * k + 1] : 0);
        }
        for (int zml = 1; zml <= 4; zml++)
        {
            // For each of the four film weights, every key of Cyan's print, used only as the key
            // template, gets the share-weighted sum of the inks' prints. For example, Cyan 50 and
            // Yellow 50 give 0.5*rCyan + 0.5*rYellow.
            add.Parameters.AddWithValue("@R" + zml, DataFormat.parseRemissionToByteArray(Print(zml, Cyan).ToDictionary(kv => kv.Key, kv => Enumerable.Range(0, inkShare.Length / 2).Sum(k => inkShare[2 * k + 1] / 100 * Print(zml, (int)inkShare[2 * k])[kv.Key]))));
        }
        add.ExecuteNonQuery();
        SQLManage.closeDB();
    }

    [Fact]
    public void TwoInkStandardIsBlendedFromAMixtureRowOfTheLibrary()
    {
        // Static data is loaded before AddMix because AddMix reads the stored prints through
        // Print. Open then reloads it after the insert.
        InitData.initAllStaticData();
        AddMix("Cyan50Yellow50", Cyan, 50, Yellow, 50);
        try
        {
            MainForm form = Open();
            // The standard is 30% Cyan and 70% Yellow, so the Cyan share must land near 0.3.
            Read(form, true, 1, Cyan, Yellow, 0.3);
            Assert.Equal(0, Run(() => Compute(form)));

            Dictionary<double, double> shares = Shares(PublicInfo.CurrentShowFormulat);
            Assert.Equal(new[] { (double)Cyan, Yellow }, shares.Keys.OrderBy(k => k));
            Assert.InRange(shares[Cyan], 0.25, 0.35);
        }
        finally
        {
            MySqlCommand drop = new MySqlCommand("delete from ink_store where Name=@Name", SQLManage.getConnection());
            drop.Parameters.AddWithValue("@Name", "Cyan50Yellow50");
            drop.ExecuteNonQuery();
            SQLManage.closeDB();
            // The row is deleted by name and static data reloaded, so later tests do not see the
            // mix.
            InitData.initAllStaticData();
        }
    }

    [Fact]
    public void AmendingATooStrongPrintThinsTheInkWithExtender()
    {
        MainForm form = Open();
        Read(form, true, 1, Cyan, Cyan);
        Run(() => Compute(form));
        // The print came out as the heavier film weight would.
        Read(form, false, 2, Cyan, Cyan);
        Assert.Equal(0, Run(() => form.button_xiuzheng_Click(null, EventArgs.Empty)));

        Assert.True(PublicInfo.isAmendmentSuccese);
        Dictionary<double, double> shares = Shares(PublicInfo.CurrentShowFormulat);
        Assert.Equal(new[] { (double)Cyan, Extender }, shares.Keys.OrderBy(k => k));
        Assert.InRange(shares[Extender], 0.1, 0.9);

        // Amended again through the chooser, on the reflectance at one typed wavelength.
        InitData.systemSetData[SystemSetDataProperty.mianForm_xiuzhengFangshiToolStripMenuItem] = "1";
        Run(() => form.button_xiuzheng_Click(null, EventArgs.Empty));
        amendmentChoose chooser = Application.OpenForms.OfType<amendmentChoose>().Single();
        Func<string, object> part = name => typeof(amendmentChoose).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(chooser);
        ((RadioButton)part("rbRow3")).Checked = true;
        ((RadioButton)part("cbR3C_FSL_input")).Checked = true;
        ((TextBox)part("tb_FangSeLv")).Text = "550";
        Run(() => Call(chooser, "buttonOK_Click"));
        Assert.Equal(550, PublicInfo.amend_FSLInp_value);
        Assert.True(PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_FSLInp]);
    }

    [Fact]
    public void SimulatedAmendmentSetsBackAnAddedInkPastTheLimit()
    {
        MainForm form = Open();
        Read(form, true, 1, Cyan, Cyan);
        Run(() => Compute(form));
        Read(form, false, 2, Cyan, Cyan);
        // The add limit is 5, so the 30 typed below is past it.
        InitData.systemSetData[SystemSetDataProperty.txbAddLessMaxNum] = "5";
        MoNiXiuZhengForm moni = new MoNiXiuZhengForm();
        DataGridView grid = moni.dataGridView_formulaInfo;
        Call(moni, "btnAddInk_Click");
        // The added row is taken as the second from the end of the grid.
        int row = grid.Rows.Count - 2;
        grid.Rows[row].Cells["NameID"].Value = Yellow;
        grid.Rows[row].Cells["HL"].Value = "30";

        // Raises the private end-of-edit handler for the HL cell as if the user had finished
        // typing. It is expected to show one message box and set the amount back to "0".
        Assert.Equal(1, Run(() => typeof(MoNiXiuZhengForm).GetMethod("dataGridView_formulaInfo_CellEndEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(moni, new object[] { null, new DataGridViewCellEventArgs(grid.Columns["HL"].Index, row) })));
        Assert.Equal("0", grid.Rows[row].Cells["HL"].Value + "");
        moni.Dispose();
    }

    [Fact]
    public void AmendingByLabGoesOnPastRatiosThatAmendNothing()
    {
        InitData.initAllStaticData();
        AddMix("SweepCY", Cyan, 99, Yellow, 1);
        AddMix("SweepCYE", Cyan, 40, Yellow, 40, Extender, 20);
        // A four-ink mix that already matches the standard, so the result list is not empty.
        AddMix("SweepCYME", Cyan, 99.7, Yellow, 0.1, Magenta, 0.1, Extender, 0.1);
        try
        {
            MainForm form = Open();
            Read(form, true, 1, Cyan, Cyan);
            // The sample is 99.8% Cyan with a trace of Yellow, measured against a pure Cyan
            // standard.
            Read(form, false, 1, Cyan, Yellow, 0.998);
            // One unit of credit is set, as ComputeByConduitByLch needs, and it is set back to 0
            // in finally.
            Credit("update client set nb=1 where code='demo'");
            InitData.InitYouMoKuAllJiMo();
            List<Dictionary<string, object>> amend = new List<Dictionary<string, object>> { InitData.GetInfoByPointsID(Cyan + "") };
            List<Dictionary<string, object>> points = null;
            Assert.Equal(0, Run(() => points = new ComputingScreeningPoints().ComputeByConduitByLch(amend)));
            // The first ratios give back only the Cyan formula itself, which amends nothing; a later
            // one reaches the 1% Yellow mix, which amends it.
            Assert.Equal(2, points.Count);
        }
        finally
        {
            Credit("update client set nb=0 where code='demo'");
            new MySqlCommand("delete from ink_store where Name like 'Sweep%'", SQLManage.getConnection()).ExecuteNonQuery();
            SQLManage.closeDB();
            InitData.initAllStaticData();
        }
    }

    [Fact]
    public void StandardOutOfReachOfTheMeasuredInksGivesNoFormula()
    {
        MainForm form = Open();
        // Only single inks are measured, and two single inks are not blended.
        Read(form, true, 1, Cyan, 3);
        // Exactly one message box is expected, and no formula is marked successful or passing.
        Assert.Equal(1, Run(() => Compute(form)));
        Assert.False(PublicInfo.computingFormulaSeccu);
        Assert.Empty(PublicInfo.formulat_list_HeGe);
    }

    [Fact]
    public void ComputingByLabChecksAndUsesTheAccountCredit()
    {
        MainForm form = Open();
        Read(form, true, 1, Cyan, Cyan);
        try
        {
            Credit("update client set nb=0 where code='demo'");
            List<Dictionary<string, object>> refused = null;
            // With no credit, the call shows one message box and returns null.
            Assert.Equal(1, Run(() => refused = new ComputingScreeningPoints().ComputeByConduitByLch(null)));
            Assert.Null(refused);

            Credit("update client set nb=1 where code='demo'");
            List<Dictionary<string, object>> points = null;
            Assert.Equal(0, Run(() => points = new ComputingScreeningPoints().ComputeByConduitByLch(null)));
            Assert.NotNull(points);
            // A successful computation used up the single unit of credit.
            Assert.Equal(0, Credit());
        }
        finally
        {
            Credit("update client set nb=0 where code='demo'");
        }
    }

    // 36 readings (380..730 nm), each a reflectance n/16384 sent as its float's four bytes, low
    // byte first, one hex character a byte-pair half; their third characters pick all 16 tables.
    [Fact]
    public void SpectroEyeReadingDecodesThroughTheTables()
    {
        // For k from 0 to 35, the values run from 800/16384 ≈ 0.0488 to 16375/16384 ≈ 0.9995, all
        // below 1.
        float[] want = Enumerable.Range(0, 36).Select(k => (800 + 445 * k) / 16384f).ToArray();
        // BitConverter gives the float's bytes in machine order, written as two uppercase hex
        // characters each.
        string[] got = DecodeSpectroEye(k => string.Concat(BitConverter.GetBytes(want[k]).Select(b => b.ToString("X2"))));
        for (int k = 0; k < 36; k++)
        {
            Assert.InRange(double.Parse(got[k]), want[k] - 0.0003, want[k] + 0.0003);
        }
    }

    // A reading's four bytes, low first, whose code lies past 1.0 in its table, where each entry
    // is 0.0039 above the one before.
    [Theory]
    [InlineData("00F0863F", 1.027)]
    [InlineData("004E803F", 1.9995)]
    [InlineData("0040903F", 1.0632)]
    [InlineData("009A843F", 2.0161)]
    [InlineData("0092863F", 2.0239)]
    [InlineData("009C863F", 1.0256)]
    public void SpectroEyeReadingAboveOneKeepsItsTablesStep(string hex, double want)
    {
        // The same hex text is sent for all 36 wavelengths, and only the first decoded value is
        // checked, to four decimals.
        Assert.Equal(want, double.Parse(DecodeSpectroEye(k => hex)[0]), 4);
    }

    // The decoded values of a reading whose k-th wavelength (380 + 10k nm) the instrument sends as
    // the hex text hexAt(k), one character code per character.
    static string[] DecodeSpectroEye(Func<int, string> hexAt)
    {
        Dictionary<int, string> read = new Dictionary<int, string>();
        for (int k = 0; k < 36; k++)
        {
            // Wavelengths 380 to 730 nm are the keys. Each character becomes its decimal character
            // code, separated by spaces; for example, "0F" becomes "48 70".
            read[380 + 10 * k] = string.Join(" ", hexAt(k).Select(c => ((int)c).ToString()));
        }
        // The result text holds one value per line, in wavelength order, so index k of the split
        // matches hexAt(k).
        return new SpectroEyeOperate().getCompResultStr(read).Split('\n');
    }
}
