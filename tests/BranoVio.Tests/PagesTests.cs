/*
 * Tests the monitoring pages one at a time, each docked in a plain host form, on static program
 * state the constructor sets up: a private temp copy of the shipped project and counts of 1 MBMU
 * and 2 SBMU, each SBMU with 2 CSCs of 4 cells and 2 temperatures. Each test writes decoded values
 * into the signal lists or reply arrays the pages read, drives the page through its handlers, and
 * checks what its grids, charts, list boxes and written files show. Frames a page sends are read
 * back from CanStandIn, and a file dialog returns the path last given to NextFile. Dispose
 * restores the UI culture and start status and deletes the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ALDETOR_BMx_Monitor_RS485__TORTAVIA_;
using BranoVio.Helper;
using BranoVio.Model;
using CANBus;
using Xunit;

namespace BranoVio.Tests
{
    // The monitoring pages as the main window shows them (relabelled by UpdateText, then not top level and docked
    // in a panel; the flash page and the detail dialog as dialogs), on the shipped project "Default": 1 MBMU,
    // 2 SBMU, 2 CSC per SBMU, 4 cells and 2 temperatures per CSC, signal tables loaded by FormHelper. Buttons are
    // clicked through their Click event, file dialogs and message boxes are answered by a helper thread, frames
    // sent go to the CAN stand-in's CAN_STANDIN_TX file and decoded replies are put where the receive thread puts
    // them.
    [Collection("CAN bus")]
    public class PagesTests : IDisposable
    {
        /// <summary>
        /// Lets Call find a method whether it is private or public, static or instance.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// A fresh folder for each test instance, so tests never share project files; the trailing
        /// "/" is there because paths are built by concatenation.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pages" + Guid.NewGuid().ToString("N")) + "/";
        private readonly CanStandIn can;
        /// <summary>
        /// The form the pages are docked in, sized so grids and charts get a real layout.
        /// </summary>
        private readonly Form host = new Form { Width = 1100, Height = 720 };
        /// <summary>
        /// The UI culture at construction, restored in Dispose.
        /// </summary>
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
        private readonly DialogAnswerer dialogs = new DialogAnswerer(DialogResult.OK);

        public PagesTests()
        {
            // The Chinese UI culture and Language 0 match the Chinese captions the asserts expect.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
            PClassAll.Language = 0;
            PClassAll.blStoreAlarm = "false";
            // These counts size the units the pages show, and the lists and arrays below and in
            // the tests follow them.
            PClassMCAN.MbmuNum = 1;
            PClassMCAN.SbmuNum = 2;
            PClassMCAN.CscNum = 2;
            PClassMCAN.CscVolNum_Actual = 4;
            PClassMCAN.CscTempNum_Actual = 2;

            // The project folder: its configuration database, and its signal tables in dir + "SignalTable\" as the
            // program names it (on Linux one folder name that ends in '\').
            TestKit.CopyShippedProject(dir);
            // Pages read the project from source_Config_Address; FilePath and FileName keep data
            // and log output inside the temp folder as well.
            PClassAll.source_Config_Address = dir;
            PClassAll.FilePath = dir + "StoreData";
            PClassAll.FileName = "ESS_StartDate_2000-01-01 000000";

            // One signal list per unit, sized to MbmuNum and SbmuNum before ReadCanSignals fills
            // them from the signal tables.
            PClassMCAN_MBMS.List_MBMUData = new List<CanSigModel>[1];
            PClassMCAN_MBMS.List_MBMUAlarm = new List<CanSigModel>[1];
            PClassMCAN_SBMS.List_SBMUData = new List<CanSigModel>[2];
            PClassMCAN_SBMS.List_SBMUAlarm = new List<CanSigModel>[2];
            new FormHelper().ReadCanSignals();

            // Created after the project is set up; it collects the frames the pages send, for
            // TakeSent and Sent.
            can = new CanStandIn();
        }

        public void Dispose()
        {
            // The answering thread is stopped before the forms it may act on go away.
            dialogs.Dispose();
            host.Dispose();
            can.Dispose();
            // The curve tests set the start status; it is reset so later tests start stopped.
            PClassAll.SystemStartStatus = false;
            Thread.CurrentThread.CurrentUICulture = culture;
            // Pooled SQLite connections keep database files open; clearing the pools lets the
            // recursive delete succeed.
            SQLiteConnection.ClearAllPools();
            Directory.Delete(dir, true);
        }

        private void When(Func<Form, bool> which, Action<Form> act)
        {
            dialogs.Answer(which, act);
        }

        // DevExpressFormMain.UpdateText(page) then DisplayForm(page, panelControlMain).
        private T Show<T>(T page) where T : Form
        {
            LanguageChanage.UpDataLanguage(page);
            TestKit.Host(page, host);
            // Returned with its own type, so tests can call the page's public members.
            return page;
        }

        private static void Call(object o, string name, params object[] args)
        {
            // DoEvents afterwards lets the page's queued updates run before the asserts.
            o.GetType().GetMethod(name, Any).Invoke(o, args);
            Application.DoEvents();
        }

        // What the receive thread leaves in a decoded signal.
        private static CanSigModel Decoded(List<CanSigModel> list, string comment, string value)
        {
            // Looked up by its Comment text from the signal table; a comment missing from the list
            // gives null, and the next line then throws.
            CanSigModel signal = list.Find(m => m.Comment == comment);
            // The raw value and both display texts get the same string, so Chinese and English
            // pages show the same thing.
            signal.Value = signal.ShowValue = signal.ShowValue_EN = value;
            return signal;
        }

        private static int Row(DataGridView grid, string label)
        {
            // The first row whose label column equals the text; First throws when no row has it.
            return grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == label).Index;
        }

        [Fact]
        public void PackPage_ShowsBothGridsTheHeartbeatAndTheSocBars()
        {
            // MBMU values go to dataGridView1; SBMU values go to dataGridView2, which has one
            // value column per SBMU after the label column.
            Decoded(PClassMCAN_MBMS.List_MBMUData[0], "测量电压", "812.5");
            Decoded(PClassMCAN_MBMS.List_MBMUData[0], "MBMU生命信号", "7");
            Decoded(PClassMCAN_SBMS.List_SBMUData[1], "簇电压", "401.2");
            Decoded(PClassMCAN_SBMS.List_SBMUData[1], "显示SOC", "55");
            Decoded(PClassMCAN_SBMS.List_SBMUData[0], "显示SOC", "80");
            Decoded(PClassMCAN_MBMS.List_MBMUData[0], "显示SOC", "60");
            var page = Show(new DevExpressMonitor_Page_PACK());
            var mbmu = TestKit.Get<DataGridView>(page, "dataGridView1");
            var sbmu = TestKit.Get<DataGridView>(page, "dataGridView2");

            page.DisplayData();
            Assert.Equal("812.5", mbmu[1, Row(mbmu, "测量电压(V)")].Value);
            // Column 2 is the second SBMU (index 1), because column 1 holds the first.
            Assert.Equal("401.2", sbmu[2, Row(sbmu, "簇电压(V)")].Value);
            Assert.Equal("离线", mbmu[1, Row(mbmu, "MBMU生命信号")].Value);   // one heartbeat seen so far
            // A heartbeat counter that changes between two refreshes turns the status to normal.
            Decoded(PClassMCAN_MBMS.List_MBMUData[0], "MBMU生命信号", "8");
            page.DisplayData();
            Assert.Equal("正常", mbmu[1, Row(mbmu, "MBMU生命信号")].Value);
            var bars = TestKit.Get<BatteryVertical[]>(page, "SBMUBatteryVertical");
            // Bars follow SBMU order (SBMU 1 at 80, SBMU 2 at 55), and the MBMU SOC of 60 is in
            // none of them.
            Assert.Equal(new[] { 80, 55 }, bars.Select(b => Convert.ToInt32(((DevExpress.XtraEditors.ProgressBarControl)b.Controls[0]).EditValue)));
        }

        [Fact]
        public void PackPage_ABarClickOpensTheDetailDialogOfThatSbmu()
        {
            // Per SBMU there are 8 cell voltages (2 CSC × 4) and 4 temperatures (2 CSC × 2); only
            // index 1 is filled, the SBMU whose bar is clicked.
            PClassMCAN_SBMS.DetailVol = new double[2, 8];
            PClassMCAN_SBMS.DetailTemp = new double[2, 4];
            PClassMCAN_SBMS.BalanceState = new ushort[2, 8];
            // Cell i of SBMU 2 gets 3.3 + i × 0.01, from 3.30 up to 3.37.
            for (int i = 0; i < 8; i++) PClassMCAN_SBMS.DetailVol[1, i] = 3.3 + i * 0.01;
            for (int i = 0; i < 4; i++) PClassMCAN_SBMS.DetailTemp[1, i] = 25 + i;
            PClassMCAN_SBMS.BalanceState[1, 0] = 0x5;      // CSC 1: cells 1 and 3 balancing
            PClassMCAN_SBMS.BalanceState[1, 4] = 0x8;      // CSC 2: cell 4
            // The extremes shown come from these decoded signals rather than from the arrays:
            // 3.370 at CSC 2, cell 4.
            Decoded(PClassMCAN_SBMS.List_SBMUData[1], "最高单体电压", "3.370");
            Decoded(PClassMCAN_SBMS.List_SBMUData[1], "最高单体电压所在CSC号", "2");
            Decoded(PClassMCAN_SBMS.List_SBMUData[1], "最高单体电压所在电芯位置", "4");
            Decoded(PClassMCAN_SBMS.List_SBMUData[1], "最低单体温度", "25");
            var page = Show(new DevExpressMonitor_Page_PACK());

            DataTable cells = null;
            string vmax = null, vmaxAt = null, tmin = null, check = null, title = null;
            int selected = -1;
            double[,] bars = null;
            // The dialog runs on the answering thread; its values are copied there, and it is then
            // closed so the click below returns.
            When(f => f is DevExpressFormMonitorDetailData, f =>
            {
                Thread.Sleep(700);                       // two refreshes of its 500 ms timer
                Application.DoEvents();
                // Copied so the table outlives the dialog.
                cells = TestKit.Get<DataTable>(f, "DetailDataTable").Copy();
                vmax = TestKit.Get<Control>(f, "VmaxValue").Text;
                vmaxAt = TestKit.Get<Control>(f, "VmaxLoc").Text;
                tmin = TestKit.Get<Control>(f, "TminValue").Text;
                check = TestKit.Get<Control>(f, "labCheckResult").Text;
                title = f.Text;
                selected = TestKit.Get<ComboBox>(f, "comboBoxSBMUNo").SelectedIndex;
                var chart = TestKit.Get<DevExpress.XtraCharts.ChartControl>(f, "ChartMap_SBMSVoltage");
                bars = new double[chart.Series.Count, 2];
                // bars[cell, csc]: one series per cell position, one point per CSC.
                for (int cell = 0; cell < chart.Series.Count; cell++)
                    for (int csc = 0; csc < 2; csc++)
                        bars[cell, csc] = chart.Series[cell].Points.ElementAt(csc).Values[0];
                f.Close();
            });
            // The second bar belongs to SBMU index 1.
            TestKit.Click(TestKit.Get<BatteryVertical[]>(page, "SBMUBatteryVertical")[1].Controls[0]);

            // The click selects SBMU index 1, and the dialog's SBMU combo follows that selection.
            Assert.Equal(1, PClassMCAN_SBMS.CurrentSelectSBMSNo);
            Assert.Equal(1, selected);
            Assert.Equal("详细数据", title);
            // 2 CSC × 4 cells gives 8 rows.
            Assert.Equal(8, cells.Rows.Count);
            // Row 6 is CSC 2, cell 3: its voltage is DetailVol[1, 6] = 3.3 + 0.06 = 3.360, it has
            // no temperature because each CSC has only two, and it is not balancing.
            Assert.Equal(new object[] { "2", "02", "03", "3.360", "", "0" }, cells.Rows[6].ItemArray.Select(v => v is DBNull ? "" : v.ToString()));
            // Temperatures fill the first two rows of each CSC: 25 and 26 in rows 0 and 1, 27 and
            // 28 in rows 4 and 5.
            Assert.Equal(new[] { "25", "26", "", "", "27", "28", "", "" }, cells.Rows.Cast<DataRow>().Select(r => r[4] is DBNull ? "" : (string)r[4]));
            // Bit n of a CSC's balance word marks cell n + 1, so 0x5 marks rows 0 and 2, and 0x8
            // marks the fourth cell of CSC 2, row 7.
            Assert.Equal(new[] { "1", "0", "1", "0", "0", "0", "0", "1" }, cells.Rows.Cast<DataRow>().Select(r => (string)r[5]));
            Assert.Equal("3.370", vmax);
            Assert.Equal("2-4", vmaxAt);
            Assert.Equal("25", tmin);
            Assert.Equal("OK", check);
            Assert.Equal(3.33, bars[3, 0], 6);              // cell 4 of CSC 1
            Assert.Equal(3.37, bars[3, 1], 6);              // cell 4 of CSC 2
        }

        // A temperature reading of 205 is "no sensor": shown as --- and the check fails.
        [Fact]
        public void DetailDialog_MissingTemperatureIsShownAsDashesAndAnError()
        {
            PClassMCAN_SBMS.CurrentSelectSBMSNo = 0;
            PClassMCAN_SBMS.DetailVol = new double[2, 8];
            PClassMCAN_SBMS.DetailTemp = new double[2, 4];
            PClassMCAN_SBMS.BalanceState = new ushort[2, 8];
            // Index 2 is the first temperature of CSC 2, shown in row 4, the first row of that
            // CSC.
            PClassMCAN_SBMS.DetailTemp[0, 2] = 205;
            var dialog = new DevExpressFormMonitorDetailData();
            // Fills the table once, without waiting for the dialog's timer.
            Call(dialog, "DisplayDetailData");
            Assert.Equal("---", dialog.DetailDataTable.Rows[4][4]);
            Assert.Equal("Error", TestKit.Get<Control>(dialog, "labCheckResult").Text);
            dialog.Dispose();

            // With more temperatures than cells, each CSC has a row per temperature, and the rows are numbered so.
            PClassMCAN.CscTempNum_Actual = 6;
            dialog = new DevExpressFormMonitorDetailData();
            // With 6 rows per CSC, row 4 is CSC 01 entry 05, and row 6 starts CSC 02 at entry 01.
            Assert.Equal(new object[] { "01", "05" }, dialog.DetailDataTable.Rows[4].ItemArray.Skip(1).Take(2));
            Assert.Equal(new object[] { "02", "01" }, dialog.DetailDataTable.Rows[6].ItemArray.Skip(1).Take(2));
            dialog.Dispose();
        }

        [Fact]
        public void WarnPage_ListsTheAlarmsThenItsChecksThenTheSolution()
        {
            Decoded(PClassMCAN_MBMS.List_MBMUAlarm[0], "系统过压", "1");
            // Recomputes the current highest-level warnings from the alarm lists; the page shows
            // that result.
            PClassMCAN.GetAllMaxLevelWarningInfo();
            var page = Show(new DevExpressMonitor_Page_Warn());
            // Relabels the page content for Language 0.
            page.Languages();
            var alarms = TestKit.Get<ListBox>(page, "lbCurrentAlarm");
            var checks = TestKit.Get<ListBox>(page, "lbAlarmCheck");

            // The page's own refresh fills the list, so the test polls for it.
            TestKit.WaitFor(() => alarms.Items.Count == 1);
            // Each entry is the unit name and number, a dash, then the alarm comment.
            Assert.Equal("MBMU1-系统过压", alarms.Items[0]);
            alarms.SelectedIndex = 0;
            // Clicking the selected alarm loads its checks from the alarm solution table and shows
            // the checks group.
            TestKit.Click(alarms);
            Assert.Equal(new object[] { "检查充电功率设定", "检查各簇电压采样" }, checks.Items.Cast<object>());
            Assert.True(TestKit.Get<Control>(page, "gcAlarmCheck").Visible);
            // Choosing the second check shows its solution text.
            checks.SelectedIndex = 1;
            TestKit.Click(checks);
            Assert.True(TestKit.Get<Control>(page, "gcAlarmSolution").Visible);
            Assert.Equal("对比万用表实测值并校准电压采样", TestKit.Get<TextBox>(page, "btAlarmSolution").Text.Trim());

            Decoded(PClassMCAN_MBMS.List_MBMUAlarm[0], "系统过压", "0");
            PClassMCAN.GetAllMaxLevelWarningInfo();
            // Once the alarm clears, both the alarm list and the check list empty.
            TestKit.WaitFor(() => alarms.Items.Count == 0 && checks.Items.Count == 0);

            // A project without the alarm solution table still lists its alarms; they offer no checks.
            page.Dispose();
            // The folder name "SignalTable\" as the program builds it (see the constructor).
            foreach (string file in Directory.GetFiles(dir + "SignalTable\\", "alarmSolution*")) File.Delete(file);
            page = Show(new DevExpressMonitor_Page_Warn());
            alarms = TestKit.Get<ListBox>(page, "lbCurrentAlarm");
            Decoded(PClassMCAN_MBMS.List_MBMUAlarm[0], "系统过压", "1");
            PClassMCAN.GetAllMaxLevelWarningInfo();
            TestKit.WaitFor(() => alarms.Items.Count == 1);
            alarms.SelectedIndex = 0;
            TestKit.Click(alarms);
            // Without the solution table, clicking the alarm leaves the check list empty.
            Assert.Empty(TestKit.Get<ListBox>(page, "lbAlarmCheck").Items);
        }

        [Fact]
        public void DeviceParameters_QueriesSendTheirFramesShowTheRepliesAndExport()
        {
            // The reply arrays, sized as at start-up: per SBMU for the SBMU and CSC ones, per MBMU for the others.
            foreach (FieldInfo f in typeof(DevExpressFormDeviceParameters).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType.IsArray))
                f.SetValue(null, Array.CreateInstance(f.FieldType.GetElementType(),
                    f.Name.StartsWith("SBMU_") || f.Name.StartsWith("CSC_") || f.Name == "SBMUCfgData" ? 2 : 1));
            // Four rows are defined here, so the SBMU grid below must have exactly four.
            PClassMCAN.DevParSBMUStateRowCount = 4;
            PClassMCAN.DevParSBMUStateRowCountTitle = new string[,] { { "SBMU软件版本号", "SBMU software version", "1", "0" },
                { "SBMU硬件版本号", "SBMU hardware version", "2", "0" }, { "SBMU地址", "SBMU address", "3", "0" }, { "电芯串数", "Cells in series", "4", "0" } };
            var page = Show(new DevExpressFormDeviceParameters());
            // Drops frames sent while the page opened, so the asserts see only the frames of the
            // queries.
            can.TakeSent();
            // Before any query the value cells are empty, and are exported as empty cells.
            string xls = dir + "MBMU.xls";
            // The save dialog returns this path.
            dialogs.NextFile(xls);
            TestKit.Click(TestKit.Get<Control>(page, "simpleButtonMBMUPrint"));
            Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, File.ReadAllBytes(xls).Take(4));   // an OLE2 (.xls) workbook

            // While the query runs the button stays disabled; the replies are filled in meanwhile,
            // and the button is enabled again when the query is done.
            TestKit.Click(TestKit.Get<Control>(page, "simpleButtonMBMUPar"));
            // The replies, as the receive thread files them (0x1002EE91 software version, 0x1006EE91 configuration).
            DevExpressFormDeviceParameters.MBMU_SW_Ver[0] = new StringBuilder("V1.2.3.4");
            DevExpressFormDeviceParameters.MBMU_Add[0] = 0x91;
            DevExpressFormDeviceParameters.TnkRunAmnt[0] = 2;
            TestKit.WaitFor(() => TestKit.Get<Control>(page, "simpleButtonMBMUPar").Enabled);
            var mbmu = (DataTable)TestKit.Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource;
            Assert.Equal(new object[] { "MBMU的软件版本号", "V1.2.3.4" }, mbmu.Rows[0].ItemArray);
            // MBMU_Add 0x91 is shown in decimal, 145, in row 2.
            Assert.Equal("145", mbmu.Rows[2][1]);
            // TnkRunAmnt 2 appears in row 4.
            Assert.Equal("2", mbmu.Rows[4][1]);
            // The expected first data byte is whatever CRC8.Crc8_ComputeCrc gives for this ID and
            // these bytes, so the assert follows the program's own CRC.
            byte crc = CRC8.Crc8_ComputeCrc(0x12A026, new byte[] { 0, 3, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }, 1, 7);
            // Frames are recorded as the hex ID followed by eight hex data bytes separated by
            // spaces.
            Assert.Contains("14050EE 50 02 FF FF FF FF FF FF", can.Sent());
            Assert.Contains("12A026 " + crc.ToString("X2") + " 03 FF FF FF FF FF FF", can.Sent());

            can.TakeSent();
            TestKit.Click(TestKit.Get<Control>(page, "simpleButtonSBMUPar"));
            DevExpressFormDeviceParameters.SBMU_SW_Ver[1] = new StringBuilder("S2.0");
            DevExpressFormDeviceParameters.SBMUCfgData[1].SBMU_Add = 0x42;
            DevExpressFormDeviceParameters.SBMUCfgData[1].CellSeries_Num = 8;
            // A longer wait, because one query goes out per SBMU.
            TestKit.WaitFor(() => TestKit.Get<Control>(page, "simpleButtonSBMUPar").Enabled, 15000);
            var sbmu = (DataTable)TestKit.Get<DevExpress.XtraGrid.GridControl>(page, "gridControl2").DataSource;
            Assert.Equal(4, sbmu.Rows.Count);
            // SBMU rows hold the label, an empty column for SBMU 1 (which got no reply), then the
            // value from SBMU 2.
            Assert.Equal(new object[] { "SBMU软件版本号", "", "S2.0" }, sbmu.Rows[0].ItemArray);
            // SBMU_Add 0x42 is shown as 66.
            Assert.Equal("66", sbmu.Rows[2][2]);
            Assert.Equal("8", sbmu.Rows[3][2]);
            // One frame goes to each SBMU; the two differ only in the last byte, 0x41 or 0x42, and
            // so in the CRC in their first byte.
            foreach (byte unit in new byte[] { 0x41, 0x42 })
            {
                byte c = CRC8.Crc8_ComputeCrc(0x112C8EE, new byte[] { 0, 0x4C, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, unit }, 1, 7);
                Assert.Contains("112C8EE " + c.ToString("X2") + " 4C FF FF FF FF FF " + unit.ToString("X2"), can.Sent());
            }
        }

        [Fact]
        public void CurvePage_DrawsTheCheckedSignalLivePausesAndPreviews()
        {
            // Marked as started for this test; Dispose resets it.
            PClassAll.SystemStartStatus = true;
            CanSigModel rackVolt = Decoded(PClassMCAN_SBMS.List_SBMUData[0], "簇电压", "401.2");
            var page = Show(new DevExpressFormCurve());
            var unit = TestKit.Get<ComboBox>(page, "cmbBMU");
            var signals = TestKit.Get<DevExpress.XtraEditors.CheckedComboBoxEdit>(page, "checkedComboBoxEditSignName");
            var chart = TestKit.Get<DevExpress.XtraCharts.ChartControl>(page, "chartControl1");

            // One entry per unit from the counts, 1 MBMU and 2 SBMU, numbered from 01.
            Assert.Equal(new object[] { "MBMU01", "SBMU01", "SBMU02" }, unit.Items.Cast<object>());
            unit.SelectedIndex = 1;
            // The signal is found in the checked list by its SignName; checking it and raising
            // EditValueChanged adds one series, named with "(V)" appended.
            var item = signals.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().First(i => i.ToString() == rackVolt.SignName);
            item.CheckState = CheckState.Checked;
            Call(page, "checkedComboBoxEditSignName_EditValueChanged", signals, EventArgs.Empty);
            Assert.Equal(rackVolt.SignName + "(V)", Assert.Single(chart.Series).Name);

            var pause = TestKit.Get<Control>(page, "btnPauseResume");
            // The first click starts live drawing, and the button then shows the pause caption.
            TestKit.Click(pause);
            Assert.Equal("暂停", pause.Text);
            TestKit.WaitFor(() => chart.Series[0].Points.Count() >= 2);
            // The newest point carries the value decoded above.
            Assert.Equal(401.2, chart.Series[0].Points.Last().Values[0], 6);
            // The second click pauses; the point count must stay the same through 300 ms of
            // messages.
            TestKit.Click(pause);
            Assert.Equal("恢复", pause.Text);
            int points = chart.Series[0].Points.Count();
            Thread.Sleep(300);
            Application.DoEvents();
            Assert.Equal(points, chart.Series[0].Points.Count());

            // The preview is closed once it is up (after Mono's printing progress and its message boxes).
            bool previewed = false;
            When(f => f is PrintPreviewDialog, f =>
            {
                previewed = true;
                // A WinForms timer on the dialog's thread, so the check runs between that thread's
                // messages while the preview is open.
                var poll = new System.Windows.Forms.Timer { Interval = 100 };
                poll.Tick += (s, e) =>
                {
                    // Keeps waiting while a printing dialog or message box is still visible.
                    if (Application.OpenForms.Cast<Form>().Any(o => o.Visible && (o.GetType().Name == "PrintingDialog" || o.GetType().Name.Contains("MessageBox")))) return;
                    poll.Dispose();
                    f.Close();
                };
                poll.Start();
            });
            // Returns after the answer has closed the preview.
            TestKit.Click(TestKit.Get<Control>(page, "simpleButtonPrint"));
            Assert.True(previewed);
        }

        [Fact]
        public void CurvePage_PlaysBackAnAscFileTheProgramWrote()
        {
            PClassAll.SystemStartStatus = true;
            // Three MBMU1 frames 0x0601EE91 (total voltage, 0.1 V) logged the way the receive thread logs them.
            ThreadClass.Datestartime = DateTime.Now;
            ThreadClass.CanDataBuf = new string[2, 800000];   // no frames of earlier tests
            ThreadClass.DataBufIndex = 1;
            ThreadClass.BufCount = 0;
            foreach (ushort volt in new ushort[] { 7968, 7970, 7972 })
            {
                // The voltage sits little-endian in the first two bytes: 7968 = 0x1F20 gives bytes
                // 0x20 and 0x1F, which is 796.8 V at 0.1 V per step.
                ThreadClass.savebuf(0x0601EE91, new byte[] { (byte)volt, (byte)(volt >> 8), 0, 0, 0, 0, 0, 0 }, 0, "RX");
                // 200 ms apart, so each frame gets its own timestamp.
                Thread.Sleep(200);
            }
            // With the index at 2 when savelog runs, the file name below ends in "_2".
            ThreadClass.DataBufIndex = 2;
            ThreadClass.savelog();
            string asc = PClassAll.FilePath + "\\LogFile\\" + ThreadClass.Datestartime.ToString("yy_MMdd_HHmmss") + "_2.ASC";
            Assert.True(File.Exists(asc));
            // A statistics line (16 fields, no frame) before the last frame, as trace tools write them, is passed over.
            var lines = File.ReadAllLines(asc).ToList();
            // The inserted line reuses the time field of an earlier line, so only its lack of
            // frame fields sets it apart.
            lines.Insert(lines.Count - 2, lines[lines.Count - 3].Split(' ')[0] + " Statistic: D 3 R 3 XD 0 XR 0 E 0 O 0 B 0.13%");
            File.WriteAllLines(asc, lines);

            var page = Show(new DevExpressFormCurve());
            var signals = TestKit.Get<DevExpress.XtraEditors.CheckedComboBoxEdit>(page, "checkedComboBoxEditSignName2");
            var chart = TestKit.Get<DevExpress.XtraCharts.ChartControl>(page, "chartControl1");
            dialogs.NextFile(asc);
            // The file dialog returns the trace path given above.
            Call(page, "textEditDataPath_ButtonClick", null, null);
            // Index 0 is MBMU01, the unit the frames belong to.
            TestKit.Get<ComboBox>(page, "cmbBMU2").SelectedIndex = 0;
            string totalVolt = PClassMCAN_MBMS.List_MBMUData[0].Find(m => m.Comment == "测量电压").SignName;
            signals.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().First(i => i.ToString() == totalVolt).CheckState = CheckState.Checked;
            Call(page, "checkedComboBoxEditSignName2_EditValueChanged", signals, EventArgs.Empty);
            // Starts playback.
            TestKit.Click(TestKit.Get<Control>(page, "btnPauseResume2"));

            // 7972 × 0.1 = 797.2 is the last frame, so playback got past the statistics line.
            TestKit.WaitFor(() => chart.Series[0].Points.Any(p => Math.Abs(p.Values[0] - 797.2) < 0.001));
            // At least one of the earlier frames was plotted as well.
            Assert.Contains(chart.Series[0].Points, p => Math.Abs(p.Values[0] - 796.8) < 0.001 || Math.Abs(p.Values[0] - 797.0) < 0.001);
            // The end of the file is told in a message box, answered here (left open, it keeps the test host from exiting).
            TestKit.WaitFor(() => { lock (dialogs.Messages) return dialogs.Messages.Contains("Finish playback!"); });
        }

        [Fact]
        public void HistoryPage_PicksTheFileAndTablePagesRowsShowsTheAlarmLogAndPlots()
        {
            PClassMCAN.CscNum = 3;                   // another project's counts: 3 CSCs of 3 cells
            PClassMCAN.CscVolNum_Actual = 3;
            // The database file the history page opens, inside the temp folder.
            string data = dir + "ESS_StartDate_2024-05-06 080000";
            using (var connection = new SQLiteConnection("Data Source=" + data))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    // As FormHelper makes them: CscNum * (count + 1) cell columns, one column per signal.
                    command.CommandText = "CREATE TABLE BMSnDetailVoltData ('BMSnID' INTEGER, 'Date' TEXT" +
                        string.Concat(Enumerable.Range(1, 12).Select(i => ", 'BMSn" + i.ToString("D3") + "' REAL")) + ");" +
                        "CREATE TABLE BMSSBMUData ('BMSnID' INTEGER, 'Date' TEXT, 'RackVoltage' REAL);";
                    // 12 cell columns = 3 CSCs × (3 + 1), plus a second table with a single signal
                    // column.
                    command.ExecuteNonQuery();
                    // 45 rows in each table: voltages run from 3.300 to 3.344, and SBMU rows
                    // alternate between units 1 and 2 with the value 400 + i.
                    for (int i = 0; i < 45; i++)
                    {
                        // InvariantCulture keeps the decimal separator a point whatever the
                        // current culture.
                        command.CommandText = "INSERT INTO BMSnDetailVoltData (BMSnID, Date, BMSn001) VALUES (1, '2024-05-06 08:00:00', " + (3.3 + i * 0.001).ToString(CultureInfo.InvariantCulture) + ")";
                        command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO BMSSBMUData VALUES (" + (1 + i % 2) + ", '2024-05-06 08:" + (i / 2).ToString("00") + ":00', " + (400 + i) + ")";
                        command.ExecuteNonQuery();
                    }
                }
            }
            // The alarm log as ThreadClass.saveBeforeAlarmlog appends it (WriteLine: LF under Mono).
            Directory.CreateDirectory(PClassAll.FilePath + "\\AlarmLogFile\\");
            // Two alarm lines of 13 comma-separated fields each, which the page lists as the
            // historyAlarm table.
            File.WriteAllText(PClassAll.FilePath + "\\AlarmLogFile\\historyAlarmLog.csv",
                "2024/5/6 8:00:00,SBMU1,系统过压,1,3.6,3.3,3.4,10,30,25,27,500,500\n2024/5/6 8:05:00,SBMU2,单体欠压,2,3.3,2.7,3.1,-5,28,24,26,480,490\n");

            var page = Show(new DevExpressFormHistoryData());
            var table = TestKit.Get<ComboBox>(page, "comboBoxEditProjectName");
            var grid = TestKit.Get<DataGridView>(page, "dataGridView1");
            dialogs.NextFile(data);
            // The file comes from the answered file dialog.
            Call(page, "OpenDatabasePath", null, null);
            Assert.Equal(data, TestKit.Get<Control>(page, "textEditDataPath").Text);
            // Clicking the combo lists the file's tables, followed by historyAlarm.
            TestKit.Click(table);
            Assert.Equal(new object[] { "BMSnDetailVoltData", "BMSSBMUData", "historyAlarm" }, table.Items.Cast<object>());

            Assert.Equal("BMSnDetailVoltData", table.SelectedItem);
            TestKit.Click(TestKit.Get<Control>(page, "simpleButtonSearchData"));
            var rows = (DataTable)grid.DataSource;
            // 40 rows per page, so 45 rows give 2 pages: 40 rows, then 5.
            Assert.Equal(40, rows.Rows.Count);
            // Cells 1 to CscNum * CscVolNum_Actual, as the store writes them.
            Assert.Equal(new[] { "BMSnID", "Date" }.Concat(Enumerable.Range(1, 9).Select(i => "BMSn00" + i)),
                rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal("共 2 页", TestKit.Get<Control>(page, "lblTotalpage").Text);
            TestKit.Click(TestKit.Get<Control>(page, "btnNext"));
            rows = (DataTable)grid.DataSource;
            Assert.Equal(5, rows.Rows.Count);
            // Page 2 holds rows 41 to 45; its last row, i = 44, is 3.3 + 0.044 = 3.344.
            Assert.Equal(3.344, Convert.ToDouble(rows.Rows[4]["BMSn001"]), 6);
            Assert.Equal("第 2 页", TestKit.Get<Control>(page, "lblCurPage").Text);

            table.SelectedItem = "historyAlarm";
            TestKit.Click(TestKit.Get<Control>(page, "simpleButtonSearchData"));
            rows = (DataTable)grid.DataSource;
            // The second alarm line: unit, alarm and level, after the time column.
            Assert.Equal(new object[] { "SBMU2", "单体欠压", "2" }, rows.Rows[1].ItemArray.Skip(1).Take(3));

            table.SelectedItem = "BMSSBMUData";
            var signal = TestKit.Get<ComboBox>(page, "comboBoxEditSignName");
            // The signal combo lists the columns of the selected table.
            Assert.Equal(new object[] { "BMSnID", "Date", "RackVoltage" }, signal.Items.Cast<object>());
            signal.SelectedItem = "RackVoltage";
            // Plots the rows of SBMU number 2.
            TestKit.Get<DevExpress.XtraEditors.SpinEdit>(page, "spinEditTankNo").EditValue = 2;
            TestKit.Click(TestKit.Get<Control>(page, "simpleButtonSignalPlot"));
            var chart = TestKit.Get<DevExpress.XtraCharts.ChartControl>(page, "chartControl1");
            // The chart is placed in panelControl2.
            Assert.Same(TestKit.Get<Control>(page, "panelControl2"), chart.Parent);
            // Only BMSnID 2 rows count: odd i from 1 to 43 makes 22 rows, and the first, i = 1, is
            // 401.
            Assert.Equal(22, chart.Series[0].Points.Count());
            Assert.Equal(401, chart.Series[0].Points.First().Values[0]);
        }

        [Fact]
        public void FlashPage_PickedFileIsWrittenIntoTheToolsIniFilesAndTheToolIsStarted()
        {
            // The flash page is used without a host form.
            var page = new DevExpressFormFlashDrv();
            string firmware = dir + "MBMU_V1.2.hex";
            File.WriteAllText(firmware, ":020000040800F2\r\n");
            dialogs.NextFile(firmware);
            Call(page, "textEditFilePath_ButtonClick", null, null);
            Assert.Equal(firmware, TestKit.Get<Control>(page, "textEditFilePath").Text);
            // Picking a file enables btGo.
            Assert.True(TestKit.Get<Control>(page, "btGo").Enabled);

            // btGo_Click passes Application.StartupPath + "\FlashTool\MBMU\..."; here the same folders of the test
            // output, where the build placed the tool stand-ins.
            string tool = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FlashTool", "MBMU") + "/";
            // Old logs are removed, so the wait below sees a log written by this run.
            foreach (string log in Directory.GetFiles(tool, "*.log")) File.Delete(log);
            // Passes the tool's XML configuration folder and the tool folder.
            Call(page, "openMBMUorETH", tool + "Configuration/MBMU/XML/", tool);

            string paraGroup = tool + "Configuration/MBMU/XML/ParaGroup.ini", setting = tool + "Setting.ini";
            // Group Data1 gets the picked file, with download enabled.
            Assert.Equal("1", IniFiles.IniReadValue("Data1", "downenable", "", paraGroup));
            Assert.Equal(firmware, IniFiles.IniReadValue("Data1", "file_path", "", paraGroup));
            Assert.Equal("1", IniFiles.IniReadValue("Project", "DownLoadAuto", "", setting));
            Assert.Equal(PClassAll.FilePath, IniFiles.IniReadValue("FlashLog", "logPath", "", setting));
            Assert.Equal("1", IniFiles.IniReadValue("UsbCan", "CANDevice", "", setting));   // USBCAN2, MBMU tool
            Assert.Equal("0", IniFiles.IniReadValue("UsbCan", "Baudrate", "", setting));
            Assert.Equal("0", IniFiles.IniReadValue("UsbCan", "CanIndex", "", setting));
            TestKit.WaitFor(() => Directory.GetFiles(tool, "*.log").Length > 0, 10000);              // the tool ran
            page.Dispose();
        }

        // The adapter type of CANSetup is numbered per tool: ValueCAN is "0" for the MBMU/ETH tool, "1" for the
        // SBMU/CSC tool, whose three-line SYSSetupCAN1 carries type, device number and channel.
        [Fact]
        public void FlashPage_NumbersTheAdapterTypePerTool()
        {
            // Row 1 of the project's CANSetup is switched to ValueCAN, device 1, index 1.
            using (var connection = new SQLiteConnection("Data Source=" + dir + "SystemSetUpInfo.db"))
            {
                connection.Open();
                using (var command = new SQLiteCommand("UPDATE CANSetup SET gDeviceType = 'ValueCAN', gDeviceNo = 1, gDeviceIndex = 1 WHERE gID = 1", connection))
                    command.ExecuteNonQuery();
            }
            var page = new DevExpressFormFlashDrv();
            string csc = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FlashTool", "CSC") + "/";
            Call(page, "openCSCorSBMU", csc);
            // All three lines are 1 here: the ValueCAN number for this tool, gDeviceNo 1 and
            // gDeviceIndex 1.
            Assert.Equal(new[] { "1", "1", "1" }, File.ReadAllLines(csc + "SYSSetupCAN1"));
            string eth = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FlashTool", "ETH") + "/";
            Call(page, "openMBMUorETH", eth + "Configuration/ETH/XML/", eth);
            // The MBMU/ETH tool numbers the same adapter 0.
            Assert.Equal("0", IniFiles.IniReadValue("UsbCan", "CANDevice", "", eth + "Setting.ini"));
            page.Dispose();
        }
    }
}
