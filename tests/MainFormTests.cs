/*
 * Exercises the main window's handling of a hand-typed standard, the averaging count, the specular
 * include switch, the amount box and window closing, plus the password change window. Get and Call
 * reach private MainForm fields and handlers by reflection. Open reloads the static data before
 * each new window. Tests that change a setting restore it in finally, since the static data is
 * shared across the MainWindow collection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalviBex.dataBean;

namespace ZalviBex.Tests
{
    [Collection("MainWindow")]
    public class MainFormTests
    {
        /// <summary>
        /// Looks only at fields declared on MainForm itself; an unknown name makes GetField return
        /// null, so GetValue throws a NullReferenceException.
        /// </summary>
        static T Get<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Calls a private event handler with a null sender and empty arguments.
        /// </summary>
        static void Call(MainForm form, string handler)
        {
            typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static MainForm Open()
        {
            InitData.initAllStaticData();
            return new MainForm();
        }

        /// <summary>
        /// Builds a 31-value curve of one repeated value, tab separated like the stored remission
        /// strings.
        /// </summary>
        static string Spectrum(string value)
        {
            return string.Join("\t", Enumerable.Repeat(value, 31));
        }

        [Fact]
        public void StandardReadByHandIsUndone()
        {
            MainForm form = Open();
            // With these flags set, processReferenceMeasurement takes the typed Lab boxes as the
            // standard, as the L of 52.5 read back shows.
            form.isUserInputLAB = true;
            form.lastReadData_Sample1_reference2 = 2;
            Get<TextBox>(form, "stande_l_textBox").Text = "52.5";
            Get<TextBox>(form, "stande_a_textBox").Text = "-3";
            Get<TextBox>(form, "stande_b_textBox").Text = "10";
            form.processReferenceMeasurement();
            Assert.Equal(52.5, form.reference_Base["L"], 2);
            Assert.True(Get<ToolStripButton>(form, "toolStripButtonCeXiao").Available);

            // Undo empties the standard's values and its L box, and hides the undo button again.
            Call(form, "toolStripButtonCeXiao_Click");
            Assert.Empty(form.referenceValue);
            Assert.Equal("", Get<TextBox>(form, "stande_l_textBox").Text);
            Assert.False(Get<ToolStripButton>(form, "toolStripButtonCeXiao").Available);
        }

        [Fact]
        public void LoweringTheAverageCountStartsANewSet()
        {
            MainForm form = Open();
            string countBefore = InitData.systemSetData[SystemSetDataProperty.SystemInfo_PingJunCiShu];
            try
            {
                form.isUserInputLAB = true;
                form.lastReadData_Sample1_reference2 = 2;
                Action<string> read = L =>
                {
                    Get<TextBox>(form, "stande_l_textBox").Text = L;
                    Get<TextBox>(form, "stande_a_textBox").Text = "0";
                    Get<TextBox>(form, "stande_b_textBox").Text = "0";
                    form.processReferenceMeasurement();
                };
                InitData.systemSetData[SystemSetDataProperty.SystemInfo_PingJunCiShu] = "3";
                // Three readings of 40 fill a set of three. After the count drops to 2, a reading
                // of 60 yields L 60, not the 50 that averaging with a kept 40 would give, so the
                // old set was dropped.
                read("40"); read("40"); read("40");
                InitData.systemSetData[SystemSetDataProperty.SystemInfo_PingJunCiShu] = "2";
                read("60");
                Assert.Equal(60, form.reference_Base["L"], 2);
            }
            finally
            {
                // The count was changed only in memory, so the dictionary entry is restored
                // directly.
                InitData.systemSetData[SystemSetDataProperty.SystemInfo_PingJunCiShu] = countBefore;
            }
        }

        [Fact]
        public void SpecularSwitchPicksTheMatchingSpectrum()
        {
            MainForm form = Open();
            CheckBox include = Get<CheckBox>(form, "checkBoxInclude");
            include.Checked = true;
            form.referenceValue["ReferenceLab"] = "50\t0\t0";
            form.referenceValue["ReferenceCMYK"] = "0\t0\t0\t0";
            form.referenceValue["ReferenceLChab"] = "0\t0\t0";
            // The include and exclude curves differ, 0.5 against 0.4, so the test can tell which
            // one becomes the standard's spectrum.
            form.referenceValue["IncludeRemission"] = Spectrum("0.5");
            form.referenceValue["ExcludeRemission"] = Spectrum("0.4");
            form.referenceValue["ReferenceRemission"] = Spectrum("0.5");

            include.Checked = false;
            Assert.Equal(Spectrum("0.4"), form.referenceValue["ReferenceRemission"]);
            string excludedLab = form.referenceValue["ReferenceLab"];
            // Unchecking also recomputes the Lab from the exclude curve, so it no longer matches
            // the typed 50 0 0.
            Assert.NotEqual("50\t0\t0", excludedLab);

            include.Checked = true;
            Assert.Equal(Spectrum("0.5"), form.referenceValue["ReferenceRemission"]);
            Assert.NotEqual(excludedLab, form.referenceValue["ReferenceLab"]);

            // A reading without the excluded copy keeps the spectrum it has.
            form.referenceValue["ExcludeRemission"] = PublicInfo.emptyRemissionStr31;
            include.Checked = false;
            Assert.Equal(Spectrum("0.5"), form.referenceValue["ReferenceRemission"]);
        }

        [Fact]
        public void InkLibraryPasswordChangesOnlyWithTheOldOne()
        {
            InitData.initAllStaticData();
            string stored = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.ManagePWD_pwd);
            try
            {
                // For the length of the test, the store holds the encrypted form of old1.
                SystemSetDataProperty.saveData(new System.Collections.Generic.Dictionary<int, string> { { SystemSetDataProperty.ManagePWD_pwd, ManagePWD.Encrypt("old1") } });
                var window = new managePassword.frmPassWordUpdate();
                // The mismatched new entries and the wrong old password are tried first, while
                // old1 is still valid. Only the third call succeeds and replaces old1 with new2.
                Assert.Equal(LangugeText.PeiFangViewRemissionPicture_Tip3, window.updatePassWord("old1", "new2", "new3", true));
                Assert.Equal(LangugeText.PeiFangViewRemissionPicture_Tip6, window.updatePassWord("old9", "new2", "new2", true));
                Assert.Equal(LangugeText.PeiFangViewRemissionPicture_Tip4, window.updatePassWord("old1", "new2", "new2", true));
                Assert.True(ManagePWD.checkPWD("new2"));
                Assert.False(ManagePWD.checkPWD("old1"));
            }
            finally
            {
                // Writes the original stored value back.
                SystemSetDataProperty.saveData(new System.Collections.Generic.Dictionary<int, string> { { SystemSetDataProperty.ManagePWD_pwd, stored } });
            }
        }

        [Fact]
        public void ClosingTheWindowEndsOnce()
        {
            // Under Mono, Application.Exit in the closing handler raises FormClosing again; a
            // re-entered handler never returns, so the closing thread would not end.
            MainForm form = null;
            // Run as the program runs its windows, so Application.Exit ends this thread's loop alone.
            var closing = new System.Threading.Thread(() => { form = Open(); form.Shown += (s, e) => form.Close(); Application.Run(form); });
            // A background thread cannot keep the test process alive if the window hangs, and
            // Windows Forms needs an STA thread.
            closing.IsBackground = true;
            closing.SetApartmentState(System.Threading.ApartmentState.STA);
            closing.Start();
            // Waits at most 20 seconds; a thread still running then fails the test instead of
            // hanging it.
            Assert.True(closing.Join(20000));
            Assert.True(form.IsDisposed);
            // Leaves the shared main-window reference empty for the tests that follow.
            PublicInfo.mainForm = null;
        }

        [Fact]
        public void AmountBoxTakesNumbersAndPutsBackTheRest()
        {
            MainForm form = Open();
            TextBox amount = Get<TextBox>(form, "textBox_peifangliang");
            amount.Text = "250";
            Call(form, "textBox_peifangliang_Leave");
            Assert.Equal(250, PublicInfo.yupeiliang);

            // "25o" ends in a letter, so leaving the box puts the text back as 250.00 and the
            // amount stays 250.
            amount.Text = "25o";
            Call(form, "textBox_peifangliang_Leave");
            Assert.Equal("250.00", amount.Text);
            Assert.Equal(250, form.getMainFormPeifangliang());
        }
    }
}
