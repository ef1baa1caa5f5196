using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using BranoVio.Helper;
using BranoVio.Model;
using Xunit;

namespace BranoVio.Tests
{
    // The CAN data jobs as the main window joins them (itemStartStop_Click): the receive and send loops of one
    // ThreadClass on their own threads, the store and log timer handlers, the alarm list of the refresh tick. On
    // the shipped project "Default" (1 MBMU, 2 SBMU, 2 CSC per SBMU, 4 cells and 2 temperatures per CSC,
    // BVfactor 0.001, Toffset 40), copied into a temp project folder; frames come in through the CAN stand-in's
    // CAN_STANDIN_RX file and what is sent is read back from its CAN_STANDIN_TX file.
    [Collection("CAN bus")]
    public class CoreJobsTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "corejobs" + Guid.NewGuid().ToString("N")) + "/";
        private readonly CanStandIn can;
        private readonly ThreadClass threadClass = new ThreadClass();
        private readonly List<Thread> threads = new List<Thread>();

        public CoreJobsTests()
        {
            PClassAll.Language = 0;
            PClassAll.blStoreAlarm = "true";
            PClassAll.StoreYorN = false;
            PClassAll.BVfactor = 0.001f;
            PClassAll.Toffset = 40;
            PClassAll.Threshold_CellVoltage = 0.005f;
            PClassAll.Threshold_CellTemp = 1;
            PClassEMS.ChargeGeneratorNum = 0;
            PClassMCAN.MbmuNum = 1;
            PClassMCAN.SbmuNum = 2;
            PClassMCAN.CscNum = 2;
            PClassMCAN.CscVolNum_Actual = 4;
            PClassMCAN.CscTempNum_Actual = 2;
            PClassMCAN.blStopReceiveThread = true;
            PClassMCAN.SaveFlag = false;
            PClassMCAN.WarningInfo_MBMUMaxLevel = 0;
            PClassMCAN.WarningInfo_SBMUMaxLevel = 0;
            ThreadClass.blM2SCMD1 = false;
            ThreadClass.blControlONOFF = false;
            ThreadClass.blStopHvOutput = false;
            ThreadClass.ltAlarmMessage.Clear();
            ThreadClass.ltAlarmMessageForRecord.Clear();
            ThreadClass.CanDataBufForAlarm.Clear();
            ThreadClass.CanDataBuf = new string[2, 800000];
            ThreadClass.Datestartime = DateTime.Now;
            ThreadClass.BufCount = 0;
            ThreadClass.DataBufIndex = 0;
            ThreadClass.savelogflag = false;

            // The unit arrays, sized as DevExpressFormMain.MBMS_SBMSLanVariableInstantiation sizes them.
            int cells = PClassMCAN.CscNum * PClassMCAN.CscVolNum_Actual, temps = PClassMCAN.CscNum * PClassMCAN.CscTempNum_Actual;
            PClassMCAN_SBMS.DetailVol = new double[2, cells];
            PClassMCAN_SBMS.DetailVolChanged = new bool[2, cells];
            PClassMCAN_SBMS.rowDetailVol = new double[2, cells];
            PClassMCAN_SBMS.DetailTemp = new double[2, temps];
            PClassMCAN_SBMS.DetailTempChanged = new bool[2, temps];
            PClassMCAN_SBMS.rowDetailTemp = new double[2, temps];
            PClassMCAN_SBMS.BalanceState = new ushort[2, PClassMCAN.CscNum * 4];
            PClassMCAN_SBMS.BalaenceCSCCellCBNo = new ulong[2, PClassMCAN.CscNum + 1];
            PClassMCAN_SBMS.HVState = new int[2];

            // The project folder: configuration and blank data databases, signal tables in dir + "SignalTable\"
            // (on Linux one folder name that ends in '\'), and the StoreData folder the configuration names.
            TestKit.CopyShippedProject(dir);
            File.Copy(Path.Combine(TestKit.Shipped, "ALDETOR_ESS_Data.db"), dir + "ALDETOR_ESS_Data.db");
            Directory.CreateDirectory(dir + "StoreData/");
            using (var connection = new SQLiteConnection("Data Source=" + dir + "SystemSetUpInfo.db"))
            {
                connection.Open();
                var update = new SQLiteCommand("update SysSetupInfo set StoreDataPath = @path where CurrentDefultItem = 1", connection);
                update.Parameters.AddWithValue("@path", dir + "StoreData/");
                update.ExecuteNonQuery();
            }
            PClassAll.source_Config_Address = dir;
            PClassAll.FilePath = dir + "StoreData/";

            PClassMCAN_MBMS.List_MBMUData = new List<CanSigModel>[1];
            PClassMCAN_MBMS.List_MBMUAlarm = new List<CanSigModel>[1];
            PClassMCAN_SBMS.List_SBMUData = new List<CanSigModel>[2];
            PClassMCAN_SBMS.List_SBMUAlarm = new List<CanSigModel>[2];
            PClassMCAN_SBMS.CoolingModelList_SBMU = new List<CanSigModel>[2];
            PClassMCAN_SBMS.CoolingModelList_DCDC = new List<CanSigModel>[2];
            PClassMCAN_SBMS.CoolingModelList_Alarm = new List<CanSigModel>[2];
            PClassMCAN_MBMS.CoolingModelList_MBMU = new List<CanSigModel>[1];
            PClassMCAN_MBMS.PcsInfoModelList_MBMU = new List<CanSigModel>[1];
            new FormHelper().ReadCanSignals();

            can = new CanStandIn();
        }

        public void Dispose()
        {
            PClassMCAN.DataReceiveThreadBoControl = false;
            PClassMCAN.SendDataThreadBoControl = false;
            foreach (Thread t in threads)
                t.Join(5000);
            ThreadClass.blM2SCMD1 = false;
            ThreadClass.blControlONOFF = false;
            PClassMCAN.SaveFlag = false;
            PClassAll.StoreYorN = false;
            ThreadClass.ltAlarmMessage.Clear();
            ThreadClass.ltAlarmMessageForRecord.Clear();
            ThreadClass.CanDataBufForAlarm.Clear();
            can.Dispose();
            SQLiteConnection.ClearAllPools();
            Thread.Sleep(200);                       // StoreDataInit's file clean-up thread
            Directory.Delete(dir, true);
        }

        // As itemStartStop_Click starts the receive and send threads.
        private void StartReceive()
        {
            var t = new Thread(new ThreadStart(threadClass.ReceiveDataThread)) { Priority = ThreadPriority.Highest, IsBackground = true };
            PClassMCAN.DataReceiveThreadBoControl = true;
            t.Start();
            threads.Add(t);
        }

        private void StartSend()
        {
            var t = new Thread(new ThreadStart(threadClass.SendDataThread)) { IsBackground = true };
            PClassMCAN.SendDataThreadBoControl = true;
            t.Start();
            threads.Add(t);
        }

        private void Feed(params string[] frames)
        {
            File.AppendAllText(can.Rx, string.Join("\n", frames) + "\n");
        }

        private static string Value(List<CanSigModel> list, string comment)
        {
            return list.Find(m => m.Comment == comment).Value;
        }

        // The MBMU fault frame 0x0701EE91 with faults 1 (系统过压) and 3 (充电过流) in the 9-bit slots at bits 8 and
        // 17, then the level-0 frame of the same ID that makes them current; SBMU2's 0x0701FF42 likewise with
        // fault 2 (单体欠压).
        private static readonly string[] AlarmFrames =
        {
            "0701EE91 01 01 06 00 00 00 00 00", "0701EE91 00 00 00 00 00 00 00 00",
            "0701FF42 01 02 00 00 00 00 00 00", "0701FF42 00 00 00 00 00 00 00 00",
        };

        private static bool AlarmsDecoded()
        {
            return Value(PClassMCAN_MBMS.List_MBMUAlarm[0], "充电过流") == "1" && Value(PClassMCAN_SBMS.List_SBMUAlarm[1], "单体欠压") == "1";
        }

        [Fact]
        public void ReceiveThread_DecodesSignalsCellVoltagesTemperaturesAndBalance()
        {
            StartReceive();
            Feed("0601EE91 00 1E 7D 7D 3C 62 00 05",      // MBMU_Sys1: 7680 × 0.1 V, 32125 × 0.1 - 3200 A, SOC 60
                 "0F11EE41 01 00 E4 0C E5 0C E6 0C",      // SBMU1 CSC 1, cells 1-3: 3300, 3301, 3302 mV
                 "0F12EE42 02 00 41 42 FF FF FF FF",      // SBMU2 CSC 2: 65 - 40, 66 - 40 °C (the rest is past the CSC)
                 "0F13EE41 02 05 00 08 00 00 00 00");     // SBMU1 CSC 2: balance words 0x0005, 0x0008
            TestKit.WaitFor(() => PClassMCAN_SBMS.BalanceState[0, 5] == 8, pump: false);

            Assert.Equal("768", Value(PClassMCAN_MBMS.List_MBMUData[0], "测量电压"));
            Assert.Equal("12.5", Value(PClassMCAN_MBMS.List_MBMUData[0], "电流"));
            Assert.Equal("60", Value(PClassMCAN_MBMS.List_MBMUData[0], "显示SOC"));
            Assert.Equal(new[] { 3.3, 3.301, 3.302, 0 }, Enumerable.Range(0, 4).Select(i => PClassMCAN_SBMS.DetailVol[0, i]));
            Assert.Equal(3300, PClassMCAN_SBMS.rowDetailVol[0, 0]);
            Assert.Equal(new double[] { 0, 0, 25, 26 }, Enumerable.Range(0, 4).Select(i => PClassMCAN_SBMS.DetailTemp[1, i]));
            Assert.Equal(new ushort[] { 0, 0, 0, 0, 5, 8, 0, 0 }, Enumerable.Range(0, 8).Select(i => PClassMCAN_SBMS.BalanceState[0, i]));
        }

        [Fact]
        public void ReceiveThread_DecodesMbmuAndSbmuAlarmFrames()
        {
            StartReceive();
            Feed(AlarmFrames);
            TestKit.WaitFor(AlarmsDecoded, pump: false);

            Assert.Equal(new[] { "1", "0", "1" }, new[] { "系统过压", "系统欠压", "充电过流" }.Select(c => Value(PClassMCAN_MBMS.List_MBMUAlarm[0], c)));
            Assert.Equal("0", Value(PClassMCAN_SBMS.List_SBMUAlarm[1], "单体过压"));

            // A level-0 frame alone clears the unit's alarms.
            Feed("0701EE91 00 00 00 00 00 00 00 00");
            TestKit.WaitFor(() => Value(PClassMCAN_MBMS.List_MBMUAlarm[0], "系统过压") == "0", pump: false);
            Assert.Equal("0", Value(PClassMCAN_MBMS.List_MBMUAlarm[0], "充电过流"));
        }

        [Fact]
        public void GetAllMaxLevelWarningInfo_ListsTheDecodedAlarmsPerUnit()
        {
            StartReceive();
            Feed(AlarmFrames);
            TestKit.WaitFor(AlarmsDecoded, pump: false);

            Assert.Equal(1, PClassMCAN.GetAllMaxLevelWarningInfo());
            Assert.Equal(new[] { "MBMU1-系统过压-1", "MBMU1-充电过流-1", "SBMU2-单体欠压-1" },
                ThreadClass.ltAlarmMessage.Select(m => m.bmuType + "-" + m.alarmName + "-" + m.alarmLevel));
            PClassMCAN.GetAllMaxLevelWarningInfo();                          // the next refresh: one record per alarm
            Assert.Equal(3, ThreadClass.ltAlarmMessageForRecord.Count);
        }

        // The control page arms the status frame 0x117F91 and the ON/OFF frame 0x1107AAEE; while a 0x117F91 frame
        // was seen less than a second ago the ON/OFF frame is repeated, otherwise the status frame.
        [Fact]
        public void SendThread_SendsTheStatusFrameThenTheOnOffFrameAfterA117F91Frame()
        {
            ThreadClass.TxBufControlStatue[0].Init();
            ThreadClass.TxBufControlStatue[0].ExternFlag = 1;
            ThreadClass.TxBufControlStatue[0].DataLen = 8;
            ThreadClass.TxBufControlStatue[0].ID = 0x117F91;
            ThreadClass.TxBufControlStatue[0].Data[0] = 0x05;
            ThreadClass.TxBufControlONOFF[0].Init();
            ThreadClass.TxBufControlONOFF[0].ExternFlag = 1;
            ThreadClass.TxBufControlONOFF[0].DataLen = 8;
            ThreadClass.TxBufControlONOFF[0].ID = 0x1107AAEE;
            ThreadClass.TxBufControlONOFF[0].Data[0] = 0x02;
            ThreadClass.TxBufControlONOFF[0].Data[1] = 0x02;
            ThreadClass.TxBufControlONOFF[0].Data[2] = 0x01;
            ThreadClass.dtRecordM2SCMD1 = DateTime.MinValue;
            ThreadClass.blControlONOFF = true;
            ThreadClass.blM2SCMD1 = true;
            StartReceive();
            StartSend();

            const string status = "117F91 05 00 00 00 00 00 00 00", onOff = "1107AAEE 02 02 01 00 00 00 00 00";
            TestKit.WaitFor(() => can.Sent().Count(l => l == status) >= 3, pump: false);
            Assert.DoesNotContain(onOff, can.Sent());

            can.TakeSent();
            Feed("117F91 01 00 00 00 00 00 00 00");
            TestKit.WaitFor(() => can.Sent().Count(l => l == onOff) >= 2, pump: false);
            Thread.Sleep(1500);
            string[] sent = can.Sent();
            Assert.InRange(sent.Count(l => l == onOff), 3, 7);             // every 200 ms for one second
            Assert.Equal(status, sent.Last());                              // then the status frame again
        }

        // Start with storing on (StoreDataInit reads StoreDataYesNo 1 and makes today's data file from the blank
        // database), frames received, one DataStoreTimer tick and one DataLogTimer tick; the stop path's
        // DataBufIndex++ and savelog; the alarm traces of the refresh tick.
        [Fact]
        public void Store_WritesTheDataRowsTheAscLogAndTheAlarmTraces()
        {
            // An earlier day's data file stays while the store path's drive has room (the start's housekeeping).
            string earlier = dir + "StoreData/ESSData_StartDate_" + DateTime.Now.AddDays(-13).ToString("yyyy-MM-dd") + ".db";
            File.WriteAllText(earlier, "");
            File.SetLastWriteTime(earlier, DateTime.Now.AddDays(-13));
            Assert.True(threadClass.StoreDataInit());
            Thread.Sleep(1000);
            Assert.True(File.Exists(earlier));
            Assert.True(PClassAll.StoreYorN);
            Assert.StartsWith("ESSData_StartDate_" + DateTime.Now.ToString("yyyy-MM-dd"), PClassAll.FileName);
            string data = PClassAll.FilePath + PClassAll.FileName;
            Assert.True(File.Exists(data));
            new FormHelper().ReadCanSignals();       // the signal tables' tables in the new file, as on a new day
            PClassAll.blStoreAlarm = "true";
            ThreadClass.Datestartime = DateTime.Now;
            PClassAll.StartTime = DateTime.Now;
            PClassMCAN.SaveFlag = true;
            DevExpressFormMain.LogDataTimer = new System.Timers.Timer { Interval = 500, Enabled = true };

            StartReceive();
            Feed("0601EE91 00 1E 7D 7D 3C 62 00 05", "0F11EE41 01 00 E4 0C E5 0C E6 0C");
            Feed(AlarmFrames);
            TestKit.WaitFor(AlarmsDecoded, pump: false);
            PClassMCAN.allMaxLevelWarningCount = PClassMCAN.GetAllMaxLevelWarningInfo();
            threadClass.DataStoreTimer(null, null);
            threadClass.DataLogTimer(null, null);
            DevExpressFormMain.LogDataTimer.Dispose();

            using (var connection = new SQLiteConnection("Data Source=" + data))
            {
                connection.Open();
                var mbmu = new DataTable();
                new SQLiteDataAdapter("select * from BMSMBMUData", connection).Fill(mbmu);
                string totalVolt = PClassMCAN_MBMS.List_MBMUData[0].Find(m => m.Comment == "测量电压").Comment_EN;
                Assert.Equal("768", Convert.ToString(Assert.Single(mbmu.Rows.Cast<DataRow>())[totalVolt]));
                var volts = new DataTable();
                new SQLiteDataAdapter("select * from BMSnDetailVoltData order by BMSnID", connection).Fill(volts);
                Assert.Equal(2, volts.Rows.Count);
                Assert.Equal(3.301, Convert.ToDouble(volts.Rows[0]["BMSn002"]), 6);
                Assert.Equal(0, Convert.ToDouble(volts.Rows[1]["BMSn001"]), 6);
                Assert.Equal(2L, new SQLiteCommand("select count(*) from BMSnDetailTempData", connection).ExecuteScalar());
                Assert.Equal(1L, new SQLiteCommand("select count(*) from BMSMBMUAlarm", connection).ExecuteScalar());
            }

            ThreadClass.DataBufIndex++;
            ThreadClass.savelog();
            string asc = PClassAll.FilePath + "\\LogFile\\" + ThreadClass.Datestartime.ToString("yy_MMdd_HHmmss") + "_1.ASC";
            string[] log = File.ReadAllLines(asc);
            Assert.Equal("base hex no timestamps absolute", log[1]);
            Assert.EndsWith(" 1 601EE91x Rx d 8 00 1E 7D 7D 3C 62 00 05", log[2]);
            Assert.EndsWith(" 1 F11EE41x Rx d 8 01 00 E4 0C E5 0C E6 0C", log[3]);
            Assert.Equal(2 + 2 + AlarmFrames.Length + 1, log.Length);
            Assert.Equal("End Triggerblock", log.Last());

            CanDataModel alarm = ThreadClass.ltAlarmMessageForRecord[0];
            Assert.True(ThreadClass.saveBeforeAlarmlog(alarm));
            Assert.True(ThreadClass.saveAfterAlarmlog(alarm));
            string trace = PClassAll.FilePath + "\\AlarmLogFile\\" + "MBMU1_系统过压_1-" + alarm.alarmStartTime.ToString("yyMMdd_HHmmss") + ".asc";
            string[] lines = File.ReadAllLines(trace);
            Assert.StartsWith("date ", lines[0]);
            Assert.Equal(2 + 2 * 6 + 1, lines.Length);                      // header, the 6 frames twice, end
            Assert.Equal("End Triggerblock\t", lines.Last());
            string history = Assert.Single(File.ReadAllLines(PClassAll.FilePath + "\\AlarmLogFile\\" + "historyAlarmLog" + ".csv"));
            Assert.StartsWith(alarm.alarmStartTime + ",MBMU1,系统过压,1,", history);
        }
    }
}
