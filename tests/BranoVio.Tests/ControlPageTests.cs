/*
 * Tests the control page by driving it the way a user would, through its buttons and boxes. Each
 * test checks the CAN frames a job puts on the bus as hex text lines and fills in replies through
 * the shared static classes the page reads. The page reads its unit counts and signal lists from
 * those static classes, so the constructor sets them first and only then builds the page. The
 * page's DisplayData is called by hand to stand in for the periodic refresh. Replies that must
 * arrive while a click is still blocking the UI thread come from helper threads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BranoVio.Model;
using BranoVio.PublicValue;
using CANBus;
using Xunit;

namespace BranoVio.Tests
{
    // The control page as the main window shows it (not top level, inside a panel), with two units on the
    // CAN stand-in: each job is clicked through its button (the Click event the designer wires), the frames
    // are read back from the CAN_STANDIN_TX file and the replies are put where the receive thread puts them.
    [Collection("CAN bus")]
    public class ControlPageTests : IDisposable
    {
        /// <summary>
        /// Collects the frames the page sends; Sent() is compared with the expected hex lines.
        /// </summary>
        private readonly CanStandIn can;
        private readonly DevExpressMonitor_Page_CtrCmd page;
        private readonly Form host = new Form();
        /// <summary>
        /// The answerer keeps the text of each dialog in Messages, which the message checks below
        /// read under a lock.
        /// </summary>
        private readonly DialogAnswerer dialogs = new DialogAnswerer(DialogResult.Yes);
        private readonly List<string> messages;

        public ControlPageTests()
        {
            // Every static the page reads is set before the page is created, with two units
            // (SbmuNum 2) and arrays of length 2 to match, so an earlier test's values cannot leak
            // in.
            can = new CanStandIn();
            PClassAll.Language = 0;
            PClassMCAN.SbmuNum = 2;
            PClassMCAN.CscNum = 3;
            PClassMCAN.CscVolNum_Actual = 4;
            PClassMCAN_SBMS.SBMU_DebugData = new PClassMCAN_SBMS.DebugData[2];
            PClassMCAN_SBMS.KBValueSBMS = new PClassMCAN_SBMS.KBValue[2];
            PClassMCAN_SBMS.CscCodeResults = new PClassMCAN_SBMS.CSCCodeResult[2];
            PClassMCAN_SBMS.HVState = new int[2];
            PClassMCAN_SBMS.List_SBMUData = new[] { Relays("1", "1"), Relays("1", "1") };
            PClassMCAN_SBMS.CoolingModelList_DCDC = new[] { Signals("输出电压", "12.5"), Signals("输出电压", "13.0") };
            PClassMCAN_SBMS.CoolingModelList_Alarm = new[] { Signals("过温告警", "0"), Signals("过温告警", "0") };
            // The HV flag and command byte start cleared, because the HV test asserts that its
            // clicks change them.
            ThreadClass.blStopHvOutput = false;
            ThreadClass.HVOutputCommandData = 0;
            messages = dialogs.Messages;

            page = new DevExpressMonitor_Page_CtrCmd();
            TestKit.Host(page, host);
            // Frames the page sends while it is being set up would otherwise appear at the front
            // of each test's Sent() list.
            can.TakeSent();
        }

        public void Dispose()
        {
            PClassAll.Language = 0;
            dialogs.Dispose();
            host.Dispose();
            can.Dispose();
        }

        /// <summary>
        /// Four relay signals for one unit; only the first two values vary, and the lamp test
        /// switches them.
        /// </summary>
        private static List<CanSigModel> Relays(string pos, string neg)
        {
            return new List<CanSigModel>
            {
                new CanSigModel { Comment = "主正继电器状态", Value = pos },
                new CanSigModel { Comment = "主负继电器状态", Value = neg },
                new CanSigModel { Comment = "风扇控制继电器状态", Value = "0" },
                new CanSigModel { Comment = "加热继电器状态", Value = "1" },
            };
        }

        /// <summary>
        /// One signal with the same text in both languages, stamped with the current time, for the
        /// DCDC and alarm lists.
        /// </summary>
        private static List<CanSigModel> Signals(string comment, string value)
        {
            return new List<CanSigModel> { new CanSigModel { Comment = comment, Comment_EN = comment, Value = value, ShowValue = value, dtNowTime = DateTime.Now } };
        }

        // Every message box is answered Yes (or OK) and its text kept.
        private T Field<T>(string name) => TestKit.Get<T>(page, name);

        private void Click(string button) => TestKit.Click(Field<Control>(button));

        /// <summary>
        /// The unlock frame that comes before each unit command; addr is the unit byte as the test
        /// expects it, such as "41" or "FF".
        /// </summary>
        private static string Unlock(string id, string addr) => id + " " + addr + " 02 66 12 34 43 21 00";

        [Fact]
        public void RelayLampsFollowTheDecodedRelaySignals()
        {
            // With both relays at "1" on both units, each lamp shows state 1.
            page.DisplayData();
            Assert.Equal(1, Field<DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent>("stateIndicatorComponent1").StateIndex);
            Assert.Equal(1, Field<DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent>("stateIndicatorComponent2").StateIndex);
            // Setting the second unit's negative relay to "0" moves lamp 1 to state 3 while the
            // unit combo is at its default. Choosing index 1 in the combo brings the lamp back to
            // state 1.
            PClassMCAN_SBMS.List_SBMUData[1] = Relays("1", "0");
            page.DisplayData();
            Assert.Equal(3, Field<DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent>("stateIndicatorComponent1").StateIndex);
            Field<ComboBox>("comboBoxEditTankNo").SelectedIndex = 1;
            page.DisplayData();
            Assert.Equal(1, Field<DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent>("stateIndicatorComponent1").StateIndex);
        }

        [Fact]
        public void HvOnArmsTheCyclicFrameForTheUnitAndStopEndsIt()
        {
            // Index 2 in the unit combo gives the cyclic HV frame id 0x117F91.
            Field<ComboBox>("comboBoxEditTankNo").SelectedIndex = 2;
            Click("simpleButton1HVON");
            Assert.True(ThreadClass.blStopHvOutput);
            Assert.Equal(0x117F91u, ThreadClass.HVOutputCommand[0].ID);
            // The cyclic frame is sent once by hand here, so its data byte 04 can be read from the
            // TX file.
            ThreadClass.getTransmitStatue(ThreadClass.HVOutputCommand, 0, 1);
            Assert.Equal(new[] { "117F91 04 00 00 00 00 00 00 00" }, can.Sent());
            // HV OFF leaves the frame armed but zeroes all eight data bytes. STOP then clears the
            // flag that keeps it cyclic.
            Click("simpleButtonHVOFF");
            Assert.Equal(new byte[8], ThreadClass.HVOutputCommand[0].Data);
            Click("simpleButtonHVSTOP");
            Assert.False(ThreadClass.blStopHvOutput);
        }

        [Fact]
        public void FanAndHeaterCommandsGoToTheRackWithCrc()
        {
            Field<ComboBox>("comboBoxEditTankNo").SelectedIndex = 1;
            Click("simpleButtonFanON");
            Click("simpleButtonHeatOFF");
            // Byte 0 of each frame is the CRC-8 over the id's low 16 bits and data bytes 1 to 7.
            // The zero placed at index 0 does not take part, so the expected value can be built
            // this way.
            byte fan = CRC8.Crc8_ComputeCrc(0x1127FEE, new byte[] { 0, 0, 0x40, 0, 0, 0, 0, 0x41 }, 1, 7);
            byte heat = CRC8.Crc8_ComputeCrc(0x1127FEE, new byte[] { 0, 0, 0x20, 0, 0, 0, 0, 0x41 }, 1, 7);
            // Each command goes out three times in a row: three fan frames, then three heater
            // frames.
            Assert.Equal(Enumerable.Repeat("1127FEE " + fan.ToString("X2") + " 00 40 00 00 00 00 41", 3)
                .Concat(Enumerable.Repeat("1127FEE " + heat.ToString("X2") + " 00 20 00 00 00 00 41", 3)), can.Sent());
        }

        [Fact]
        public void ForcedControlOnOffAndExitFillTheCyclicBuffers()
        {
            Field<ComboBox>("comboBoxEditTankNo").SelectedIndex = 2;
            Field<ComboBox>("cmbControlMode").SelectedIndex = 1;
            // With unit index 2 and mode index 1, ON fills the on/off buffer and sets byte 0 of
            // the status buffer to 0x04. It also raises both cyclic flags.
            Click("simpleButtonControlON");
            Assert.Equal(new byte[] { 2, 2, 2, 0x42, 1, 0, 0, 0 }, ThreadClass.TxBufControlONOFF[0].Data);
            Assert.Equal(0x04, ThreadClass.TxBufControlStatue[0].Data[0]);
            Assert.True(ThreadClass.blControlONOFF && ThreadClass.blM2SCMD1);
            Click("simpleButtonControlOFF");
            Assert.Equal(0x11078EEEu, ThreadClass.TxBufControlONOFF[0].ID);
            // The exit button clears both flags, so no buffer stays cyclic.
            Click("simpleButton3");
            Assert.False(ThreadClass.blControlONOFF || ThreadClass.blM2SCMD1);
        }

        [Fact]
        public void CscCodingSendsTheCommandAndShowsTheResult()
        {
            Field<ComboBox>("comboBoxEditTankNo").SelectedIndex = 1;
            Click("btnCSCAddressSet");
            // A unit job is three frames: unlock, the command, then the frame with 02 55. With
            // unit index 1 the unit byte is 41.
            Assert.Equal(new[] { Unlock("11017FEE", "41"), "11017FEE 41 02 01 00 00 00 00 00", "11017FEE 41 02 55 00 00 00 00 00" }, can.Sent());
            // The reported fault code 2 and CSC number 5 appear in the text only once
            // CSCCodeFrameReceive is set and the page refreshes.
            PClassMCAN_SBMS.CscCodeResults[0].CSCFaultCode = 2;
            PClassMCAN_SBMS.CscCodeResults[0].CSCFaultNo = 5;
            PClassAll.CSCCodeFrameReceive = true;
            page.DisplayData();
            Assert.Equal("CSC Coding failed：故障码2，CSC编号5", Field<TextBox>("textBox1").Text);
        }

        [Fact]
        public void SbmuMbmuAndTmsAddressesAreSet()
        {
            Field<ComboBox>("comboBoxEditTankNo").SelectedIndex = 2;
            Click("btnSBMUAddressSet");
            Field<DevExpress.XtraEditors.SpinEdit>("textEditMBMUAddress").Value = 7;
            Click("btnMBMUSet");
            Field<DevExpress.XtraEditors.SpinEdit>("textEditTMSAddress").Value = 2;
            Click("simpleButton2");
            var expected = new List<string> { Unlock("11017FEE", "FF"), "11017FEE FF 02 03 42 00 00 00 00", "11017FEE FF 02 55 00 00 00 00 00" };
            // The MBMU and TMS jobs each send an unlock on 1101AAEE, then five copies of the
            // command, then one 02 55 frame. The spin values go into byte 3, so 7 gives 0B 07 and
            // 2 gives 0C 02.
            foreach (string code in new[] { "0B 07", "0C 02" })
            {
                expected.Add("1101AAEE 02 66 12 34 43 21 00 00");
                expected.AddRange(Enumerable.Repeat("1101AAEE 02 " + code + " 00 00 00 00 00", 5));
                expected.Add("1101AAEE 02 55 00 00 00 00 00 00");
            }
            Assert.Equal(expected, can.Sent());
            // The result box reads Succeed only when both the response and success flags are set.
            PClassMCAN_MBMS.TMS_Response = true;
            PClassMCAN_MBMS.TMS_Succeed = true;
            page.DisplayData();
            Assert.Equal("Succeed", Field<TextBox>("tbTMSAddress").Text);
        }

        [Fact]
        public void OneKeyEncodingSendsTenRequestsAndShowsTheResult()
        {
            Click("simpleButtonOneKeyEncoding");
            // The encoding count of 10 is set only after a pause, while the page is already
            // waiting. The text box is then polled for up to 15 seconds.
            Thread.Sleep(1500);
            PClassMCAN_MBMS.sbmuOneKeyEncoding = 10;
            TestKit.WaitFor(() => Field<TextBox>("textBoxOneKeyEncoding").Text != "", 15000);
            Assert.Equal("编码成功！", Field<TextBox>("textBoxOneKeyEncoding").Text);
            // Ten identical requests are sent, one for each count reached.
            Assert.Equal(Enumerable.Repeat("11067FEE 01 00 00 00 00 00 00 00", 10), can.Sent());
        }

        [Fact]
        public void MacSetSendsTheSixBytesAndChecksTheReadBack()
        {
            string[] boxes = { "textEditMAC1", "textEditMAC2", "textEditMAC3", "textEditMAC4", "textEditMAC5", "textEditMAC6" };
            for (int i = 0; i < 6; i++)
                Field<Control>(boxes[i]).Text = (10 * (i + 1)).ToString();
            // The click blocks the UI thread, so the readback must come from another thread. That
            // thread polls the TX file every 10 ms for up to 3 s until the 02 55 frame appears,
            // then sets the MAC the page reads back.
            var feeder = new Thread(() =>
            {
                for (int i = 0; i < 300 && !File.ReadAllText(can.Tx).Contains("1101AAEE 02 55"); i++)
                    Thread.Sleep(10);
                // These six bytes match the boxes, which hold 10 to 60, so the page reports
                // success.
                PClassMCAN_MBMS.MacAdress = new byte[] { 10, 20, 30, 40, 50, 60 };
            });
            feeder.Start();
            Click("simpleButtonMACSet");
            // Each box value goes out as one byte: 10, 20, 30, 40, 50 and 60 are 0A, 14, 1E, 28,
            // 32 and 3C.
            Assert.Contains("1101AAEE 02 0D 0A 14 1E 28 32 3C", can.Sent());
            TestKit.WaitFor(() => { lock (messages) return messages.Contains("MAC设置成功！"); });
        }

        [Fact]
        public void MacBoxesTakeDigitsOnly()
        {
            // The key filter is private and is reached by reflection; Handled set to true means
            // the key is refused.
            var number = typeof(DevExpressMonitor_Page_CtrCmd).GetMethod("number", BindingFlags.Instance | BindingFlags.NonPublic);
            var letter = new KeyPressEventArgs('a');
            var digit = new KeyPressEventArgs('7');
            number.Invoke(page, new object[] { null, letter });
            number.Invoke(page, new object[] { null, digit });
            Assert.True(letter.Handled);
            Assert.False(digit.Handled);
        }

        [Fact]
        public void ReadMbmuTimeShowsTheDecodedClock()
        {
            // A two-digit year of 24 is shown as 2024, and each field is padded to two digits.
            PClassMCAN_MBMS.RTC_Year = 24; PClassMCAN_MBMS.RTC_Month = 3; PClassMCAN_MBMS.RTC_Day = 9;
            PClassMCAN_MBMS.RTC_Hour = 8; PClassMCAN_MBMS.RTC_Min = 5; PClassMCAN_MBMS.RTC_Sec = 1;
            Click("butReadMBMUTime");
            Assert.Equal("2024-03-09 08:05:01", Field<TextBox>("textBoxMBMUTime").Text);
        }

        [Fact]
        public void SocSohGainAdjustAndExitDebugAreSentToTheUnit()
        {
            Field<ComboBox>("comboBoxEditTankNo").SelectedIndex = 1;
            Field<DevExpress.XtraEditors.SpinEdit>("textEditMaxSOC").Value = 95;
            Field<DevExpress.XtraEditors.SpinEdit>("textEditSOH").Value = 90;
            Field<DevExpress.XtraEditors.SpinEdit>("textEditVoltageAmp").Value = 3;
            Click("btnSetMaxSOC");
            Click("btnSetSOH");
            Click("btnSetVoltageAmp");
            Click("btnVoltageAdjust");
            Click("btnExitDebug");
            string[] sent = can.Sent();
            // Jobs are sent as groups of three, so positions 1, 4, 7 and 10 hold the four
            // commands. 95 goes out as 5F and 90 as 5A. The voltage adjust command carries no
            // value.
            Assert.Equal(new[] { "11017FEE 41 02 04 01 5F 00 00 00", "11017FEE 41 02 06 5A 00 00 00 00", "11017FEE 41 02 07 03 00 00 00 00",
                "11017FEE 41 02 05 00 00 00 00 00" }, sent.Where((l, i) => i % 3 == 1 && i < 12));
            // Exit debug sends three 02 55 frames and no unlock, so it makes up the whole tail
            // after the first twelve frames.
            Assert.Equal(Enumerable.Repeat("11017FEE 41 02 55 00 00 00 00 00", 3), sent.Skip(12));
            // One unit reports result 1 and the other 0, giving a message with one success and one
            // failure. The message comes from a refresh, so the check polls for it.
            PClassMCAN_SBMS.KBValueSBMS[0].Vol_Adjust_Result = 1;
            PClassMCAN_SBMS.KBValueSBMS[1].Vol_Adjust_Result = 0;
            page.DisplayData();
            TestKit.WaitFor(() => { lock (messages) return messages.Contains("电压校准:1 个柜成功，1 个柜失败"); });
        }

        [Fact]
        public void BalanceStartAutoVoltageAndExitSendTheBalanceCommand()
        {
            Field<ComboBox>("comboBoxEditTankNo").SelectedIndex = 2;
            Field<DevExpress.XtraEditors.ComboBoxEdit>("comboBoxEditCSCNo").SelectedIndex = 1;
            Field<DevExpress.XtraEditors.ComboBoxEdit>("comboBoxEditCellNo").SelectedIndex = 3;
            Field<DevExpress.XtraEditors.ComboBoxEdit>("comboBoxEditBalanceStyle").SelectedIndex = 1;
            Field<Control>("textEditBalanceTime").Text = "30";
            Field<Control>("textEditTargetVoltage").Text = "3300";
            Click("btnBalanceStart");
            Click("btnBalanceAutoStart");
            Click("btnBalanceBaseOnVoltage");
            Click("btnBalanceExit");
            // Balance jobs are unlock and command pairs. The unit byte is 42 here, and the CSC,
            // cell and style indices 1, 3 and 1 go out as 02, 04 and 02. The time 30 is 1E, and
            // 3300 is 0x0CE4, sent low byte first as E4 0C.
            Assert.Equal(new[] { "11017FEE 42 02 02 01 02 04 02 1E", "11017FEE 42 02 02 02 00 00 00 00", "11017FEE 42 02 02 03 E4 0C 00 00",
                "11017FEE 42 02 02 00 00 00 00 00" }, can.Sent().Where((l, i) => i % 2 == 1));
            Assert.All(can.Sent().Where((l, i) => i % 2 == 0), l => Assert.Equal(Unlock("11017FEE", "42"), l));
            // Starting forced balance asks for confirmation first; that question is the first
            // dialog text.
            lock (messages) Assert.Equal("是否开启强制均衡？", messages[0]);
        }

        [Fact]
        public void FaultClearCoolModeInsulationMbmuFanAndPortForce()
        {
            Field<ComboBox>("comboBoxEditTankNo").SelectedIndex = 0;
            Click("btClearCabinetFault");
            Click("btClearSystemFault");
            Click("btCoolModeON");
            Click("simpleButtonInsulationOFF");
            Click("simpleButtonMBMUFanON");
            Click("simpleButtonMBMUFanOFF");
            Field<ComboBox>("comboBoxBMU").SelectedIndex = 0;
            Field<ComboBox>("comboBoxPort").SelectedIndex = 3;
            Field<ComboBox>("comboBoxType").SelectedIndex = 1;
            Click("simpleButton1");
            var sent = can.Sent().ToList();
            // Each job is recognised by how often its frame occurs, rather than by position: five
            // copies on each of the two 127F9x ids, three on 1101AAEE and three CRC frames on
            // 1127FEE.
            Assert.Equal(5, sent.Count(l => l == "127F91 00 00 FF 00 00 00 00 00"));
            Assert.Equal(5, sent.Count(l => l == "127F92 00 00 FF 00 00 00 00 00"));
            Assert.Equal(3, sent.Count(l => l == "1101AAEE 02 04 FF 00 00 00 00 00"));
            Assert.Equal(3, sent.Count(l => l.StartsWith("1127FEE ") && l.EndsWith(" 00 00 01 00 00 00 FE")));
            // The three insulation and MBMU fan frames carry a CRC byte at the front, so only
            // their id and fixed tail are matched.
            Assert.Contains(sent, l => l.StartsWith("11AAEE ") && l.EndsWith(" 00 00 20 00 00 00 00"));
            Assert.Contains(sent, l => l.StartsWith("11AAEE ") && l.EndsWith(" 00 40 00 00 00 00 00"));
            Assert.Contains(sent, l => l.StartsWith("11AAEE ") && l.EndsWith(" 00 80 00 00 00 00 00"));
            // The port-force command is the second-to-last frame because its 02 55 frame follows
            // it. Port index 3 and type index 1 go out as 03 01.
            Assert.Equal("1101AAEE 02 06 03 01 00 00 00 00", sent[sent.Count - 2]);

            // With the English port names the same ports get the same codes, for the MBMU and for a rack's SBMU.
            PClassAll.Language = 1;
            // Moving the BMU choice away and back raises its change event under Language 1 before
            // a port is picked again.
            Field<ComboBox>("comboBoxBMU").SelectedIndex = 1;
            Field<ComboBox>("comboBoxBMU").SelectedIndex = 0;
            Field<ComboBox>("comboBoxPort").SelectedIndex = 3;
            // The check below reads index 1 of Sent(), which lines up with this click only if the
            // earlier frames are taken first.
            can.TakeSent();
            Click("simpleButton1");
            Assert.Equal("1101AAEE 02 06 03 01 00 00 00 00", can.Sent()[1]);
            Field<ComboBox>("comboBoxBMU").SelectedIndex = 1;
            // For a rack's SBMU the command goes to 11017FEE with unit byte FF, and port index 10
            // gives 0F FD 01.
            Field<ComboBox>("comboBoxPort").SelectedIndex = 10;
            can.TakeSent();
            Click("simpleButton1");
            Assert.Equal("11017FEE FF 02 0F FD 01 00 00 00", can.Sent()[1]);
        }

        [Fact]
        public void DebugReadsGoToTheChosenUnitAndItsReplyIsShown()
        {
            Field<ComboBox>("comboBoxEditTankNo2").SelectedIndex = 1;
            Click("btnReadRelayInsideVoltage");
            // Debug reads use the second unit combo; index 1 gives unit byte 42. Their frames
            // carry 01 where unit jobs carry 02.
            Assert.Equal(new[] { "11017FEE 42 01 66 12 34 43 21 00", "11017FEE 42 01 0A 00 00 00 00 00" }, can.Sent());
            PClassMCAN_SBMS.SBMU_DebugData[1].RelayInsideVoltage = 12.5;
            // A reply is shown only after DebugDataReceiveFlag is set and the page refreshes, so
            // each read sets the flag again.
            PClassAll.DebugDataReceiveFlag = true;
            page.DisplayData();
            Assert.Equal("12.5", Field<Control>("textEditRelayInsideVoltage").Text);

            var reads = new[] { ("btnReadPowerONOFFTimes", "textEditPowerONTimes"), ("btnReadRunTime", "textEditSystemRunTime"),
                ("btnReadChargeDischargeTime", "textEditSystemChargeTime"), ("btnReadSystemSOC", "textEditSystemMaxSOC"),
                ("btnReadAHIntegralCycleTimes", "textEditMaxAHCycleTimes"), ("btnReadAHIntegralSOC", "textEditMaxAHIntegralSOC"),
                ("btnReadCloseCycleSOC", "textEditMaxCloseCycleSOC") };
            PClassMCAN_SBMS.SBMU_DebugData[1].PowerOnNum = 7; PClassMCAN_SBMS.SBMU_DebugData[1].SystemRunTime = 7;
            PClassMCAN_SBMS.SBMU_DebugData[1].ChargeTime = 7; PClassMCAN_SBMS.SBMU_DebugData[1].MaxSOC = 7;
            PClassMCAN_SBMS.SBMU_DebugData[1].MaxAHCycleNum = 7; PClassMCAN_SBMS.SBMU_DebugData[1].MaxAHIntegralSOC = 7;
            PClassMCAN_SBMS.SBMU_DebugData[1].MaxCloseCycleSOC = 7;
            foreach (var (button, box) in reads)
            {
                Click(button);
                PClassAll.DebugDataReceiveFlag = true;
                page.DisplayData();
                Assert.Equal("7", Field<Control>(box).Text);
            }
            foreach (string button in new[] { "btnReadPowerWarnStatus", "btnReadMainRelayWarnStatus", "btnReadBalanceStatus" })
            {
                Click(button);
                PClassAll.DebugDataReceiveFlag = true;
                page.DisplayData();
                // The status reads fill the detail table, not a text box, so more than one row is
                // taken as shown.
                Assert.True(page.DetailDataTable.Rows.Count > 1);
            }
            // Every read is an unlock and request pair. Byte 3 of each request lists the read
            // codes in click order: the relay voltage first, then the seven value reads, then the
            // three status reads.
            Assert.Equal(new[] { "0A", "02", "04", "05", "06", "07", "08", "09", "01", "03", "0B" },
                can.Sent().Where((l, i) => i % 2 == 1).Select(l => l.Split(' ')[3]));
        }

        [Fact]
        public void MbmuCountCalibrationWritesAndReadsBack()
        {
            // The unit answers once the request is on the bus, whatever the UI thread is doing.
            void ReplyTo(string request, byte[] reply) => new Thread(() =>
            {
                for (int i = 0; i < 500 && !File.ReadAllText(can.Tx).Contains(request); i++)
                    Thread.Sleep(10);
                CtrPublicValue.MBMU_M2P = reply;
            }).Start();
            // A count that is no number is refused as one out of range is, and nothing is sent.
            Field<TextBox>("tb_MBMU_NUM_OF_SBMU").Text = "abc";
            Click("simpleButtonMBMUWrite");
            lock (messages) Assert.Equal("输入值范围：1~20。请重新输入！", messages.Last());
            Assert.Empty(can.Sent());
            Field<TextBox>("tb_MBMU_NUM_OF_CSC_ByMBMU").Text = "6";
            // The reply echoes FF and the 0B write command, which the page takes as a successful
            // calibration.
            ReplyTo("1106AAEE FF 02 0B", new byte[] { 0xFF, 0x01, 0x0B, 0, 0, 0, 0, 0 });
            Click("simpleButtonMBMUWriteCSCByMBMU");
            TestKit.WaitFor(() => { lock (messages) return messages.Contains("标定成功！"); }, 8000);
            Assert.Contains("1106AAEE FF 02 0B 06 00 00 00 00", can.Sent());
            // A successful write ends with three 02 55 frames.
            Assert.Equal(Enumerable.Repeat("1106AAEE FF 02 55 00 00 00 00 00", 3), can.Sent().Skip(can.Sent().Length - 3));

            can.TakeSent();
            // A reply starting 50 09 answers the read request, and its third byte, 5, is shown as
            // the count.
            ReplyTo("1106AAEE 50 09", new byte[] { 0x50, 0x09, 5, 0, 0, 0, 0, 0 });
            Click("simpleButtonMBMURead");
            TestKit.WaitFor(() => Field<TextBox>("tb_MBMU_NUM_OF_SBMU").Text == "5");
            Assert.Equal("1106AAEE 50 09 00 00 00 00 00 00", can.Sent()[0]);
        }

        [Fact]
        public void DcdcSettingsAddressUnlockControlAndViews()
        {
            var number = Field<ComboBox>("cmbDCDCNumber");
            // The number combo is clicked as well as set; the first expected frame, on 1D7F41, is
            // sent before the Set button is clicked.
            Click("cmbDCDCNumber");
            number.SelectedIndex = 1;
            Field<ComboBox>("cmbDCDCWorkModeSwitch").SelectedIndex = 2;
            Field<ComboBox>("cmbDCDCWorkModeSet").SelectedIndex = 1;
            Field<NumericUpDown>("numDCDCOutputVol").Value = 50.5m;
            Field<NumericUpDown>("numDCDCOutputCur").Value = 10m;
            Click("simpleButtonSet");
            Field<TextBox>("tbPassword").Text = "12344321";
            Click("simpleButtonUnlock");
            Click("simpleButtonDCDCAddressSet");
            Click("simpleButtonFullControlON");
            // The expected frames are in click order: two DCDC frames for units 41 and 42, the two
            // unlocks, the address command with its 02 55 frame, then the full-control frame.
            Assert.Equal(new[] { "1D7F41 00 00 D0 07 40 9C 00 80", "1D7F42 02 01 C9 09 08 9D 00 80", Unlock("11017FEE", "42"),
                Unlock("11017FEE", "42"), "11017FEE 42 02 0E 02 00 00 00 00", "11017FEE 42 02 55 00 00 00 00 00",
                "1D7F42 00 00 00 00 00 00 00 80" }, can.Sent());

            // The page builds its log paths with '\\' (Windows); the same strings are used here.
            string dir = Path.Combine(Path.GetTempPath(), "ctrcmd" + Guid.NewGuid().ToString("N"));
            // The log names carry today's date as yyMMdd, so the file names match only if the test
            // and the page run on the same day.
            string day = DateTime.Now.ToString("yyMMdd");
            string dataLog = dir + "\\DCDC\\Data\\" + day + "_DataLog.csv", alarmLog = dir + "\\DCDC\\Alarm\\" + day + "_AlarmLog.csv";
            PClassAll.FilePath = dir;
            Field<DevExpress.XtraEditors.CheckEdit>("chkStoreData").Checked = true;
            // Raising the second unit's alarm should list it as SBMU2 in the current alarm box.
            PClassMCAN_SBMS.CoolingModelList_Alarm[1][0].Value = "1";
            PClassMCAN_SBMS.CoolingModelList_Alarm[1][0].dtNowTime = DateTime.Now;
            var tabs = Field<DevExpress.XtraBars.Navigation.TabPane>("tabPane1");
            tabs.SelectedPage = Field<DevExpress.XtraBars.Navigation.TabNavigationPage>("tpDCDC");
            Field<DevExpress.XtraBars.Navigation.TabPane>("tabPane2").SelectedPage = Field<DevExpress.XtraBars.Navigation.TabNavigationPage>("tpAlarm");
            for (int i = 0; i < 5; i++)
                page.DisplayData();
            Assert.Equal("SBMU2-过温告警", Assert.Single(Field<ListBox>("lbCurrentAlarm").Items.Cast<object>()).ToString());
            Field<DevExpress.XtraBars.Navigation.TabPane>("tabPane2").SelectedPage = Field<DevExpress.XtraBars.Navigation.TabNavigationPage>("tpData");
            page.DisplayData();
            var table = (System.Data.DataTable)Field<DevExpress.XtraGrid.GridControl>("gridControlDCDC").DataSource;
            // Row 0, column 2 holds the second unit's 13.0, not the first unit's 12.5.
            Assert.Equal("13.0", table.Rows[0][2]);
            Assert.Equal(2, File.ReadAllLines(dataLog).Length);
            Assert.Contains("SBMU2-过温告警", File.ReadAllText(alarmLog));
            foreach (string f in new[] { dataLog, alarmLog })
                File.Delete(f);
            // The folders are removed deepest first, and each only when it is empty, so nothing
            // else under the temp path is lost.
            foreach (string d in new[] { dir + "\\DCDC\\Data", dir + "\\DCDC\\Alarm", dir + "\\DCDC", dir })
                if (Directory.Exists(d) && !Directory.EnumerateFileSystemEntries(d).Any())
                    Directory.Delete(d);
        }

        [Fact]
        public void FrameMonitorFiltersPausesAndClears()
        {
            var list = Field<ListView>("listView_CanData");
            Field<TextBox>("textBoxAddIDShow").Text = "1234";
            Click("simpleButtonAddID");
            // Only id 0x1234 was added to the filter, so the 0x999 frame is dropped. The id is
            // shown as eight hex digits and the data as hex bytes, each followed by a space.
            DevExpressMonitor_Page_CtrCmd.RecvCanShow(0x1234, new byte[] { 1, 2 }, 0);
            DevExpressMonitor_Page_CtrCmd.RecvCanShow(0x999, new byte[] { 3 }, 0);
            TestKit.WaitFor(() => list.Items.Count == 1);
            Assert.Equal("00001234", list.Items[0].SubItems[4].Text);
            Assert.Equal("01 02 ", list.Items[0].SubItems[5].Text);
            // Pausing changes the button text to Continue. While paused, a matching frame never
            // reaches the display queue.
            Click("simpleButtonContinue");
            Assert.Equal("Continue", Field<Control>("simpleButtonContinue").Text);
            DevExpressMonitor_Page_CtrCmd.RecvCanShow(0x1234, new byte[] { 9 }, 0);
            Assert.Empty(DevExpressMonitor_Page_CtrCmd.ltFrameDisplay);
            Click("simpleButtonContinue");
            Click("simpleButtonClearFrame");
            Assert.Empty(list.Items);
        }

        [Fact]
        public void PeriodicSenderSendsTheFrameTheGivenNumberOfTimes()
        {
            // The id and data boxes are read as hex. tbNum 3 gives three frames, and the button
            // text returning to Send marks the end of the run.
            Field<TextBox>("txtsendid").Text = "123";
            for (int i = 0; i < 8; i++)
                Field<TextBox>("txtdata" + i).Text = (i + 1).ToString("X");
            Field<TextBox>("tbNum").Text = "3";
            Field<TextBox>("tbSendTimes").Text = "10";
            Click("simpleButtonSend");
            TestKit.WaitFor(() => Field<Control>("simpleButtonSend").Text == "Send");
            Assert.Equal(Enumerable.Repeat("123 01 02 03 04 05 06 07 08", 3), can.Sent());
        }
    }
}
