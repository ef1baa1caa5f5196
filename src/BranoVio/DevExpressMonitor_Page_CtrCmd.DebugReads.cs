/*
 * Builds extended CAN frames that start forced cell balancing or request debug values from one
 * battery unit, and refreshes this page from shared signal tables. Each debug button calls
 * SendDebugFrame and then stores its own numeric code in _functionCode. When
 * PClassAll.DebugDataReceiveFlag is set, DisplayData passes that stored code to UpdateDebugData.
 * DisplayData also summarises relay, fan and heater states. It reports voltage-adjust, CSC coding
 * and TMS address-reset results, clearing each flag once it has been shown, and fills the DCDC
 * data and alarm views.
 */
using CANBus;
using BranoVio.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd :DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 均衡启动按钮触发事件
        /// </summary>
        private void btn_BalanceStart_click(object sender, EventArgs e)
        {//20211026添加均衡功能按钮
            // Two frames: index 0 is filled by UnlockFram and index 1 carries the balance command.
            // They are sent in that order.
            CANBus.Can_Frame.FrameInfo[] CAN_MessageArray = new CANBus.Can_Frame.FrameInfo[2];
            // Index 0 in the tank list keeps 0xff. Any other index is offset by 0x40, so index 2
            // gives 0x42.
            byte tankAddr = 0xff;
            if (this.comboBoxEditTankNo.SelectedIndex != 0)
            {
                tankAddr = System.Convert.ToByte(this.comboBoxEditTankNo.SelectedIndex + 0x40);
            }
            // Combo indices are zero-based and the numbers sent start at 1, so index 0 sends 1. No
            // selection (-1) would send 0.
            byte cscNo = System.Convert.ToByte((this.comboBoxEditCSCNo.SelectedIndex + 1));
            byte cellNo = System.Convert.ToByte((this.comboBoxEditCellNo.SelectedIndex + 1));
            byte BalanceStyle = System.Convert.ToByte((this.comboBoxEditBalanceStyle.SelectedIndex + 1));
            // byte.Parse throws on non-numeric text or values above 255. Because this runs before
            // the confirmation prompt, bad input stops the handler before anything is sent.
            byte BalanceTime = byte.Parse(this.textEditBalanceTime.Text);
            // UnlockFram receives frame 0 by reference, together with the same ID and tank address
            // that frame 1 uses.
            UnlockFram(ref CAN_MessageArray[0], 285310958, tankAddr);
            // Init runs before the fields are set, and each field is then assigned explicitly.
            CAN_MessageArray[1].Init();
            CAN_MessageArray[1].ExternFlag = 1;
            CAN_MessageArray[1].SendType = 0;
            CAN_MessageArray[1].DataLen = 8;
            CAN_MessageArray[1].ID = 285310958;
            // Payload layout: byte 0 is the tank address, bytes 1–3 are fixed, and bytes 4–7 are
            // CSC number, cell number, balance style and balance time.
            CAN_MessageArray[1].Data[0] = tankAddr;
            CAN_MessageArray[1].Data[1] = 0x02;
            CAN_MessageArray[1].Data[2] = 0x02;
            CAN_MessageArray[1].Data[3] = 0x01;
            CAN_MessageArray[1].Data[4] = cscNo;
            CAN_MessageArray[1].Data[5] = cellNo;
            CAN_MessageArray[1].Data[6] = BalanceStyle;
            CAN_MessageArray[1].Data[7] = BalanceTime;


            // Language 1 gives the English prompt. Any other value gives the Chinese one.
            string title;
            if (PClassAll.Language == 1)
                title = "Whether to turn on the forced equalizer？";
            else title = "是否开启强制均衡？";
            var result = MessageBox.Show(title, "",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                  MessageBoxDefaultButton.Button1);
            // Only a Yes answer transmits. On No, the frames are built but discarded.
            if (result == DialogResult.Yes)
            {
                // The two transmit calls take the index pairs 0,1 and 1,2. The 100 ms sleeps run
                // on the UI thread, so the form is unresponsive for about 200 ms.
                ThreadClass.getTransmitStatue(CAN_MessageArray, 0, 1);
                Thread.Sleep(100);
                ThreadClass.getTransmitStatue(CAN_MessageArray, 1, 2);
                Thread.Sleep(100);
            }

        }

        /// <summary>
        /// 读通断电次数按钮触发事件
        /// </summary>
        private void btn_ReadPowerONOFFTimes_click(object sender, EventArgs e)
        {
            // The number stored in _functionCode here (2) is chosen separately from the enum value
            // sent. DisplayData hands this number to UpdateDebugData when the reply flag is set,
            // so each handler's pair must stay matched.
            SendDebugFrame(DebugFunctoinCode.SystemPowerOnOFFtimes);
            _functionCode = 2;
        }
        /// <summary>
        /// 读运行时间按钮触发事件
        /// </summary>
        private void btn_ReadRunTime_click(object sender, EventArgs e)
        {
            // Same pattern as the other read buttons: the request is sent first, then the code (4)
            // is recorded for DisplayData.
            SendDebugFrame(DebugFunctoinCode.SystemRuntime);
            _functionCode = 4;
        }
        /// <summary>
        /// 读充放电时间按钮触发事件
        /// </summary>
        private void btn_ReadChargeDischargeTime_click(object sender, EventArgs e)
        {
            SendDebugFrame(DebugFunctoinCode.SystemChargeDischargeTime);
            _functionCode = 5;
        }
        /// <summary>
        /// 读安时积分SOC按钮触发事件
        /// </summary>
        private void btn_ReadAHIntegralSOC_click(object sender, EventArgs e)
        {
            SendDebugFrame(DebugFunctoinCode.AHIntegralSOC);
            _functionCode = 8;
        }

        /// <summary>
        /// Sends a two-frame debug request: a fixed first frame, then a frame carrying the function
        /// code. The caller records which reply to expect.
        /// </summary>
        private void SendDebugFrame(DebugFunctoinCode functionCode)
        {//20211026发送调试相关报文
            CANBus.Can_Frame.FrameInfo[] CAN_MessageArray = new CANBus.Can_Frame.FrameInfo[2];
            // Unlike the balance handler, this list has no all-units entry. Index 0 maps to 0x41,
            // the same address that index 1 of the balance list produces.
            byte tankAddr = System.Convert.ToByte(this.comboBoxEditTankNo2.SelectedIndex + 0x41);
            CAN_MessageArray[0].Init();
            CAN_MessageArray[0].ExternFlag = 1;
            CAN_MessageArray[0].SendType = 0;
            CAN_MessageArray[0].DataLen = 8;
            CAN_MessageArray[0].ID = 285310958;
            CAN_MessageArray[0].Data[0] = tankAddr;
            // Bytes 1–7 of the first frame are fixed and identical for every function code.
            CAN_MessageArray[0].Data[1] = 0x01;
            CAN_MessageArray[0].Data[2] = 0x66;
            CAN_MessageArray[0].Data[3] = 0x12;
            CAN_MessageArray[0].Data[4] = 0x34;
            CAN_MessageArray[0].Data[5] = 0x43;
            CAN_MessageArray[0].Data[6] = 0x21;
            CAN_MessageArray[0].Data[7] = 0x00;

            CAN_MessageArray[1].Init();
            CAN_MessageArray[1].ExternFlag = 1;
            CAN_MessageArray[1].SendType = 0;
            CAN_MessageArray[1].DataLen = 8;
            CAN_MessageArray[1].ID = 285310958;
            CAN_MessageArray[1].Data[0] = tankAddr;
            CAN_MessageArray[1].Data[1] = 0x01;
            // The enum is cast to byte, so only values in 0–255 are sent unchanged.
            CAN_MessageArray[1].Data[2] = (byte)functionCode;
            CAN_MessageArray[1].Data[3] = 0x00;
            CAN_MessageArray[1].Data[4] = 0x00;
            CAN_MessageArray[1].Data[5] = 0x00;
            CAN_MessageArray[1].Data[6] = 0x00;
            CAN_MessageArray[1].Data[7] = 0x00;

            // No confirmation is asked here. The sleep blocks the calling thread, and unlike the
            // balance handler there is no pause after the second frame.
            ThreadClass.getTransmitStatue(CAN_MessageArray, 0, 1);
            Thread.Sleep(100);
            ThreadClass.getTransmitStatue(CAN_MessageArray, 1, 2);
        }

        /// <summary>
        /// 读完整充放电循环计算SOC按钮触发事件
        /// </summary>
        private void btn_ReadCloseCycleSOC_click(object sender, EventArgs e)
        {
            SendDebugFrame(DebugFunctoinCode.CloseCycleSOC);
            // Recorded code 9 pairs with the CloseCycleSOC request.
            _functionCode = 9;
        }
        /// <summary>
        /// 读系统SOC按钮触发事件
        /// </summary>
        private void btn_ReadSystemSOC_click(object sender, EventArgs e)
        {
            SendDebugFrame(DebugFunctoinCode.SystemSOC);
            _functionCode = 6;
        }
        /// <summary>
        /// 读继电器内阻值按钮触发事件
        /// </summary>
        private void btn_ReadRelayInsideVoltage_click(object sender, EventArgs e)
        {
            SendDebugFrame(DebugFunctoinCode.RelayInsideVoltage);
            // Recorded code 10 pairs with the RelayInsideVoltage request.
            _functionCode = 10;
        }
        /// <summary>
        /// 读安时积分循环次数按钮触发事件
        /// </summary>
        private void btn_ReadAHIntegralCycleTimes_click(object sender, EventArgs e)
        {
            SendDebugFrame(DebugFunctoinCode.AHIntegralCycleTimes);
            _functionCode = 7;
        }
        /// <summary>
        /// 读通断电告警状态按钮触发事件
        /// </summary>
        private void btn_ReadPowerWarnStatus_click(object sender, EventArgs e)
        {
            SendDebugFrame(DebugFunctoinCode.PowerWarnStatus);
            _functionCode = 1;
        }
        /// <summary>
        /// 读主继点器告警状态按钮触发事件
        /// </summary>
        private void btn_ReadMainRelayWarnStatus_click(object sender, EventArgs e)
        {
            SendDebugFrame(DebugFunctoinCode.MainRelayWarnStatus);
            _functionCode = 3;
        }
        /// <summary>
        /// 读均衡状态按钮触发事件
        /// </summary>
        private void btn_ReadBalanceStatus_click(object sender, EventArgs e)
        {
            SendDebugFrame(DebugFunctoinCode.BalanceStatus);
            // Recorded code 11 pairs with the BalanceStatus request.
            _functionCode = 11;
        }

        /// <summary>
        /// 页面显示
        /// </summary>
        public void DisplayData()
        {
            // The counters are bytes and are later compared with PClassMCAN.SbmuNum to decide
            // whether every unit is in a given state.
            int Index = 0;
            byte pNormalValueRelay = 0;
            byte FanOnValue = 0;
            byte HeatOnValue = 0;
            int m;
            for (m = 0; m < PClassMCAN.SbmuNum; m++)
            {
                // isClose starts true and a missing signal (Find returns null) leaves it true. A
                // unit lacking both relay signals therefore counts as closed.
                bool isClose = true;
                CanSigModel sigModel = PClassMCAN_SBMS.List_SBMUData[m].Find(model => model.Comment == "主正继电器状态");
                if (sigModel != null)
                {
                    if (sigModel.Value != "1")
                        isClose = false;
                }

                if (isClose)
                {
                    // The negative relay is checked only when the positive relay passed.
                    sigModel = PClassMCAN_SBMS.List_SBMUData[m].Find(model => model.Comment == "主负继电器状态");
                    if (sigModel != null)
                    {
                        if (sigModel.Value != "1")
                            isClose = false;
                    }
                }

                if (isClose)
                    pNormalValueRelay++;

                // Fans and heaters count as on only when their signal exists and its Value is
                // exactly "1". A missing signal counts as off.
                sigModel = PClassMCAN_SBMS.List_SBMUData[m].Find(model => model.Comment == "风扇控制继电器状态");
                if (sigModel != null)
                {
                    if (sigModel.Value == "1")
                        FanOnValue++;
                }

                sigModel = PClassMCAN_SBMS.List_SBMUData[m].Find(model => model.Comment == "加热继电器状态");
                if (sigModel != null)
                {
                    if (sigModel.Value == "1")
                        HeatOnValue++;
                }
            }

            // Index 0 or no selection shows totals. State 1 appears only when every unit matches,
            // otherwise state 3. For example, SbmuNum 3 with 2 fans on gives 3; SbmuNum 0 gives 1,
            // because 0 equals 0.
            if (this.comboBoxEditTankNo.SelectedIndex <= 0)
            {
                Index = 0;
                //显示继电器状态						
                if (pNormalValueRelay == PClassMCAN.SbmuNum)
                {
                    stateIndicatorComponent1.StateIndex = 1;
                }
                else
                {
                    stateIndicatorComponent1.StateIndex = 3;
                }

                if (FanOnValue == PClassMCAN.SbmuNum)
                {
                    stateIndicatorComponent3.StateIndex = 1;
                }
                else
                {
                    stateIndicatorComponent3.StateIndex = 3;
                }

                if (HeatOnValue == PClassMCAN.SbmuNum)
                {
                    stateIndicatorComponent2.StateIndex = 1;
                }
                else
                {
                    stateIndicatorComponent2.StateIndex = 3;
                }

            }
            else
            {
                // Tank list index 1 maps to unit list entry 0.
                Index = this.comboBoxEditTankNo.SelectedIndex - 1;
                bool isClose = true;
                //主接触器
                CanSigModel sigModel = PClassMCAN_SBMS.List_SBMUData[Index].Find(model => model.Comment == "主正继电器状态");
                if (sigModel != null)
                {
                    if (sigModel.Value != "1")
                        isClose = false;
                }

                if (isClose)
                {
                    sigModel = PClassMCAN_SBMS.List_SBMUData[Index].Find(model => model.Comment == "主负继电器状态");
                    if (sigModel != null)
                    {
                        if (sigModel.Value != "1")
                            isClose = false;
                    }
                }

                if (isClose)
                {
                    stateIndicatorComponent1.StateIndex = 1;
                }
                else
                {
                    stateIndicatorComponent1.StateIndex = 3;
                }

                //风机
                sigModel = PClassMCAN_SBMS.List_SBMUData[Index].Find(model => model.Comment == "风扇控制继电器状态");
                // Unlike the relay indicator, a missing fan or heater signal leaves the indicator
                // at its previous state.
                if (sigModel != null)
                {
                    if (sigModel.Value == "1")
                        stateIndicatorComponent3.StateIndex = 1;
                    else
                        stateIndicatorComponent3.StateIndex = 3;
                }
                //加热
                sigModel = PClassMCAN_SBMS.List_SBMUData[Index].Find(model => model.Comment == "加热继电器状态");
                if (sigModel != null)
                {
                    if (sigModel.Value == "1")
                        stateIndicatorComponent2.StateIndex = 1;
                    else
                        stateIndicatorComponent2.StateIndex = 3;
                }
            }

            // The flag is cleared before the loop, so results are collected only once per request.
            // Result 1 counts as success and 0 as failure; each counted result is reset to 0xFF so
            // later refreshes do not report it again, and other values are skipped.
            if (ISAdjustVol == true)
            {
                int successNumber = 0;
                int failNumberber = 0;
                ISAdjustVol = false;
                StringBuilder sbSuccess = new StringBuilder();
                StringBuilder fail = new StringBuilder();
                for (m = 0; m < PClassMCAN.SbmuNum; m++)
                {
					 //20211022增加电池调整功能显示
                    if (PClassMCAN_SBMS.KBValueSBMS[m].Vol_Adjust_Result == 1)
                    {
                        successNumber++;
                        sbSuccess.Append(Convert.ToString(m) + " ");
                        PClassMCAN_SBMS.KBValueSBMS[m].Vol_Adjust_Result = 0xFF;
                    }
                    else if (PClassMCAN_SBMS.KBValueSBMS[m].Vol_Adjust_Result == 0)
                    {
                        failNumberber++;
                        fail.Append(Convert.ToString(m) + " ");
                        PClassMCAN_SBMS.KBValueSBMS[m].Vol_Adjust_Result = 0xFF;
                    }
                }
                // A message box appears only if at least one unit reported a result.
                if (successNumber > 0 || failNumberber > 0)
                {
                    if (PClassAll.Language == 1)
                        MessageBox.Show(@"Vol Adjust: " + successNumber + " Tank Success," + failNumberber + @"  Tank Failed");
                    else
                        MessageBox.Show(@"电压校准:" + successNumber + @" 个柜成功，" + failNumberber + @" 个柜失败");
                    successNumber = 0;
                    failNumberber = 0;
                }
            }

            #region 编码处理

            // Coding results are shown only when a specific tank is selected. With index 0,
            // CSCCodeFrameReceive stays set until a tank is chosen.
            if (this.comboBoxEditTankNo.SelectedIndex > 0)
            {
                if (PClassAll.CSCCodeFrameReceive)
                {
                    Index = this.comboBoxEditTankNo.SelectedIndex - 1;
                    if (PClassMCAN_SBMS.CscCodeResults[Index].CSCFaultCode != 0)
                    {
                        // A nonzero fault code is turned into text by CSCCodeReturnInfo, using the
                        // fault code and fault number stored for that unit.
                        this.textBox1.Text = "CSC Coding failed：" + CSCCodeReturnInfo(PClassMCAN_SBMS.CscCodeResults[Index].CSCFaultCode, PClassMCAN_SBMS.CscCodeResults[Index].CSCFaultNo);

                    }
                    else
                    {
                        // The SBMU number shown is the tank list index, which is one-based here.
                        this.textBox1.Text = "SBMU No." + this.comboBoxEditTankNo.SelectedIndex + " Coding Success";
                    }
                    PClassAll.CSCCodeFrameReceive = false;
                }
            }

            #endregion

            #region 电池簇TMS地址重置结果显示

            // A result needs both a response and a TMS_ID above zero. All three values are reset
            // afterwards, so the next response is shown fresh while the text box keeps the last
            // result.
            if (PClassMCAN_MBMS.TMS_Response && PClassMCAN_MBMS.TMS_ID > 0)
            {
                if (PClassMCAN_MBMS.TMS_Succeed)
                {
                    this.tbTMSAddress.Text = "Succeed";
                }
                else
                {
                    this.tbTMSAddress.Text = "Failed";
                }
                PClassMCAN_MBMS.TMS_Succeed = false;
                PClassMCAN_MBMS.TMS_Response = false;
                PClassMCAN_MBMS.TMS_ID = 0;
            }

            #endregion

            #region 显示调试数据

            if (PClassAll.DebugDataReceiveFlag)
            {
                // The flag is cleared even when no unit is selected, so a reply that arrives in
                // that state is dropped. The reply is shown for the unit the request went to.
                PClassAll.DebugDataReceiveFlag = false;
                if (this.comboBoxEditTankNo2.SelectedIndex >= 0)
                {
                    // The zero-based list index is passed, not the 0x41-based address. It goes
                    // with whichever _functionCode the most recent read button stored.
                    UpdateDebugData((byte)this.comboBoxEditTankNo2.SelectedIndex, _functionCode);
                }
            }

            #endregion

            #region dcdc时显示相关数据
            // Logs are saved on every call while blUseDCDC is set, whichever page is visible.
            if (blUseDCDC)
            {
                saveDataLog();
                saveAlarmLog();
            }
            // Page names are compared in upper case, so the designer names match regardless of
            // letter case.
            if (this.tabPane1.SelectedPage.Name.ToUpper() =="TPDCDC")
            {
                if (this.tabPane2.SelectedPage.Name.ToUpper() == "TPDATA")
                {
                    // Row labels come from unit 0's list, and unit r's values go into column r+1.
                    // Every unit's list is read at the same row index i.
                    for(int r = 0; r < PClassMCAN.SbmuNum; r++)
                    {
                        for (int i = 0; i < PClassMCAN_SBMS.CoolingModelList_DCDC[0].Count(); i++)
                        {
                            if (PClassAll.Language == 0)
                            {
                                // Language 0 uses Comment for row labels and any other value uses
                                // Comment_EN, the reverse of the prompt test above.
                                DCDCDataTable.Rows[i][0] = PClassMCAN_SBMS.CoolingModelList_DCDC[0][i].Comment;
                            }
                            else
                            {
                                DCDCDataTable.Rows[i][0] = PClassMCAN_SBMS.CoolingModelList_DCDC[0][i].Comment_EN;
                            }
                            DCDCDataTable.Rows[i][r+1] = PClassMCAN_SBMS.CoolingModelList_DCDC[r][i].ShowValue;
                        }
                    }
                }
                else if (this.tabPane2.SelectedPage.Name.ToUpper() == "TPALARM")
                {
                    // Entries are stored in pairs, the Comment text then the Comment_EN text, for
                    // each alarm whose Value is neither "0" nor null.
                    List<String> currentAlarm = new List<String>();
                    // With no alarm lists at all, the count is 0 and the list box is cleared
                    // below.
                    int alarmCount = PClassMCAN_SBMS.CoolingModelList_Alarm.Count() > 0 ? PClassMCAN_SBMS.CoolingModelList_Alarm[0].Count() : 0;
                    for (int j = 0; j < alarmCount; j++)
                    {
                        for(int r = 0; r < PClassMCAN.SbmuNum; r++)
                        {
                            if (PClassMCAN_SBMS.CoolingModelList_Alarm[r][j].Value != "0" && PClassMCAN_SBMS.CoolingModelList_Alarm[r][j].Value != null)
                            {
                                currentAlarm.Add("SBMU" + (r+1).ToString() + "-" + PClassMCAN_SBMS.CoolingModelList_Alarm[r][j].Comment);
                                currentAlarm.Add("SBMU" + (r + 1).ToString() + "-" + PClassMCAN_SBMS.CoolingModelList_Alarm[r][j].Comment_EN);
                            }
                                
                        }
                    }
                    if (currentAlarm.Count() > 0)
                    {
                        bool refresh = false;
                        // The list box holds one entry per pair, so half the count is compared.
                        // For example, 4 entries mean 2 alarms.
                        if (currentAlarm.Count() / 2 != lbCurrentAlarm.Items.Count)
                        {
                            refresh = true;
                        }
                        else
                        {
                            for (int j = 0; j < lbCurrentAlarm.Items.Count; j++)
                            {
                                // Contains matches entries of either language, so a shown item
                                // counts as current in whichever language it was added.
                                if (!currentAlarm.Contains(lbCurrentAlarm.Items[j].ToString()))
                                {
                                    refresh = true;
                                    break;
                                }
                            }
                        }
                        if (refresh)
                        {
                            lbCurrentAlarm.Items.Clear();
                            // Steps through the pairs, taking the first entry for Language 0 and
                            // the second otherwise.
                            for (int k = 0; k < currentAlarm.Count(); k+=2)
                            {
                                if(PClassAll.Language == 0)
                                    lbCurrentAlarm.Items.Add(currentAlarm[k]);
                                else
                                    lbCurrentAlarm.Items.Add(currentAlarm[k + 1]);
                            }
                        }
                    }
                    else
                    {
                        // The box is cleared only when it is not already empty.
                        if (lbCurrentAlarm.Items.Count > 0)
                        {
                            lbCurrentAlarm.Items.Clear();
                        }
                    }
                }
            }
            #endregion
        }
    }
}
