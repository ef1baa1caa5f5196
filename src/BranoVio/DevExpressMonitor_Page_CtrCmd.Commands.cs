using System;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CANBus;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {
        #region 字段
        private uint SendID;                    //周期发送的帧ID
        private ulong SendNum;                  //剩余发送次数
        private int SendTime;                   //发送间隔ms
        private int normalOrUds = 0;            //0：普通报文
        private int saveDataTime = 5;           //DCDC数据每5次记录一次
        private bool blUseDCDC = false;         //记录DCDC数据与告警
        private byte MBMUSetCode;               //MBMU标定功能码
        private byte ETHSetCode;                //ETH标定功能码
        /// <summary>
        /// 0 = MBMU count, 1 = CSC count by SBMU, 2 = CSC count by MBMU.
        /// </summary>
        private int cscWriteFlag = 0;
        private int comboBoxEditTankNo1Index = 0;
        private DateTime dtDisplayFrame = DateTime.Now;
        #endregion

        public DevExpressMonitor_Page_CtrCmd()
        {
            InitializeComponent();
        }

        #region 帧
        /// <summary>
        /// Fills the unlock frame [addr 02 66 12 34 43 21 00] that goes before a write command to a
        /// unit. addr is the unit address (0x41..) or 0xFF for all units.
        /// </summary>
        private void UnlockFram(ref CANBus.Can_Frame.FrameInfo frame, uint id, byte addr)
        {
            frame.Init();
            frame.ExternFlag = 1;
            frame.SendType = 0;
            frame.DataLen = 8;
            frame.ID = id;
            frame.Data[0] = addr;
            frame.Data[1] = 0x02;
            frame.Data[2] = 0x66;
            frame.Data[3] = 0x12;
            frame.Data[4] = 0x34;
            frame.Data[5] = 0x43;
            frame.Data[6] = 0x21;
            frame.Data[7] = 0x00;
        }

        /// <summary>
        /// The unit address of the control page's unit list: entry 0 is all units (0xFF), entry n is
        /// 0x40 + n.
        /// </summary>
        private byte SelectedTankAddr()
        {
            if (this.comboBoxEditTankNo.SelectedIndex <= 0)
            {
                return 0xFF;
            }
            return System.Convert.ToByte(this.comboBoxEditTankNo.SelectedIndex + 0x40);
        }

        /// <summary>
        /// A write to one unit (or all) on 0x11017FEE: unlock frame, [addr 02 code args..], then the
        /// closing [addr 02 55 ..], 100 ms apart. One frame is reused, as the port force does.
        /// </summary>
        private void SendSBMUCommand(byte tankAddr, byte code, params byte[] args)
        {
            CANBus.Can_Frame.FrameInfo[] frame_Info = new CANBus.Can_Frame.FrameInfo[1];
            UnlockFram(ref frame_Info[0], 0x11017FEE, tankAddr);
            ThreadClass.getTransmitStatue(frame_Info, 0, 1);
            Thread.Sleep(100);
            frame_Info[0].Data = new byte[8];
            frame_Info[0].Data[0] = tankAddr;
            frame_Info[0].Data[1] = 0x02;
            frame_Info[0].Data[2] = code;
            for (int i = 0; i < args.Length && i < 5; i++)
            {
                frame_Info[0].Data[3 + i] = args[i];
            }
            ThreadClass.getTransmitStatue(frame_Info, 0, 1);
            Thread.Sleep(100);
            frame_Info[0].Data = new byte[8] { tankAddr, 0x02, 0x55, 0x00, 0x00, 0x00, 0x00, 0x00 };
            ThreadClass.getTransmitStatue(frame_Info, 0, 1);
        }

        /// <summary>
        /// A write to the MBMU on 0x1101AAEE, as the TMS address set does it: [02 66 12 34 43 21 ..],
        /// the command [02 code args..] five times, then [02 55 ..], 100 ms apart.
        /// </summary>
        private void SendMBMUCommand(byte code, params byte[] args)
        {
            CANBus.Can_Frame.FrameInfo[] TxBuf1 = new CANBus.Can_Frame.FrameInfo[1];
            TxBuf1[0].Init();
            TxBuf1[0].ExternFlag = 1;
            TxBuf1[0].SendType = 0;
            TxBuf1[0].DataLen = 8;
            TxBuf1[0].ID = 0x1101AAEE;
            TxBuf1[0].Data = new byte[8] { 0x02, 0x66, 0x12, 0x34, 0x43, 0x21, 0x00, 0x00 };
            ThreadClass.getTransmitStatue(TxBuf1, 0, 1);
            Thread.Sleep(100);
            TxBuf1[0].Data = new byte[8];
            TxBuf1[0].Data[0] = 0x02;
            TxBuf1[0].Data[1] = code;
            for (int i = 0; i < args.Length && i < 6; i++)
            {
                TxBuf1[0].Data[2 + i] = args[i];
            }
            for (int i = 0; i < 5; i++)
            {
                ThreadClass.getTransmitStatue(TxBuf1, 0, 1);
                Thread.Sleep(100);
            }
            TxBuf1[0].Data = new byte[8] { 0x02, 0x55, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            ThreadClass.getTransmitStatue(TxBuf1, 0, 1);
        }

        /// <summary>
        /// Rack relay command on 0x1127FEE, laid out as the cool-mode command: byte 7 the rack (0xFE
        /// all, 0x41 + n), byte 2 the request, CRC8 of bytes 1..7 in byte 0; three times, 150 ms
        /// apart.
        /// </summary>
        private void SendRackRelayCommand(byte request)
        {
            CANBus.Can_Frame.FrameInfo[] TmpCmd = new CANBus.Can_Frame.FrameInfo[1];
            TmpCmd[0].Init();
            TmpCmd[0].ExternFlag = 1;
            TmpCmd[0].SendType = 0;
            TmpCmd[0].DataLen = 8;
            TmpCmd[0].ID = 0x1127FEE;
            TmpCmd[0].Data[2] = request;
            TmpCmd[0].Data[7] = comboBoxEditTankNo.SelectedIndex <= 0 ? (byte)0xFE : Convert.ToByte(comboBoxEditTankNo.SelectedIndex - 1 + 0x41);
            TmpCmd[0].Data[0] = CRC8.Crc8_ComputeCrc(TmpCmd[0].ID, TmpCmd[0].Data, 1, 7);
            for (int i = 0; i < 3; i++)
            {
                ThreadClass.getTransmitStatue(TmpCmd, 0, 1);
                Thread.Sleep(150);
            }
        }

        private bool Ask(string en, string zh)
        {
            string title = PClassAll.Language == 1 ? en : zh;
            return MessageBox.Show(title, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes;
        }
        #endregion

        #region 继电器控制
        /// <summary>
        /// HV on/off fills the 0x117F91 frame that SendDataThread repeats every 200 ms while
        /// blStopHvOutput is set (HV STOP clears it). Like the control status frame, each unit has a
        /// two-bit slot, unit t at bit 2t: on sets the low bit, off clears it, for the chosen unit
        /// or for all.
        /// </summary>
        private void butONOFF_Click(object sender, EventArgs e)
        {
            var ctrl = sender as DevExpress.XtraEditors.SimpleButton;
            bool on = ctrl.Name.Equals("simpleButton1HVON");
            if (!Ask(on ? "Whether to turn on HV?" : "Whether to turn off HV?", on ? "是否闭合高压？" : "是否断开高压？"))
            {
                return;
            }
            ulong mask = 0;
            if (comboBoxEditTankNo.SelectedIndex <= 0)
            {
                mask = 0x5555555555555555;
            }
            else if (comboBoxEditTankNo.SelectedIndex <= 32)
            {
                mask = 1UL << (2 * (comboBoxEditTankNo.SelectedIndex - 1));
            }
            if (on)
            {
                ThreadClass.HVOutputCommandData |= mask;
            }
            else
            {
                ThreadClass.HVOutputCommandData &= ~mask;
            }
            ThreadClass.HVOutputCommand[0].Init();
            ThreadClass.HVOutputCommand[0].ExternFlag = 1;
            ThreadClass.HVOutputCommand[0].SendType = 0;
            ThreadClass.HVOutputCommand[0].DataLen = 8;
            ThreadClass.HVOutputCommand[0].ID = 0x117F91;
            ThreadClass.HVOutputCommand[0].Data = BitConverter.GetBytes(ThreadClass.HVOutputCommandData);
            ThreadClass.blStopHvOutput = true;
        }

        /// <summary>
        /// Fan relay on (0x40) / off (0x80) in byte 2 of the rack relay command, the codes the MBMU fan
        /// command uses.
        /// </summary>
        private void btn_FanONOFF_click(object sender, EventArgs e)
        {
            var ctrl = sender as DevExpress.XtraEditors.SimpleButton;
            bool on = ctrl.Name.Equals("simpleButtonFanON");
            if (Ask(on ? "Whether to force on the FAN?" : "Whether to force off the FAN?", on ? "是否强制闭合风扇？" : "是否强制断开风扇？"))
            {
                SendRackRelayCommand(on ? (byte)0x40 : (byte)0x80);
            }
        }

        /// <summary>
        /// Heater relay on (0x10) / off (0x20) in byte 2 of the rack relay command.
        /// </summary>
        private void btn_HeatONOFF_click(object sender, EventArgs e)
        {
            var ctrl = sender as DevExpress.XtraEditors.SimpleButton;
            bool on = ctrl.Name.Equals("simpleButtonHeatON");
            if (Ask(on ? "Whether to force on the heater?" : "Whether to force off the heater?", on ? "是否强制闭合加热？" : "是否强制断开加热？"))
            {
                SendRackRelayCommand(on ? (byte)0x10 : (byte)0x20);
            }
        }

        private void groupRelayControl_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        #region 地址与参数设置
        /// <summary>
        /// Starts CSC coding on the chosen unit; the result (0x1312EE) is shown in textBox1 by
        /// DisplayData.
        /// </summary>
        private void btn_CSCAddressSet_click(object sender, EventArgs e)
        {
            textBox1.Clear();
            PClassAll.CSCCodeFrameReceive = false;
            SendSBMUCommand(SelectedTankAddr(), 0x01);
        }

        /// <summary>
        /// Gives the unit on the bus the address of the chosen list entry; it goes to all (0xFF), so
        /// only the unit to be addressed may be connected.
        /// </summary>
        private void btn_SBMUAddressSet_click(object sender, EventArgs e)
        {
            if (comboBoxEditTankNo.SelectedIndex <= 0)
            {
                MessageBox.Show(PClassAll.Language == 1 ? "Please select the counter number！" : "请选择柜号！");
                return;
            }
            SendSBMUCommand(0xFF, 0x03, SelectedTankAddr());
        }

        private void btnMBMUSet_Click(object sender, EventArgs e)
        {
            SendMBMUCommand(0x0B, (byte)textEditMBMUAddress.Value);
        }

        /// <summary>
        /// Shows the MBMU clock (year, month, day, hour, minute, second of its 0x1000EE frame).
        /// </summary>
        private void butReadMBMUTime_Click(object sender, EventArgs e)
        {
            if (PClassMCAN_MBMS.RTC_Month == 0)
            {
                textBoxMBMUTime.Text = PClassAll.Language == 1 ? "Read failed！" : "读取失败！";
                return;
            }
            textBoxMBMUTime.Text = (2000 + PClassMCAN_MBMS.RTC_Year).ToString() + "-" + PClassMCAN_MBMS.RTC_Month.ToString("00") + "-"
                + PClassMCAN_MBMS.RTC_Day.ToString("00") + " " + PClassMCAN_MBMS.RTC_Hour.ToString("00") + ":"
                + PClassMCAN_MBMS.RTC_Min.ToString("00") + ":" + PClassMCAN_MBMS.RTC_Sec.ToString("00");
        }

        /// <summary>
        /// Asks the units for the voltage calibration; DisplayData reports the 0x0F14EE results once
        /// ISAdjustVol is set. Old results are cleared first.
        /// </summary>
        private void btn_VoltageAdjust_click(object sender, EventArgs e)
        {
            for (int m = 0; m < PClassMCAN_SBMS.KBValueSBMS.Length; m++)
            {
                PClassMCAN_SBMS.KBValueSBMS[m].Vol_Adjust_Result = 0xFF;
            }
            SendSBMUCommand(SelectedTankAddr(), 0x05);
            ISAdjustVol = true;
        }

        /// <summary>
        /// Leaves debug mode: the closing frame [addr 02 55 ..] three times, 100 ms apart.
        /// </summary>
        private void btn_ExitDebug_click(object sender, EventArgs e)
        {
            CANBus.Can_Frame.FrameInfo[] stCanData = new CANBus.Can_Frame.FrameInfo[1];
            stCanData[0].Init();
            stCanData[0].ExternFlag = 1;
            stCanData[0].SendType = 0;
            stCanData[0].DataLen = 8;
            stCanData[0].ID = 0x11017FEE;
            stCanData[0].Data = new byte[8] { SelectedTankAddr(), 0x02, 0x55, 0x00, 0x00, 0x00, 0x00, 0x00 };
            for (int j = 0; j < 3; j++)
            {
                ThreadClass.getTransmitStatue(stCanData, 0, 1);
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// SOC settings, code 0x04: byte 3 says which (1 max, 2 min, 3 display), byte 4 the percent.
        /// </summary>
        private void btn_SetSOC_click(object sender, EventArgs e)
        {
            var ctrl = sender as DevExpress.XtraEditors.SimpleButton;
            byte item;
            decimal value;
            if (ctrl.Name.Equals("btnSetMaxSOC"))
            {
                item = 1;
                value = textEditMaxSOC.Value;
            }
            else if (ctrl.Name.Equals("btnSetMinSOC"))
            {
                item = 2;
                value = textEditMinSOC.Value;
            }
            else
            {
                item = 3;
                value = textEditDisplaySOC.Value;
            }
            SendSBMUCommand(SelectedTankAddr(), 0x04, item, (byte)Math.Round(value));
        }

        private void btn_SetSOH_click(object sender, EventArgs e)
        {
            SendSBMUCommand(SelectedTankAddr(), 0x06, (byte)Math.Round(textEditSOH.Value));
        }

        private void btn_SetVoltageAmp_click(object sender, EventArgs e)
        {
            SendSBMUCommand(SelectedTankAddr(), 0x07, (byte)textEditVoltageAmp.Value);
        }

        /// <summary>
        /// Sets the MBMU MAC from the six decimal boxes; the MBMU answers with its MAC (0x540), which
        /// is compared with what was sent.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            byte[] mac = new byte[6];
            try
            {
                mac[0] = Convert.ToByte(textEditMAC1.Text);
                mac[1] = Convert.ToByte(textEditMAC2.Text);
                mac[2] = Convert.ToByte(textEditMAC3.Text);
                mac[3] = Convert.ToByte(textEditMAC4.Text);
                mac[4] = Convert.ToByte(textEditMAC5.Text);
                mac[5] = Convert.ToByte(textEditMAC6.Text);
            }
            catch
            {
                MessageBox.Show(PClassAll.Language == 1 ? "Input value range: 0 ~ 255. Please re-enter！" : "输入值范围：0~255。请重新输入！");
                return;
            }
            PClassMCAN_MBMS.MacAdress = new byte[6];
            SendMBMUCommand(0x0D, mac);
            bool flag = false;
            for (int i = 0; i < 100 && !flag; i++)
            {
                flag = true;
                for (int n = 0; n < 6; n++)
                {
                    if (PClassMCAN_MBMS.MacAdress[n] != mac[n])
                    {
                        flag = false;
                    }
                }
                if (!flag)
                {
                    Thread.Sleep(10);
                }
            }
            if (PClassAll.Language == 1)
            {
                MessageBox.Show(flag ? "MAC set successful！" : "MAC set failure！");
            }
            else
            {
                MessageBox.Show(flag ? "MAC设置成功！" : "MAC设置失败！");
            }
        }

        /// <summary>
        /// The MAC boxes take decimal digits only (and backspace).
        /// </summary>
        private void number(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Text for a CSC coding fault: the 3-bit fault code and the 5-bit CSC number of 0x1312EE.
        /// </summary>
        private string CSCCodeReturnInfo(byte code, byte no)
        {
            if (PClassAll.Language == 1)
            {
                return "Fault code " + code + ", CSC No." + no;
            }
            return "故障码" + code + "，CSC编号" + no;
        }
        #endregion

        #region 均衡
        /// <summary>
        /// The balance command of the forced start with another mode in byte 3: 0x02 automatic,
        /// 0x03 to the target voltage (mV in bytes 4..5), 0x00 exit.
        /// </summary>
        private void SendBalanceMode(byte mode, byte[] args, string en, string zh)
        {
            CANBus.Can_Frame.FrameInfo[] CAN_MessageArray = new CANBus.Can_Frame.FrameInfo[2];
            byte tankAddr = SelectedTankAddr();
            UnlockFram(ref CAN_MessageArray[0], 285310958, tankAddr);
            CAN_MessageArray[1].Init();
            CAN_MessageArray[1].ExternFlag = 1;
            CAN_MessageArray[1].SendType = 0;
            CAN_MessageArray[1].DataLen = 8;
            CAN_MessageArray[1].ID = 285310958;
            CAN_MessageArray[1].Data[0] = tankAddr;
            CAN_MessageArray[1].Data[1] = 0x02;
            CAN_MessageArray[1].Data[2] = 0x02;
            CAN_MessageArray[1].Data[3] = mode;
            for (int i = 0; i < args.Length; i++)
            {
                CAN_MessageArray[1].Data[4 + i] = args[i];
            }
            if (Ask(en, zh))
            {
                ThreadClass.getTransmitStatue(CAN_MessageArray, 0, 1);
                Thread.Sleep(100);
                ThreadClass.getTransmitStatue(new[] { CAN_MessageArray[1] }, 0, 1);
                Thread.Sleep(100);
            }
        }

        private void btn_BalanceAutoStart_click(object sender, EventArgs e)
        {
            SendBalanceMode(0x02, new byte[0], "Whether to start the automatic equalizer？", "是否开启自动均衡？");
        }

        private void btn_BalanceStartBaseOnVoltage_click(object sender, EventArgs e)
        {
            ushort voltage = ushort.Parse(this.textEditTargetVoltage.Text);
            SendBalanceMode(0x03, new byte[] { (byte)(voltage & 0xFF), (byte)(voltage >> 8) },
                "Whether to start the equalizer to the target voltage？", "是否按目标电压开启均衡？");
        }

        private void btn_BalanceExit_click(object sender, EventArgs e)
        {
            SendBalanceMode(0x00, new byte[0], "Whether to turn off the forced equalizer？", "是否关闭强制均衡？");
        }
        #endregion

        #region 调试数据
        /// <summary>
        /// Shows the reply of a debug read (SBMU_DebugData of the unit) for the function code that was
        /// asked for; the status reads fill the grid.
        /// </summary>
        private void UpdateDebugData(byte unit, byte functionCode)
        {
            if (unit >= PClassMCAN_SBMS.SBMU_DebugData.Length)
            {
                return;
            }
            PClassMCAN_SBMS.DebugData d = PClassMCAN_SBMS.SBMU_DebugData[unit];
            bool en = PClassAll.Language == 1;
            switch ((DebugFunctoinCode)functionCode)
            {
                case DebugFunctoinCode.PowerWarnStatus:
                    ShowDebugTable(new[] { en ? "Power warn" : "电源告警状态", en ? "Power status" : "电源状态" },
                        new object[] { d.PowerWarn, d.PowerStatus });
                    break;
                case DebugFunctoinCode.SystemPowerOnOFFtimes:
                    textEditPowerONTimes.Text = d.PowerOnNum.ToString();
                    textEditPowerOFFTimes.Text = d.PowerDownNum.ToString();
                    break;
                case DebugFunctoinCode.MainRelayWarnStatus:
                    ShowDebugTable(new[] { en ? "Relay control" : "继电器控制状态", en ? "Relay closed" : "继电器吸合状态", en ? "Relay warn" : "继电器告警" },
                        new object[] { d.RelayControlStatus, d.RelayONorOFFStatus, d.RelayWarn });
                    break;
                case DebugFunctoinCode.SystemRuntime:
                    textEditSystemRunTime.Text = d.SystemRunTime.ToString();
                    break;
                case DebugFunctoinCode.SystemChargeDischargeTime:
                    textEditSystemChargeTime.Text = d.ChargeTime.ToString();
                    textEditSystemDischargeTime.Text = d.DischargeTime.ToString();
                    break;
                case DebugFunctoinCode.SystemSOC:
                    textEditSystemMaxSOC.Text = d.MaxSOC.ToString();
                    textEditSystemMinSOC.Text = d.MinSOC.ToString();
                    break;
                case DebugFunctoinCode.AHIntegralCycleTimes:
                    textEditMaxAHCycleTimes.Text = d.MaxAHCycleNum.ToString();
                    textEditMinAHCycleTimes.Text = d.MinAHCycleNum.ToString();
                    break;
                case DebugFunctoinCode.AHIntegralSOC:
                    textEditMaxAHIntegralSOC.Text = d.MaxAHIntegralSOC.ToString();
                    textEditMinAHIntegralSOC.Text = d.MinAHIntegralSOC.ToString();
                    break;
                case DebugFunctoinCode.CloseCycleSOC:
                    textEditMaxCloseCycleSOC.Text = d.MaxCloseCycleSOC.ToString();
                    textEditMinCloseCycleSOC.Text = d.MinCloseCycleSOC.ToString();
                    break;
                case DebugFunctoinCode.RelayInsideVoltage:
                    textEditRelayInsideVoltage.Text = d.RelayInsideVoltage.ToString();
                    break;
                case DebugFunctoinCode.BalanceStatus:
                    ShowDebugTable(new[] { en ? "Balance forbidden" : "禁止均衡", en ? "Balance running" : "均衡进行中", en ? "Balance permitted" : "允许均衡",
                        en ? "Balance stopped" : "均衡停止", en ? "Balance waiting" : "均衡等待", en ? "Forced balance" : "是否强制均衡", en ? "Balance status" : "均衡状态" },
                        new object[] { d.BalanceForbid, d.BalanceRuning, d.BalancePermit, d.BalanceStop, d.BalanceWait, d.ForceBalance, d.BalanceStatus });
                    break;
            }
        }

        private void ShowDebugTable(string[] names, object[] values)
        {
            DetailDataTable.Clear();
            if (DetailDataTable.Columns.Count == 0)
            {
                DetailDataTable.Columns.Add("Item", typeof(string));
                DetailDataTable.Columns.Add("Value", typeof(string));
            }
            for (int i = 0; i < names.Length; i++)
            {
                DetailDataTable.Rows.Add(names[i], Convert.ToString(values[i]));
            }
            gridControl1.DataSource = DetailDataTable;
        }
        #endregion

        #region DCDC
        private void chkStoreData_CheckedChanged(object sender, EventArgs e)
        {
            blUseDCDC = chkStoreData.Checked;
            if (blUseDCDC)
            {
                Directory.CreateDirectory(PClassAll.FilePath + "\\DCDC\\Data");
                Directory.CreateDirectory(PClassAll.FilePath + "\\DCDC\\Alarm");
            }
        }

        /// <summary>
        /// Sends the stored settings of every DC/DC on its 0x1D7F41 + n frame: byte 0 mode switch,
        /// byte 1 work mode, bytes 2..3 voltage ((V + 200) / 0.1), bytes 4..5 current
        /// ((I + 2000) / 0.05), byte 7 0x80 (full control, as the full-control ON frame).
        /// </summary>
        private void simpleButtonSet_Click(object sender, EventArgs e)
        {
            simpleButtonSaveDCDCSet_Click(sender, e);
            for (int i = 0; i < saveDCDCSendArr.Length; i++)
            {
                CANBus.Can_Frame.FrameInfo[] TmpCmd = new CANBus.Can_Frame.FrameInfo[1];
                TmpCmd[0].Init();
                TmpCmd[0].ExternFlag = 1;
                TmpCmd[0].SendType = 0;
                TmpCmd[0].DataLen = 8;
                TmpCmd[0].ID = (uint)(saveDCDCSendArr[i].DCDCNumber + 1 + 0x1D7F40);
                ushort vol = (ushort)Math.Round((saveDCDCSendArr[i].DCDCOutputVol + 200) / 0.1);
                ushort cur = (ushort)Math.Round((saveDCDCSendArr[i].DCDCOutputCur + 2000) / 0.05);
                TmpCmd[0].Data[0] = (byte)saveDCDCSendArr[i].DCDCWorkModeSwitch;
                TmpCmd[0].Data[1] = (byte)saveDCDCSendArr[i].DCDCWorkModeSet;
                TmpCmd[0].Data[2] = (byte)(vol & 0xFF);
                TmpCmd[0].Data[3] = (byte)(vol >> 8);
                TmpCmd[0].Data[4] = (byte)(cur & 0xFF);
                TmpCmd[0].Data[5] = (byte)(cur >> 8);
                TmpCmd[0].Data[7] = 0x80;
                ThreadClass.getTransmitStatue(TmpCmd, 0, 1);
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Unlocks the chosen DC/DC's unit with the password typed (8 hex digits, default 12344321,
        /// the bytes of the page's fixed unlock frame).
        /// </summary>
        private void simpleButtonUnlock_Click(object sender, EventArgs e)
        {
            if (cmbDCDCNumber.SelectedIndex < 0)
            {
                MessageBox.Show("Select the DCDC Number,Please!");
                return;
            }
            uint password;
            try
            {
                password = Convert.ToUInt32(tbPassword.Text.Trim(), 16);
            }
            catch
            {
                MessageBox.Show(PClassAll.Language == 1 ? "Wrong password！" : "密码错误！");
                return;
            }
            CANBus.Can_Frame.FrameInfo[] TmpCmd = new CANBus.Can_Frame.FrameInfo[1];
            UnlockFram(ref TmpCmd[0], 0x11017FEE, (byte)(cmbDCDCNumber.SelectedIndex + 0x41));
            TmpCmd[0].Data[3] = (byte)(password >> 24);
            TmpCmd[0].Data[4] = (byte)(password >> 16);
            TmpCmd[0].Data[5] = (byte)(password >> 8);
            TmpCmd[0].Data[6] = (byte)password;
            ThreadClass.getTransmitStatue(TmpCmd, 0, 1);
        }

        /// <summary>
        /// Gives the chosen DC/DC its number (index + 1), code 0x0E on its unit.
        /// </summary>
        private void simpleButtonDCDCAddressSet_Click(object sender, EventArgs e)
        {
            if (cmbDCDCNumber.SelectedIndex < 0)
            {
                MessageBox.Show("Select the DCDC Number,Please!");
                return;
            }
            SendSBMUCommand((byte)(cmbDCDCNumber.SelectedIndex + 0x41), 0x0E, (byte)(cmbDCDCNumber.SelectedIndex + 1));
        }
        #endregion

        #region 报文监视
        /// <summary>
        /// Pauses the frame monitor: nothing more is queued or shown until Continue, and the list can
        /// be saved meanwhile.
        /// </summary>
        private void InitFrameDataTable()
        {
            dispRecvDataFlag = 1;
            dispSendDataFlag = 1;
            timerDisplayFrame.Enabled = false;
            ltFrameDisplay.Clear();
            simpleButtonContinue.Text = "Continue";
            this.simpleButtonSaveFrame.Enabled = true;
        }
        #endregion

        #region 页面
        private void DevExpressMonitor_Page_CtrCmd_Load(object sender, EventArgs e)
        {
            bool en = PClassAll.Language == 1;
            comboBoxEditTankNo.Items.Clear();
            comboBoxEditTankNo1.Items.Clear();
            comboBoxEditTankNo2.Items.Clear();
            comboBoxEditTankNo.Items.Add(en ? "All" : "全部");
            comboBoxEditTankNo1.Items.Add(en ? "All" : "全部");
            for (int i = 0; i < PClassMCAN.SbmuNum; i++)
            {
                comboBoxEditTankNo.Items.Add("SBMU" + (i + 1).ToString());
                comboBoxEditTankNo1.Items.Add("SBMU" + (i + 1).ToString());
                comboBoxEditTankNo2.Items.Add("SBMU" + (i + 1).ToString());
            }
            comboBoxEditTankNo.SelectedIndex = 0;
            comboBoxEditTankNo1.SelectedIndex = 0;
            if (comboBoxEditTankNo2.Items.Count > 0)
            {
                comboBoxEditTankNo2.SelectedIndex = 0;
            }

            comboBoxEditCSCNo.Properties.Items.Clear();
            for (int i = 0; i < PClassMCAN.CscNum; i++)
            {
                comboBoxEditCSCNo.Properties.Items.Add("CSC" + (i + 1).ToString());
            }
            comboBoxEditCellNo.Properties.Items.Clear();
            for (int i = 0; i < PClassMCAN.CscVolNum_Actual; i++)
            {
                comboBoxEditCellNo.Properties.Items.Add((i + 1).ToString());
            }
            comboBoxEditBalanceStyle.Properties.Items.Clear();
            comboBoxEditBalanceStyle.Properties.Items.Add(en ? "Passive" : "被动均衡");
            comboBoxEditBalanceStyle.Properties.Items.Add(en ? "Active" : "主动均衡");
            comboBoxEditCSCNo.SelectedIndex = comboBoxEditCSCNo.Properties.Items.Count > 0 ? 0 : -1;
            comboBoxEditCellNo.SelectedIndex = comboBoxEditCellNo.Properties.Items.Count > 0 ? 0 : -1;
            comboBoxEditBalanceStyle.SelectedIndex = 0;

            // DC/DC table: the signal names, then one column of values per unit.
            DCDCDataTable = new DataTable();
            DCDCDataTable.Columns.Add(en ? "Name" : "名称", typeof(string));
            for (int i = 0; i < PClassMCAN.SbmuNum; i++)
            {
                DCDCDataTable.Columns.Add("DCDC" + (i + 1).ToString(), typeof(string));
            }
            int rows = PClassMCAN.SbmuNum > 0 && PClassMCAN_SBMS.CoolingModelList_DCDC[0] != null ? PClassMCAN_SBMS.CoolingModelList_DCDC[0].Count : 0;
            for (int i = 0; i < rows; i++)
            {
                DCDCDataTable.Rows.Add(DCDCDataTable.NewRow());
            }
            gridControlDCDC.DataSource = DCDCDataTable;
            saveDCDCSendArr = new DCDCSendArr[PClassMCAN.SbmuNum];
            for (int i = 0; i < saveDCDCSendArr.Length; i++)
            {
                saveDCDCSendArr[i].DCDCNumber = i;
            }
            cmbDCDCNumber_Click(sender, e);
            saveDataTime = 5;

            // The XCP connection panel is shown on the XCP page only (tabPane1_SelectedPageChanged).
            tabControl9.Visible = false;
            tabPage35.Parent = null;
            // The parameter files of Data\XCP\Excel offered in the XCP panel's list.
            CB_ReadExcelName();

            // Frame monitor on.
            tbLimitCount.Text = dispLineNum.ToString();
            dtDisplayFrame = DateTime.Now;
            dispSendDataFlag = 0;
            dispRecvDataFlag = 0;
            simpleButtonContinue.Text = "Stop";
            this.simpleButtonSaveFrame.Enabled = false;
            timerDisplayFrame.Enabled = true;
        }

        /// <summary>
        /// The page lives inside the main window; when it closes, the periodic sender and the timers stop.
        /// </summary>
        private void FormClosingHandle(object sender, FormClosingEventArgs e)
        {
            timerDisplayFrame.Enabled = false;
            timer1.Enabled = false;
            if (SendMessageThread != null && SendMessageThread.IsAlive)
            {
                SendMessageThread.Abort();
                SendNum = 0;
                simpleButtonSend.Text = "Send";
            }
        }

        /// <summary>
        /// The main window hides the page instead of closing it: while hidden no frames are queued for
        /// the monitor; shown again, it goes on unless the monitor was paused.
        /// </summary>
        private void FormCloseHandle(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                dispRecvDataFlag = 1;
                dispSendDataFlag = 1;
            }
            else if (simpleButtonContinue.Text == "Stop")
            {
                dispRecvDataFlag = 0;
                dispSendDataFlag = 0;
            }
        }
        #endregion
    }
}
