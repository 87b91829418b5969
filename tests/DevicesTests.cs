/*
 * Serial-device tests and a database backup test. Each device test starts a Python program from
 * stubs/serial that serves a pty at a per-process temp link, opens the main window's port on it
 * through reflection, and drives the program's own send and receive methods. The instrument test
 * checks that the parsed reading equals the curve the program was given; the dispenser test checks
 * that an amount too large for the frame is refused. BackupTests exports every table with
 * MySqlBackup, damages the data, imports the file and compares a text dump of all rows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Threading;
using MySql.Data.MySqlClient;
using Xunit;
using ZalviBex.dataBean;
using ZalviBex.Util;

namespace ZalviBex.Tests
{
    [Collection("MainWindow")]
    public class DevicesTests
    {
        /// <summary>
        /// Flags for the private instance fields and methods reached by reflection below.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Direct libc open, so these tests need a Unix system with a libc to load.
        /// </summary>
        [DllImport("libc", SetLastError = true)]
        static extern int open(string path, int flags);

        // SerialPort.Open on the stand-in's pty, less the modem-line ioctls that a pty refuses
        // (the program itself is run with stubs/serial/ptyshim.so for those).
        static void OpenOnPty(SerialPort port, string path)
        {
            // The private type and field names are those of Mono's System.IO.Ports; if one
            // differs, GetField returns null and SetValue throws.
            Type t = typeof(SerialPort).Assembly.GetType("System.IO.Ports.SerialPortStream");
            // GetUninitializedObject skips the stream's constructor, so none of its port setup
            // runs; only the fields set below are filled.
            object stream = FormatterServices.GetUninitializedObject(t);
            int fd = open(path, 2 | 0x100 | 0x800); // O_RDWR | O_NOCTTY | O_NONBLOCK
            Assert.True(fd >= 0, path);
            t.GetField("fd", Private).SetValue(stream, fd);
            // Both timeouts are set to infinite because the uninitialised object would otherwise
            // hold zero in them.
            t.GetField("read_timeout", Private).SetValue(stream, SerialPort.InfiniteTimeout);
            t.GetField("write_timeout", Private).SetValue(stream, SerialPort.InfiniteTimeout);
            typeof(SerialPort).GetField("stream", Private).SetValue(port, stream);
            // Marking the port open lets the program's writes and reads use the stream without
            // calling Open.
            typeof(SerialPort).GetField("is_open", Private).SetValue(port, true);
        }

        /// <summary>
        /// Invariant culture keeps "." as decimal point, so 0.05 is passed as "0.05" in a
        /// comma-separated argument.
        /// </summary>
        static string Curve(IEnumerable<double> values)
        {
            return string.Join(",", values.Select(v => v.ToString(CultureInfo.InvariantCulture)));
        }

        static void AssertCurve(IEnumerable<double> expected, IEnumerable<double> read, double tolerance)
        {
            // Lengths must match first, then each point must lie within tolerance; the message
            // names the index and both values.
            double[] e = expected.ToArray(), r = read.ToArray();
            Assert.Equal(e.Length, r.Length);
            for (int i = 0; i < e.Length; i++) Assert.True(Math.Abs(e[i] - r[i]) <= tolerance, i + ": " + e[i] + " read as " + r[i]);
        }

        /// <summary>
        /// The measure button's command goes to the stand-in on a pty; the listen timer hands its
        /// answer to the device class, whose parsing gives back the curve that was sent.
        /// </summary>
        [Theory]
        [InlineData("530")]
        [InlineData("6264")]
        [InlineData("spectroeye")]
        public void StandInReadingGivesTheCurveSent(string kind)
        {
            // 36 points rising evenly from 0.05 at i = 0 to 0.85 at i = 35; the exclude curve is
            // 90 % of each.
            double[] curve = Enumerable.Range(0, 36).Select(i => 0.05 + 0.8 * i / 35).ToArray();
            double[] exclude = curve.Select(r => r * 0.9).ToArray();
            // The stubs folder lies four levels above the test's build output folder.
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
            // The link name carries the device kind and process id so concurrent runs do not share
            // a pty path.
            string link = Path.Combine(Path.GetTempPath(), "zalvibex-" + kind + "-" + Process.GetCurrentProcess().Id);
            int instrument = kind == "530" ? getData.ReadMode_Instruments_Xrite530
                : kind == "6264" ? getData.ReadMode_Instruments_Xrite6264 : getData.ReadMode_Instruments_SpectroEye;

            InitData.initAllStaticData();
            MainForm form = new MainForm();
            SerialPort port = (SerialPort)typeof(MainForm).GetField("serialPortInstrument", Private).GetValue(form);
            // The instrument setting and first-time flag are saved here and restored in the
            // finally block.
            string instrumentBefore = InitData.systemSetData[SystemSetDataProperty.SystemInfo_comboBoxInstrumentsID];
            bool firstTimeBefore = PublicInfo.isActiveedFirstTime;
            Process standIn = null;
            try
            {
                standIn = Process.Start(new ProcessStartInfo("python3",
                    "\"" + stubs + "/serial/instrument.py\" " + kind + " " + link + " " + Curve(curve) + " " + Curve(exclude))
                { UseShellExecute = false, RedirectStandardOutput = true });
                Assert.Contains("stand-in on", standIn.StandardOutput.ReadLine());
                OpenOnPty(port, link);
                // Only the cached setting changes, so the program picks this instrument without a
                // database write.
                InitData.systemSetData[SystemSetDataProperty.SystemInfo_comboBoxInstrumentsID] = instrument + "";
                PublicInfo.isActiveedFirstTime = false; // the timer only hands the bytes on
                // Cleared so a result left over from an earlier run cannot pass the 6264 check.
                Xrite6264.include_rstr = "";

                // Sends the measure command that the measure button sends.
                new XriteInstrument().instrumentToReadData();
                MethodInfo tick = typeof(MainForm).GetMethod("timerListenXriteInstrument_Tick", Private);
                // The timer is ticked by hand every 50 ms, up to 100 times (about five seconds),
                // until the form reports data found.
                for (int i = 0; i < 100 && !form.isFindInsData; i++)
                {
                    Thread.Sleep(50);
                    tick.Invoke(form, new object[] { null, EventArgs.Empty });
                }
                Assert.True(form.isFindInsData);

                if (kind == "6264")
                {
                    // The 6264 result holds 31 tab-separated values, matching curve points 2 to
                    // 32, that is 400 to 700 nm.
                    AssertCurve(curve.Skip(2).Take(31), Xrite6264.include_rstr.Split('\t').Select(double.Parse), 0.0001);
                    AssertCurve(exclude.Skip(2).Take(31), Xrite6264.exclude_rstr.Split('\t').Select(double.Parse), 0.0001);
                }
                else
                {
                    // The 530 sends 400..700 nm; 380/390 repeat 400 and 710..730 repeat 700.
                    IEnumerable<double> expected = kind == "530"
                        ? Enumerable.Range(0, 36).Select(i => curve[Math.Min(32, Math.Max(2, i))]) : curve;
                    // The parsed reading comes back as one newline-separated value per point;
                    // SpectroEye is allowed 0.005, the others 0.0001.
                    string read = new XriteInstrument().getCompResultStr(form.DicRead8num);
                    AssertCurve(expected, read.Split('\n').Select(double.Parse), kind == "530" ? 0.0001 : 0.005);
                }
            }
            finally
            {
                // Close the port before killing the program so the pty is not read after it goes
                // away.
                port.Close();
                // Killing through the kill command and waiting for it ends the Python program
                // before the next test starts.
                if (standIn != null) Process.Start("kill", standIn.Id + "").WaitForExit();
                InitData.systemSetData[SystemSetDataProperty.SystemInfo_comboBoxInstrumentsID] = instrumentBefore;
                PublicInfo.isActiveedFirstTime = firstTimeBefore;
            }
        }

        /// <summary>
        /// An amount of 1000 or more has no six-digit field in the dispenser's frame, so the send
        /// is refused rather than sent with the later fields shifted.
        /// </summary>
        [Fact]
        public void DispenserSendRefusesAnAmountPastItsField()
        {
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
            string link = Path.Combine(Path.GetTempPath(), "zalvibex-dispenser-" + Process.GetCurrentProcess().Id);
            int unit = SystemSetDataProperty.PeiLiaoJiSet_Rule_start;
            InitData.initAllStaticData();
            MainForm form = new MainForm();
            SerialPort port = (SerialPort)typeof(MainForm).GetField("sportForPeiLiaoShuChu", Private).GetValue(form);
            string unitBefore = InitData.systemSetData[unit];
            Process standIn = null;
            try
            {
                standIn = Process.Start(new ProcessStartInfo("python3", "\"" + stubs + "/serial/dispenser.py\" " + link)
                { UseShellExecute = false, RedirectStandardOutput = true });
                Assert.Contains("stand-in on", standIn.StandardOutput.ReadLine());
                OpenOnPty(port, link);
                ((System.Windows.Forms.ToolStripMenuItem)typeof(MainForm).GetField("ToolStripMItemPeiLiaoJIEnable", Private).GetValue(form)).Checked = true;
                // Unit 1 takes ink key 1, Cyan; getPeiLiaoDicData(true) then rebuilds the table
                // that the send reads.
                InitData.systemSetData[unit] = "1\tCyan\t1\t\t\t\t\t\t\t";
                PublicInfo.getPeiLiaoDicData(true);
                // The bianTong and remark texts are the other fields the send puts into its frame.
                form.bianTongTextBox_str = "N007";
                form.tbCustomeRemark_str = "Red";

                bool sent = true;
                // Ink 1 at 1200 is past the six-digit field; ComputeTests.Run must give 1 for the
                // call and the send must return false.
                Assert.Equal(1, ComputeTests.Run(() => sent = form.sendDataToPeiLiaoJi(new Dictionary<int, double> { { 1, 1200 } }, 1)));
                Assert.False(sent);
            }
            finally
            {
                port.Close();
                if (standIn != null) Process.Start("kill", standIn.Id + "").WaitForExit();
                InitData.systemSetData[unit] = unitBefore;
                PublicInfo.getPeiLiaoDicData(true);
            }
        }
    }

    /// <summary>
    /// DisableParallelization keeps this collection from running beside any other, since the import
    /// replaces whole tables.
    /// </summary>
    [CollectionDefinition("Backup", DisableParallelization = true)]
    public class BackupCollection { }

    /// <summary>Restoring replaces every table, so nothing else runs beside it.</summary>
    [Collection("Backup")]
    public class BackupTests
    {
        /// <summary>
        /// Dumps every table name and row as text, blobs in base64 and values in invariant culture,
        /// then sorts, so two dumps compare equal whatever the row order or locale.
        /// </summary>
        static string Rows(MySqlConnection conn)
        {
            List<string> tables = new List<string>();
            using (MySqlDataReader dr = new MySqlCommand("SHOW TABLES", conn).ExecuteReader())
                while (dr.Read()) tables.Add(dr.GetString(0));
            List<string> rows = new List<string>();
            foreach (string table in tables)
            {
                rows.Add(table);
                using (MySqlDataReader dr = new MySqlCommand("SELECT * FROM `" + table + "`", conn).ExecuteReader())
                    while (dr.Read())
                        rows.Add(table + ":" + string.Join("|", Enumerable.Range(0, dr.FieldCount).Select(i =>
                            dr.GetValue(i) is byte[] b ? Convert.ToBase64String(b) : Convert.ToString(dr.GetValue(i), CultureInfo.InvariantCulture))));
            }
            rows.Sort(StringComparer.Ordinal);
            return string.Join("\n", rows);
        }

        static void Execute(string sql, params object[] values)
        {
            MySqlCommand cmd = new MySqlCommand(sql, SQLManage.getConnection());
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            cmd.ExecuteNonQuery();
        }

        /// <summary>The backup and restore calls as MainForm.ToolsMenu.cs makes them.</summary>
        [Fact]
        public void BackupFileRestoredGivesBackTheRows()
        {
            string file = Path.GetTempFileName();
            const int key = 990001;
            try
            {
                // The value holds a quote, backslash, semicolon, newline, double quotes, Chinese
                // text and a comment marker, each of which the export's escaping and the import's
                // statement splitting must survive.
                Execute("INSERT INTO key_value (KeyNum, KeyValue) VALUES (@p0, @p1)", key, "a'b\\c;\n\"d\" 配料 -- ;");
                string before = Rows(SQLManage.getConnection());

                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = SQLManage.getConnection();
                MySqlBackup mb = new MySqlBackup();
                mb.Command = cmd;
                // Empty headers and footers leave only table statements in the file.
                mb.ExportInfo.SetDocumentHeaders(new List<string>());
                mb.ExportInfo.SetDocumentFooters(new List<string>());
                mb.ExportToFile(file);

                // The damage covers an emptied table, a nulled blob with blanked text, and a
                // dropped table; the import must bring back all three.
                Execute("DELETE FROM key_value");
                Execute("UPDATE ink_store SET Remission1 = NULL, Name = ''");
                Execute("DROP TABLE brand");

                cmd = new MySqlCommand();
                cmd.Connection = SQLManage.getConnection();
                mb = new MySqlBackup();
                // utf8 is set for the import so the Chinese text is read back unchanged.
                mb.ImportInfo.DatabaseDefaultCharSet = "utf8";
                mb.Command = cmd;
                mb.ImportFromFile(file);

                Assert.Equal(before, Rows(SQLManage.getConnection()));
            }
            finally
            {
                // Only the added row is removed; the rest is as the import left it.
                Execute("DELETE FROM key_value WHERE KeyNum = @p0", key);
                File.Delete(file);
            }
        }
    }
}
