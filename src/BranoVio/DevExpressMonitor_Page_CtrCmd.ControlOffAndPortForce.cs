/*
 * Handlers on the control-command page that prepare and send CAN frames, manage a list of frame
 * IDs and track high-voltage state. The control-off button fills two shared transmit buffers in
 * ThreadClass and sets their flags, and the stop button clears those flags again. Both buttons
 * also switch timer1, whose tick polls PClassMCAN_SBMS.HVState and updates an indicator. A
 * separate button sends a fixed sequence of frames directly through ThreadClass.getTransmitStatue,
 * and the menu items copy and clear frame-ID lists.
 */
using System;
using System.Windows.Forms;
using static CANBus.Can_Frame;
using System.Threading;
using DevExpress.XtraCharts;

namespace BranoVio
{
	public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Both flags stay false while the buffers are rebuilt and are set true only at the end,
        /// once both frames hold their final bytes. If cmbControlMode has no selection (-1),
        /// neither branch runs and TxBufControlONOFF keeps the default payload 02 02 02 00 00 00 00
        /// 00.
        /// </summary>
        private void simpleButtonControlOFF_Click(object sender, EventArgs e)
        {
            int i;

            ThreadClass.blControlONOFF = false;
            ThreadClass.blM2SCMD1 = false;
            ThreadClass.TxBufControlStatue[0].Init();
            ThreadClass.TxBufControlStatue[0].ExternFlag = 1;
            ThreadClass.TxBufControlStatue[0].SendType = 0;//单条发送
            ThreadClass.TxBufControlStatue[0].DataLen = 8;
            ThreadClass.TxBufControlStatue[0].ID = 0x117F91;

            ThreadClass.TxBufControlONOFF[0].Init();
            ThreadClass.TxBufControlONOFF[0].ExternFlag = 1;
            ThreadClass.TxBufControlONOFF[0].SendType = 0;
            ThreadClass.TxBufControlONOFF[0].DataLen = 8;
            ThreadClass.TxBufControlONOFF[0].ID = 0x11078EEE;
            ThreadClass.TxBufControlONOFF[0].Data[0] = 0x02;
            ThreadClass.TxBufControlONOFF[0].Data[1] = 0x02;
            ThreadClass.TxBufControlONOFF[0].Data[2] = 0x02;
            ThreadClass.TxBufControlONOFF[0].Data[3] = 0x00;
            ThreadClass.TxBufControlONOFF[0].Data[4] = 0x00;
            ThreadClass.TxBufControlONOFF[0].Data[5] = 0x00;
            ThreadClass.TxBufControlONOFF[0].Data[6] = 0x00;
            ThreadClass.TxBufControlONOFF[0].Data[7] = 0x00;

            timer1.Enabled = true;
            ThreadClass.blControlONOFF = false;

            // In this mode, a tank index of -1 matches neither inner branch, so Data[3] stays 0x00
            // and the status bytes are left as they are.
            if (cmbControlMode.SelectedIndex == 0) //取消强制集流
            {
                ThreadClass.TxBufControlONOFF[0].Data[0] = 0x02;
                ThreadClass.TxBufControlONOFF[0].Data[1] = 0x02;
                ThreadClass.TxBufControlONOFF[0].Data[2] = 0x01;
                ThreadClass.TxBufControlONOFF[0].Data[3] = 0x00;
                ThreadClass.TxBufControlONOFF[0].Data[4] = 0x00;
                ThreadClass.TxBufControlONOFF[0].Data[5] = 0x00;
                ThreadClass.TxBufControlONOFF[0].Data[6] = 0x00;
                ThreadClass.TxBufControlONOFF[0].Data[7] = 0x00;
                if (comboBoxEditTankNo.SelectedIndex > 0)
                {
                    ThreadClass.TxBufControlONOFF[0].Data[3] = 0xFF;

                    // The tank index is mapped to a 2-bit slot, with four slots per byte: slot t =
                    // SelectedIndex - 1 is byte t / 4 at bit 2 * (t % 4). For example,
                    // SelectedIndex 6 gives t = 5, so i = 1 and j = 2. Only indexes 1 to 32 find a
                    // slot. A larger index matches nothing and no bit changes.
                    for (i = 0; i < 8; i++)
                    {
                        for (int j = 0; j < 8; j = j + 2)
                        {
                            if (i * 4 + j / 2 == comboBoxEditTankNo.SelectedIndex - 1)
                            {
                                // The double complement is the same as Data[i] & ~(1 << j), so
                                // only bit j is cleared. It works on whatever Data holds after
                                // Init(), and the other bits keep their values. The break leaves
                                // only the inner loop; the outer loop keeps going but cannot match
                                // again.
                                ThreadClass.TxBufControlStatue[0].Data[i] = (byte)~((byte)~ThreadClass.TxBufControlStatue[0].Data[i] | (byte)(0x1 << j));
                                break;
                            }
                        }
                    }
                }
                else if (comboBoxEditTankNo.SelectedIndex == 0)
                {
                    // Index 0 means all tanks: Data[3] becomes 0x02 and every status byte is
                    // zeroed.
                    ThreadClass.TxBufControlONOFF[0].Data[3] = 0x02;
                    for (i = 0; i < 8; i++)
                    {
                        ThreadClass.TxBufControlStatue[0].Data[i] = 0x00;
                    }
                }
            }
            else if (cmbControlMode.SelectedIndex == 1)//强制集流
            {
                ThreadClass.TxBufControlONOFF[0].Data[0] = 0x02;
                ThreadClass.TxBufControlONOFF[0].Data[1] = 0x02;
                ThreadClass.TxBufControlONOFF[0].Data[2] = 0x02;
                // The tank index is offset by 0x40, so SelectedIndex 3 gives 0x43. Index 0 gives
                // 0x40 here but is overwritten with 0xFF below. Index -1 gives 0x3F and matches
                // neither inner branch.
                ThreadClass.TxBufControlONOFF[0].Data[3] = (byte)(comboBoxEditTankNo.SelectedIndex + 0x40);
                ThreadClass.TxBufControlONOFF[0].Data[4] = 0x02;
                ThreadClass.TxBufControlONOFF[0].Data[5] = 0x00;
                ThreadClass.TxBufControlONOFF[0].Data[6] = 0x00;
                ThreadClass.TxBufControlONOFF[0].Data[7] = 0x00;

                if (comboBoxEditTankNo.SelectedIndex > 0)
                {
                    ThreadClass.TxBufControlONOFF[0].Data[3] = (byte)(comboBoxEditTankNo.SelectedIndex + 0x40);
                    for (i = 0; i < 8; i++)
                    {
                        for (int j = 0; j < 8; j = j + 2)
                        {
                            if (i * 4 + j / 2 == comboBoxEditTankNo.SelectedIndex - 1)
                            {
                                ThreadClass.TxBufControlStatue[0].Data[i] = (byte)~((byte)~ThreadClass.TxBufControlStatue[0].Data[i] | (byte)(0x1 << j));
                                break;
                            }
                        }
                    }
                }
                else if (comboBoxEditTankNo.SelectedIndex == 0)
                {
                    ThreadClass.TxBufControlONOFF[0].Data[3] = 0xFF;
                    for (i = 0; i < 8; i++)
                    {
                        ThreadClass.TxBufControlStatue[0].Data[i] = 0x00;
                    }
                }
            }
            ThreadClass.blControlONOFF = true;
            ThreadClass.blM2SCMD1 = true;
        }

        /// <summary>
        /// Stops sending: both transmit flags are cleared and timer1 stops, so the HV indicator no
        /// longer updates.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            ThreadClass.blControlONOFF = false;
            ThreadClass.blM2SCMD1 = false;
            timer1.Enabled = false;
        }

        /// <summary>
        /// Sends three stages on one extended ID through getTransmitStatue (frame array, 0, frame
        /// count 1). First comes a fixed opening frame, then five copies of a frame carrying the
        /// two combo selections, then a closing frame with Data[1] = 0x55. The Thread.Sleep calls
        /// run in the click handler, so it blocks for about 600 ms in total.
        /// </summary>
        private void simpleButton4_Click_1(object sender, EventArgs e)
        {
            FrameInfo[] frameinfoSendData;
            uint dwFramNum;
            int status = 0;

            frameinfoSendData = new FrameInfo[1];
            frameinfoSendData[0].Init();
            frameinfoSendData[0].ExternFlag = 1;
            frameinfoSendData[0].SendType = 0;
            frameinfoSendData[0].DataLen = 8;
            frameinfoSendData[0].ID = 0x1101E9EE;
            frameinfoSendData[0].Data[0] = 0x02;
            frameinfoSendData[0].Data[1] = 0x66;
            frameinfoSendData[0].Data[2] = 0x12;
            frameinfoSendData[0].Data[3] = 0x34;
            frameinfoSendData[0].Data[4] = 0x43;
            frameinfoSendData[0].Data[5] = 0x21;
            frameinfoSendData[0].Data[6] = 0x00;
            frameinfoSendData[0].Data[7] = 0x00;

            dwFramNum = 1;
            status = ThreadClass.getTransmitStatue(frameinfoSendData, 0, dwFramNum);
            Thread.Sleep(100);
            frameinfoSendData[0].Data[0] = 0x02;
            frameinfoSendData[0].Data[1] = 0x07;
            // Selections are sent 1-based, so the first item gives 1. No selection (-1) sends 0.
            frameinfoSendData[0].Data[2] = (byte)(comboBoxItem.SelectedIndex + 1);
            frameinfoSendData[0].Data[3] = (byte)(comboBoxNumber.SelectedIndex + 1);
            frameinfoSendData[0].Data[4] = 0x00;
            frameinfoSendData[0].Data[5] = 0x00;
            frameinfoSendData[0].Data[6] = 0x00;
            frameinfoSendData[0].Data[7] = 0x00;
            
            for (int i = 0; i < 5; i++)
            {
                status = ThreadClass.getTransmitStatue(frameinfoSendData, 0, dwFramNum);
                Thread.Sleep(100);
            }
            frameinfoSendData[0].Data[0] = 0x02;
            frameinfoSendData[0].Data[1] = 0x55;
            frameinfoSendData[0].Data[2] = 0x00;
            frameinfoSendData[0].Data[3] = 0x00;
            frameinfoSendData[0].Data[4] = 0x00;
            frameinfoSendData[0].Data[5] = 0x00;
            frameinfoSendData[0].Data[6] = 0x00;
            frameinfoSendData[0].Data[7] = 0x00;
            status = ThreadClass.getTransmitStatue(frameinfoSendData, 0, dwFramNum);

        }

        /// <summary>
        /// Copies IDs into listBoxFrameIDShow in normalized form. Each entry is parsed as hex and
        /// re-printed as 8 uppercase digits, so "1f" becomes "0000001F". An entry is added only if
        /// that string is not already listed.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (listBoxFrameID.Items.Count == 0)
            {
                return;
            }
            try
            {
                for (int i = 0; i < listBoxFrameID.Items.Count; i++)
                {
                    UInt32 Value = Convert.ToUInt32(listBoxFrameID.Items[i].ToString(), 16);
                    String temp = Value.ToString("X8");

                    bool blEqualFgl = true;
                    // The check runs against the growing target list, so repeated IDs in the
                    // source are added once.
                    for (int j = 0; j < listBoxFrameIDShow.Items.Count; j++)
                    {
                        if (temp == (string)listBoxFrameIDShow.Items[j])
                        {
                            blEqualFgl = false;
                            break;
                        }
                    }
                    if (blEqualFgl)
                    {
                        listBoxFrameIDShow.Items.Add(temp);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("错误: " + err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            listBoxFrameIDShow.Items.Clear();
            listView_CanData.Items.Clear();
            // Resets the frame counter along with both lists, so counting starts again from zero.
            FrameNumptr = 0;
        }



        /// <summary>
        /// The items are rebuilt on every click, so the list follows the current PClassAll.Language
        /// (1 gives English, any other value Chinese). The index positions mean the same in both
        /// languages.
        /// </summary>
        private void comboBoxType_Click(object sender, EventArgs e)
        {
            if (PClassAll.Language == 1)
            {
                comboBoxType.Items.Clear();
                comboBoxType.Items.Add("NoForceCtr");
                comboBoxType.Items.Add("ForceCtrEnable");
                comboBoxType.Items.Add("ForceCtrDisable");
            }
            else
            {
                comboBoxType.Items.Clear();
                comboBoxType.Items.Add("不强控");
                comboBoxType.Items.Add("强控使能");
                comboBoxType.Items.Add("强控不使能");
            }
        }

        /// <summary>
        /// The order of these items fixes the value the send sequence puts in Data[2]: the first
        /// item is sent as 1 and the second as 2.
        /// </summary>
        private void comboBoxItem_Click(object sender, EventArgs e)
        {
            if (PClassAll.Language == 1)
            {
                comboBoxItem.Items.Clear();
                comboBoxItem.Items.Add("MasterSlaveArchSet");
                comboBoxItem.Items.Add("MasterSlaveArchCancel");
            }
            else
            {
                comboBoxItem.Items.Clear();
                comboBoxItem.Items.Add("标定主从集装箱架构");
                comboBoxItem.Items.Add("取消标定主从集装箱架构");
            }
        }

        /// <summary>
        /// The indicator shows state 1 if any of the first SbmuNum entries of HVState equals 1,
        /// otherwise state 3. With SbmuNum 0 it shows 3. StateIndex is assigned only when it
        /// differs from the target.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            bool blHVState1 = false;
            for (int i = 0; i < PClassMCAN.SbmuNum; i++)
            {
                if (PClassMCAN_SBMS.HVState[i] == 1)
                {
                    blHVState1 = true;
                    break; 
                }
            }
            if (blHVState1 && stateIndicatorComponent5.StateIndex != 1)
            {
                stateIndicatorComponent5.StateIndex = 1;
            }
            else if (!blHVState1 && stateIndicatorComponent5.StateIndex != 3)
            {
                stateIndicatorComponent5.StateIndex = 3; 
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose(), then runs the
        /// base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
