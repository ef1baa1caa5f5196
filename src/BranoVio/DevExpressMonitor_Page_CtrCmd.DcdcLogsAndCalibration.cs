/*
 * Keeps per-unit DCDC settings in memory, appends periodic data and alarm rows to daily CSV files,
 * broadcasts a fault-clear CAN frame, and reads or writes calibration values over CAN. Each read
 * or write button sets shared fields (MBMUSetCode, ETHSetCode, cscWriteFlag). It then zeroes the
 * matching reply buffer (CtrPublicValue.MBMU_M2P or ETH_M2P) and starts a background worker. The
 * worker calls blReadD or blWriteD, which send extended 8-byte frames through
 * ThreadClass.getTransmitStatue and poll that buffer for a reply filled in elsewhere. The worker
 * reads the shared fields and text boxes when it runs, so they must be set before the thread
 * starts.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using BranoVio.PublicValue;
using CANBus;
using System.Threading;
using BranoVio.Model;
using System.Linq;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies the editors into the saveDCDCSendArr slot of the selected DCDC. A work-mode combo
        /// with no selection (-1) is stored as 0. Then every slot is renumbered so that DCDCNumber
        /// equals its array index.
        /// </summary>
        private void simpleButtonSaveDCDCSet_Click(object sender, EventArgs e)
        {
            // With no DCDC selected, nothing is stored and the renumbering is skipped as well.
            if (cmbDCDCNumber.SelectedIndex < 0) return;
            saveDCDCSendArr[cmbDCDCNumber.SelectedIndex].DCDCWorkModeSwitch = cmbDCDCWorkModeSwitch.SelectedIndex >= 0 ? cmbDCDCWorkModeSwitch.SelectedIndex : 0;
            saveDCDCSendArr[cmbDCDCNumber.SelectedIndex].DCDCWorkModeSet = cmbDCDCWorkModeSet.SelectedIndex >= 0 ? cmbDCDCWorkModeSet.SelectedIndex : 0;
            saveDCDCSendArr[cmbDCDCNumber.SelectedIndex].DCDCOutputVol = Convert.ToDouble(numDCDCOutputVol.Value);
            saveDCDCSendArr[cmbDCDCNumber.SelectedIndex].DCDCOutputCur = Convert.ToDouble(numDCDCOutputCur.Value);
            for (int i = 0; i < saveDCDCSendArr.Length; i++)
            {
                saveDCDCSendArr[i].DCDCNumber = i;
            }
        }

        /// <summary>
        /// Loads the stored slot of the newly selected DCDC back into the editors, so each unit
        /// shows its own last saved values. The doubles are converted to decimal for the numeric
        /// editors.
        /// </summary>
        private void cmbDCDCNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbDCDCWorkModeSwitch.SelectedIndex = saveDCDCSendArr[cmbDCDCNumber.SelectedIndex].DCDCWorkModeSwitch;
            cmbDCDCWorkModeSet.SelectedIndex = saveDCDCSendArr[cmbDCDCNumber.SelectedIndex].DCDCWorkModeSet;
            numDCDCOutputVol.Value = Convert.ToDecimal(saveDCDCSendArr[cmbDCDCNumber.SelectedIndex].DCDCOutputVol);
            numDCDCOutputCur.Value = Convert.ToDecimal(saveDCDCSendArr[cmbDCDCNumber.SelectedIndex].DCDCOutputCur);
        }

        /// <summary>
        /// MouseDown fires before the dropdown changes the selection. Saving here stores the edits
        /// under the unit that is still selected, before SelectedIndexChanged loads the next unit's
        /// values over them.
        /// </summary>
        private void cmbDCDCNumber_MouseDown(object sender, MouseEventArgs e)
        {
            simpleButtonSaveDCDCSet_Click(sender, e);
        }

        /// <summary>
        /// Counts calls down and writes only when saveDataTime reaches 0, then resets it to 5.
        /// Starting from 5, the calls leave 4, 3, 2, 1, 0, so every fifth call appends one CSV row
        /// per SBMU. Each row holds the 1-based unit number, a timestamp and that unit's values,
        /// followed by a trailing comma.
        /// </summary>
        private void saveDataLog()
        {
            saveDataTime--;
            if (saveDataTime == 0)
            {
                saveDataTime = 5;
                string strPath = "";
                // The date in the file name starts a new file each day. The append flag on the
                // writer adds rows to that day's file instead of replacing it.
                strPath = PClassAll.FilePath + "\\DCDC\\Data\\" + DateTime.Now.ToString("yyMMdd") + "_DataLog.csv";
                StreamWriter sw = new StreamWriter(strPath, true, Encoding.UTF8);
                for (int i = 0; i < PClassMCAN.SbmuNum; i++)
                {
                    // Every row in one write takes its timestamp from the first item of unit 0, so
                    // all rows of a batch share one time.
                    string strFilter = (i + 1).ToString() + "," + PClassMCAN_SBMS.CoolingModelList_DCDC[0][0].dtNowTime.ToString("yyyy-MM-dd HH:mm:ss") + ",";
                    for (int j = 0; j < PClassMCAN_SBMS.CoolingModelList_DCDC[i].Count(); j++)
                    {
                        // An empty or null value is written as 0, so each unit's row keeps the
                        // same number of columns.
                        if (string.IsNullOrEmpty(PClassMCAN_SBMS.CoolingModelList_DCDC[i][j].Value)) { strFilter += "0,"; continue; }
                        strFilter += PClassMCAN_SBMS.CoolingModelList_DCDC[i][j].Value + ",";
                    }
                    sw.WriteLine(strFilter);
                }
                sw.Close();
            }
        }

        /// <summary>
        /// Appends one row for each alarm item of each SBMU whose value is neither "0" nor null and
        /// whose timestamp is less than one second old. Each row holds the time, "SBMU&lt;n&gt;-"
        /// with the comment, the same with the English comment, and the value. Alarms whose
        /// timestamp stops updating drop out of the log.
        /// </summary>
        private void saveAlarmLog()
        {
            string strPath = "";
            strPath = PClassAll.FilePath + "\\DCDC\\Alarm\\" + DateTime.Now.ToString("yyMMdd") + "_AlarmLog.csv";
            StreamWriter sw = new StreamWriter(strPath, true, Encoding.UTF8);
            // The item index is the outer loop and the unit the inner, so rows group by alarm item
            // and then by unit. Unit 0's list length bounds the items checked for every unit.
            for (int i = 0; i < PClassMCAN_SBMS.CoolingModelList_Alarm[0].Count(); i++)
            {
                for (int j = 0; j < PClassMCAN.SbmuNum; j++)
                {
                    if ((PClassMCAN_SBMS.CoolingModelList_Alarm[j][i].Value != "0") && (PClassMCAN_SBMS.CoolingModelList_Alarm[j][i].Value != null))
                    {
                        // Only alarms refreshed within the last 1000 ms are written. An active
                        // alarm is logged again on each call that falls inside that window after
                        // an update.
                        TimeSpan timeSpan = DateTime.Now - PClassMCAN_SBMS.CoolingModelList_Alarm[j][i].dtNowTime;
                        if (timeSpan.TotalMilliseconds < 1000)
                        {
                            string strFilter = PClassMCAN_SBMS.CoolingModelList_Alarm[j][i].dtNowTime.ToString("yyyy-MM-dd HH:mm:ss") + "," + "SBMU" + (j + 1).ToString() + "-" + PClassMCAN_SBMS.CoolingModelList_Alarm[j][i].Comment + ",";
                            strFilter = strFilter + "SBMU" + (j + 1).ToString() + "-" + PClassMCAN_SBMS.CoolingModelList_Alarm[j][i].Comment_EN + ",";
                            strFilter = strFilter + PClassMCAN_SBMS.CoolingModelList_Alarm[j][i].Value + ",";
                            sw.WriteLine(strFilter);
                        }
                    }
                }
            }
            sw.Close();
        }

        /// <summary>
        /// Rebuilds the list as DCDC1..DCDCn from the current SbmuNum each time the box is clicked.
        /// For example, SbmuNum 3 gives DCDC1, DCDC2, DCDC3.
        /// </summary>
        private void cmbDCDCNumber_Click(object sender, EventArgs e)
        {
            cmbDCDCNumber.Items.Clear();
            for (int i = 0; i < PClassMCAN.SbmuNum; i++)
            {
                cmbDCDCNumber.Items.Add("DCDC" + (i + 1).ToString());
            }
        }

        /// <summary>
        /// For each SBMU, sends an extended 8-byte frame with byte 2 set to 0xFF five times, 20 ms
        /// apart. This runs on the UI thread, so the form waits about SbmuNum × 100 ms; for 10
        /// units that is about one second. "OK!" is shown once the loop ends, whatever the transmit
        /// results were.
        /// </summary>
        private void btClearFault_Click(object sender, EventArgs e)
        {
            Can_Frame.FrameInfo[] stCanData = new Can_Frame.FrameInfo[1];
            for (int i = 0; i < PClassMCAN.SbmuNum; i++)
            {
                stCanData[0].Init();
                stCanData[0].ExternFlag = 1;
                stCanData[0].SendType = 0;
                stCanData[0].DataLen = 8;
                // The ID is offset by the unit index: unit 0 uses 0x127F91 and unit 2 uses
                // 0x127F93.
                stCanData[0].ID = (uint)(0x127F91 + i);
                stCanData[0].Data[2] = 0xff;
                for (int j = 0; j < 5; j++)
                {
                    ThreadClass.getTransmitStatue(stCanData, 0, 1);
                    Thread.Sleep(20);
                }
            }
            MessageBox.Show("OK!");
        }

        /// <summary>
        /// Sends the relay inside-voltage debug request, then sets _functionCode to 10.
        /// </summary>
        private void simpleButtonReadV_Click(object sender, EventArgs e)
        {
            SendDebugFrame(DebugFunctoinCode.RelayInsideVoltage);
            _functionCode = 10;
        }
        /// <summary>
        /// Writes the SBMU count to the MBMU with code 0x09. cscWriteFlag 0 makes MBMUWriteD ask
        /// about MBMU calibration in its confirmation.
        /// </summary>
        private void simpleButtonMBMUWrite_Click(object sender, EventArgs e)
        {
            cscWriteFlag = 0;
            MBMUSetCode = 0x09;
            // Checks run in order: empty text, then parse and range. short.TryParse rejects
            // non-numeric text and values beyond the short range, and the range check rejects
            // anything outside 1..20, so "25" and "abc" are both refused. Surrounding spaces are
            // accepted by the default parse.
            if (tb_MBMU_NUM_OF_SBMU.Text.Trim() == "")
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Calibration value cannot be empty！");
                }
                else
                {
                    MessageBox.Show("标定值不能为空！");
                }
            }
            else if (!short.TryParse(tb_MBMU_NUM_OF_SBMU.Text, out short value) || value <= 0 || value > 20)
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Input value range: 1 ~ 20. Please re-enter！");
                }
                else
                {
                    MessageBox.Show("输入值范围：1~20。请重新输入！");
                }
                tb_MBMU_NUM_OF_SBMU.Clear();
            }
            else
            {
                // A fresh zeroed buffer means an acknowledgement left from an earlier exchange
                // cannot satisfy the checks in blWriteD.
                CtrPublicValue.MBMU_M2P = new byte[8];
                // The exchange sleeps for over a second, so it runs off the UI thread.
                // IsBackground stops the thread from keeping the process alive when the form
                // closes.
                Thread thread = new Thread(new ThreadStart(MBMUWriteD));
                thread.Priority = ThreadPriority.Normal;
                thread.IsBackground = true;
                thread.Start();
            }
        }
        /// <summary>
        /// Reads the SBMU count with code 0x09. The box is cleared first, so it stays empty if the
        /// read fails.
        /// </summary>
        private void simpleButtonMBMURead_Click(object sender, EventArgs e)
        {
            MBMUSetCode = 0x09;
            CtrPublicValue.MBMU_M2P = new byte[8];
            tb_MBMU_NUM_OF_SBMU.Clear();
            Thread thread = new Thread(new ThreadStart(MBMUReadD));
            thread.Priority = ThreadPriority.Normal;
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// Writes the minimum online SBMU count with code 0x10. Reading the same field uses code
        /// 0x02.
        /// </summary>
        private void simpleButtonOnlineMBMUWrite_Click(object sender, EventArgs e)
        {
            cscWriteFlag = 0;
            MBMUSetCode = 0x10;
            if (tb_MBMU_MIN_NUM_OF_ONLINE_SBMU.Text.Trim() == "")
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Calibration value cannot be empty！");
                }
                else
                {
                    MessageBox.Show("标定值不能为空！");
                }
            }
            else if (!short.TryParse(tb_MBMU_MIN_NUM_OF_ONLINE_SBMU.Text, out short value) || value <= 0 || value > 20)
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Input value range: 1 ~ 20. Please re-enter！");
                }
                else
                {
                    MessageBox.Show("输入值范围：1~20。请重新输入！");
                }
                tb_MBMU_MIN_NUM_OF_ONLINE_SBMU.Clear();
            }
            else
            {
                CtrPublicValue.MBMU_M2P = new byte[8];
                Thread thread = new Thread(new ThreadStart(MBMUWriteD));
                thread.Priority = ThreadPriority.Normal;
                thread.IsBackground = true;
                thread.Start();
            }
        }

        /// <summary>
        /// Sends a read request (byte 0 0x50, byte 1 the code, the rest 0) up to three times. After
        /// each send it polls every 10 ms, up to 100 times (about one second), so it gives up after
        /// about three seconds. It succeeds when the reply buffer holds 0x50 and the same code in
        /// bytes 0 and 1. For example, a reply of 50 09 05 ... to code 0x09 returns true and leaves
        /// the value 5 in byte 2.
        /// </summary>
        private bool blReadD(uint frameID, byte codeNum)
        {
            bool flag = false;
            Can_Frame.FrameInfo[] stCanData = new Can_Frame.FrameInfo[1];
            stCanData[0].Init();
            stCanData[0].ExternFlag = 1;
            stCanData[0].SendType = 0;
            stCanData[0].DataLen = 8;
            stCanData[0].ID = frameID;
            stCanData[0].Data[0] = 0x50;
            stCanData[0].Data[1] = codeNum;
            stCanData[0].Data[2] = 0;
            stCanData[0].Data[3] = 0;
            stCanData[0].Data[4] = 0;
            stCanData[0].Data[5] = 0;
            stCanData[0].Data[6] = 0;
            stCanData[0].Data[7] = 0;
            for (int j = 0; j < 3; j++)
            {
                ThreadClass.getTransmitStatue(stCanData, 0, 1);
                for (int i = 0; i < 100; i++)
                {
                    Thread.Sleep(10);
                    // The frame ID picks the buffer: 0x1106AAEE is checked in MBMU_M2P and
                    // 0x1401AAEE in ETH_M2P. Any other ID can never return true.
                    if (frameID == 0x1106AAEE)
                    {
                        if (CtrPublicValue.MBMU_M2P[0] == 0x50 && CtrPublicValue.MBMU_M2P[1] == codeNum)
                        {
                            flag = true;
                            break;
                        }
                    }
                    else if (frameID == 0x1401AAEE)
                    {
                        if (CtrPublicValue.ETH_M2P[0] == 0x50 && CtrPublicValue.ETH_M2P[1] == codeNum)
                        {
                            flag = true;
                            break;
                        }
                    }
                }
                // Stops resending once a matching reply has arrived.
                if (flag)
                {
                    break;
                }
            }
            return flag;
        }
        /// <summary>
        /// Worker for MBMU reads. It always queries ID 0x1106AAEE with the current MBMUSetCode and
        /// waits 100 ms afterwards. Byte 2 of the reply is shown in decimal in the box chosen by
        /// the code: 0x09 SBMU count, 0x02 online minimum, and 0x03 a CSC count.
        /// </summary>
        private void MBMUReadD()
        {
            bool flag;
            flag = blReadD(0x1106AAEE, MBMUSetCode);
            Thread.Sleep(100);
            if (flag)
            {
                // The text boxes belong to the UI thread, so the update is marshalled with Invoke,
                // which waits until it has run.
                Invoke(new Action(() =>
                {
                    if (MBMUSetCode == 0x09)
                    {
                        tb_MBMU_NUM_OF_SBMU.Text = CtrPublicValue.MBMU_M2P[2].ToString();
                    }
                    else if (MBMUSetCode == 0x02)
                    {
                        tb_MBMU_MIN_NUM_OF_ONLINE_SBMU.Text = CtrPublicValue.MBMU_M2P[2].ToString();
                    }
                    else if (MBMUSetCode == 0x03)
                    {
                        // For code 0x03, cscWriteFlag picks the box: 1 the by-SBMU box, 2 the
                        // by-MBMU box. Any other value updates no box.
                        if (cscWriteFlag == 1)
                        {
                            tb_MBMU_NUM_OF_CSC_BySBMU.Text = CtrPublicValue.MBMU_M2P[2].ToString();
                        }
                        else if (cscWriteFlag == 2)
                        {
                            tb_MBMU_NUM_OF_CSC_ByMBMU.Text = CtrPublicValue.MBMU_M2P[2].ToString();
                        }
                    }
                }));
            }
            else
            {
                // On failure the message box is shown from the worker thread, so the UI stays
                // usable while it is open.
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Read failed！");
                }
                else
                {
                    MessageBox.Show("读取失败！");
                }
            }
        }

        /// <summary>
        /// Reads the minimum online SBMU count with code 0x02, which differs from the 0x10 used to
        /// write it.
        /// </summary>
        private void simpleButtonOnlineMBMURead_Click(object sender, EventArgs e)
        {
            MBMUSetCode = 0x02;
            CtrPublicValue.MBMU_M2P = new byte[8];
            tb_MBMU_MIN_NUM_OF_ONLINE_SBMU.Clear();
            Thread thread = new Thread(new ThreadStart(MBMUReadD));
            thread.Priority = ThreadPriority.Normal;
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// Writes a CSC count with code 0x0B through the SBMU route (cscWriteFlag 1, ID 0x11017FEE
        /// in MBMUWriteD). It requires a cabinet selection and a value of 1..31.
        /// </summary>
        private void simpleButtonMBMUWriteCSC_Click(object sender, EventArgs e)
        {
            cscWriteFlag = 1;
            MBMUSetCode = 0x0B;
            // The cabinet index is stored before validation, and blWriteD reads it to build byte 0
            // of the write frame.
            comboBoxEditTankNo1Index = comboBoxEditTankNo1.SelectedIndex;
            if (comboBoxEditTankNo1.SelectedItem == null)
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Please select the counter number！");
                }
                else
                {
                    MessageBox.Show("请选择柜号！");
                }
            }
            else if (tb_MBMU_NUM_OF_CSC_BySBMU.Text.Trim() == "")
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Calibration value cannot be empty！");
                }
                else
                {
                    MessageBox.Show("标定值不能为空！");
                }
            }
            else if (!short.TryParse(tb_MBMU_NUM_OF_CSC_BySBMU.Text, out short value) || value <= 0 || value > 31)
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Input value range: 1 ~ 31. Please re-enter！");
                }
                else
                {
                    MessageBox.Show("输入值范围：1~31。请重新输入！");
                }
                tb_MBMU_NUM_OF_CSC_BySBMU.Clear();
            }
            else
            {
                CtrPublicValue.MBMU_M2P = new byte[8];
                Thread thread = new Thread(new ThreadStart(MBMUWriteD));
                thread.Priority = ThreadPriority.Normal;
                thread.IsBackground = true;
                thread.Start();
            }
        }
        /// <summary>
        /// Reads the by-SBMU CSC count with code 0x03. MBMUReadD always queries ID 0x1106AAEE, even
        /// though the matching write goes to 0x11017FEE.
        /// </summary>
        private void simpleButtonMBMUReadCSC_Click(object sender, EventArgs e)
        {
            cscWriteFlag = 1;
            MBMUSetCode = 0x03;
            CtrPublicValue.MBMU_M2P = new byte[8];
            tb_MBMU_NUM_OF_CSC_BySBMU.Clear();
            Thread thread = new Thread(new ThreadStart(MBMUReadD));
            thread.Priority = ThreadPriority.Normal;
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Writes a CSC count of 1..8 with code 0x0B on ID 0x1106AAEE (cscWriteFlag 2). It does not
        /// update comboBoxEditTankNo1Index, so blWriteD addresses byte 0 with the index stored by
        /// the last by-SBMU write.
        /// </summary>
        private void simpleButtonMBMUWriteCSCByMBMU_Click(object sender, EventArgs e)
        {
            cscWriteFlag = 2;
            MBMUSetCode = 0x0B;
            if (tb_MBMU_NUM_OF_CSC_ByMBMU.Text.Trim() == "")
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Calibration value cannot be empty！");
                }
                else
                {
                    MessageBox.Show("标定值不能为空！");
                }
            }
            else if (!short.TryParse(tb_MBMU_NUM_OF_CSC_ByMBMU.Text, out short value) || value <= 0 || value > 8)
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Input value range: 1 ~ 8. Please re-enter！");
                }
                else
                {
                    MessageBox.Show("输入值范围：1~8。请重新输入！");
                }
                tb_MBMU_NUM_OF_CSC_ByMBMU.Clear();
            }
            else
            {
                CtrPublicValue.MBMU_M2P = new byte[8];
                Thread thread = new Thread(new ThreadStart(MBMUWriteD));
                thread.Priority = ThreadPriority.Normal;
                thread.IsBackground = true;
                thread.Start();
            }
        }

        /// <summary>
        /// Reads the by-MBMU CSC count with code 0x03 and shows it in the by-MBMU box (cscWriteFlag
        /// 2).
        /// </summary>
        private void simpleButtonMBMUReadCSCByMBMU_Click(object sender, EventArgs e)
        {
            cscWriteFlag = 2;
            MBMUSetCode = 0x03;
            CtrPublicValue.MBMU_M2P = new byte[8];
            tb_MBMU_NUM_OF_CSC_ByMBMU.Clear();
            Thread thread = new Thread(new ThreadStart(MBMUReadD));
            thread.Priority = ThreadPriority.Normal;
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Writes the SBMU count to the ETH target with code 0x01, accepting values 1..20.
        /// </summary>
        private void simpleButtonETHWrite_Click(object sender, EventArgs e)
        {
            ETHSetCode = 0x01;
            if (tb_ETH_NUM_OF_SBMU.Text.Trim() == "")
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Calibration value cannot be empty！");
                }
                else
                {
                    MessageBox.Show("标定值不能为空！");
                }
            }
            else if (!short.TryParse(tb_ETH_NUM_OF_SBMU.Text, out short value) || value <= 0 || value > 20)
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Input value range: 1 ~ 20. Please re-enter！");
                }
                else
                {
                    MessageBox.Show("输入值范围：1~20。请重新输入！");
                }
                tb_ETH_NUM_OF_SBMU.Clear();
            }
            else
            {
                // Zeroes the ETH reply buffer so that blWriteD's byte-2 acknowledgement check
                // starts from a cleared state.
                CtrPublicValue.ETH_M2P = new byte[8];
                Thread thread = new Thread(new ThreadStart(ETHWriteD));
                thread.Priority = ThreadPriority.Normal;
                thread.IsBackground = true;
                thread.Start();
            }
        }
        /// <summary>
        /// Reads the ETH SBMU count with code 0x01 into its box.
        /// </summary>
        private void simpleButtonETHRead_Click(object sender, EventArgs e)
        {
            ETHSetCode = 0x01;
            CtrPublicValue.ETH_M2P = new byte[8];
            tb_ETH_NUM_OF_SBMU.Clear();
            Thread thread = new Thread(new ThreadStart(ETHReadD));
            thread.Priority = ThreadPriority.Normal;
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// Writes the ETH minimum online SBMU count with code 0x02. Unlike the MBMU field, the read
        /// uses the same code.
        /// </summary>
        private void simpleButtonOnlineETHWrite_Click(object sender, EventArgs e)
        {
            ETHSetCode = 0x02;
            if (tb_ETH_MIN_NUM_OF_ONLINE_SBMU.Text.Trim() == "")
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Calibration value cannot be empty！");
                }
                else
                {
                    MessageBox.Show("标定值不能为空！");
                }
            }
            else if (!short.TryParse(tb_ETH_MIN_NUM_OF_ONLINE_SBMU.Text, out short value) || value <= 0 || value > 20)
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Input value range: 1 ~ 20. Please re-enter！");
                }
                else
                {
                    MessageBox.Show("输入值范围：1~20。请重新输入！");
                }
                tb_ETH_MIN_NUM_OF_ONLINE_SBMU.Clear();
            }
            else
            {
                CtrPublicValue.ETH_M2P = new byte[8];
                Thread thread = new Thread(new ThreadStart(ETHWriteD));
                thread.Priority = ThreadPriority.Normal;
                thread.IsBackground = true;
                thread.Start();
            }
        }

        /// <summary>
        /// Reads the ETH minimum online count with code 0x02.
        /// </summary>
        private void simpleButtonOnlineETHRead_Click(object sender, EventArgs e)
        {
            ETHSetCode = 0x02;
            CtrPublicValue.ETH_M2P = new byte[8];
            tb_ETH_MIN_NUM_OF_ONLINE_SBMU.Clear();
            Thread thread = new Thread(new ThreadStart(ETHReadD));
            thread.Priority = ThreadPriority.Normal;
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// Worker for ETH reads on ID 0x1401AAEE. Code 0x01 fills the SBMU-count box and any other
        /// code fills the online-minimum box.
        /// </summary>
        private void ETHReadD()
        {
            bool flag;
            flag = blReadD(0x1401AAEE, ETHSetCode);
            Thread.Sleep(100);
            if (flag)
            {
                Invoke(new Action(() =>
                {
                    if (ETHSetCode == 0x01) tb_ETH_NUM_OF_SBMU.Text = CtrPublicValue.ETH_M2P[2].ToString();
                    else tb_ETH_MIN_NUM_OF_ONLINE_SBMU.Text = CtrPublicValue.ETH_M2P[2].ToString();
                }));
            }
            else
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Read failed！");
                }
                else
                {
                    MessageBox.Show("读取失败！");
                }
            }
        }
        /// <summary>
        /// Worker for ETH writes. It asks for confirmation first, and answering anything but Yes
        /// sends nothing. The value is read from the text box after confirmation, not at click
        /// time, and then narrowed from ushort to byte. Both ETH codes take blWriteD's second frame
        /// layout: for example, code 0x02 with value 5 and cabinet index 0 gives FF 02 02 05 00 00
        /// 00 00.
        /// </summary>
        private void ETHWriteD()
        {
            string str;
            if (PClassAll.Language == 1)
            {
                str = "Whether to Calibrate ETH？";
            }
            else
            {
                str = "是否进行ETH标定？";
            }
            DialogResult result = MessageBox.Show(str, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.Yes) return;
            bool flag = false;
            if (ETHSetCode == 0x01) flag = blWriteD(0x1401AAEE, (byte)Convert.ToUInt16(tb_ETH_NUM_OF_SBMU.Text), ETHSetCode);
            else flag = blWriteD(0x1401AAEE, (byte)Convert.ToUInt16(tb_ETH_MIN_NUM_OF_ONLINE_SBMU.Text), ETHSetCode);
            if (!flag)
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Calibration failure！");
                }
                else
                {
                    MessageBox.Show("标定失败！");
                }
            }
            else
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Calibration successful！");
                }
                else
                {
                    MessageBox.Show("标定成功！");
                }
            }
        }

        /// <summary>
        /// Worker for MBMU and CSC writes. The prompt wording follows cscWriteFlag (0 MBMU, 1 or 2
        /// CSC, otherwise empty). The target is then chosen from MBMUSetCode: 0x09 and 0x10 go to
        /// 0x1106AAEE, and 0x0B goes to 0x11017FEE for flag 1 or to 0x1106AAEE for flag 2. Any
        /// other combination sends nothing and reports failure.
        /// </summary>
        private void MBMUWriteD()
        {
            string str = "";
            if (PClassAll.Language == 1)
            {
                if (cscWriteFlag == 0)
                {
                    str = "Whether to Calibrate MBMU？";
                }
                else if (cscWriteFlag >= 1 && cscWriteFlag <= 2)
                {
                    str = "Whether to Calibrate CSC？";
                }
            }
            else
            {
                if (cscWriteFlag == 0)
                {
                    str = "是否进行MBMU标定？";
                }
                else if (cscWriteFlag >= 1 && cscWriteFlag <= 2)
                {
                    str = "是否进行CSC标定？";
                }
            }
            DialogResult result = MessageBox.Show(str, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.Yes) return;
            bool flag = false;
            if (MBMUSetCode == 0x09)
            {
                flag = blWriteD(0x1106AAEE, (byte)Convert.ToUInt16(tb_MBMU_NUM_OF_SBMU.Text), MBMUSetCode);
            }
            else if (MBMUSetCode == 0x10)
            {
                flag = blWriteD(0x1106AAEE, (byte)Convert.ToUInt16(tb_MBMU_MIN_NUM_OF_ONLINE_SBMU.Text), MBMUSetCode);
            }
            else if (MBMUSetCode == 0x0B)
            {
                if (cscWriteFlag == 1)
                {
                    flag = blWriteD(0x11017FEE, (byte)Convert.ToUInt16(tb_MBMU_NUM_OF_CSC_BySBMU.Text), MBMUSetCode);
                }
                else if (cscWriteFlag == 2)
                {
                    flag = blWriteD(0x1106AAEE, (byte)Convert.ToUInt16(tb_MBMU_NUM_OF_CSC_ByMBMU.Text), MBMUSetCode);
                }
            }
            if (!flag)
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Calibration failure！");
                }
                else
                {
                    MessageBox.Show("标定失败！");
                }
            }
            else
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Calibration successful！");
                }
                else
                {
                    MessageBox.Show("标定成功！");
                }
            }
        }

        /// <summary>
        /// Runs a three-phase write. First, the fixed frame FF 02 66 12 34 43 21 00 is sent three
        /// times, 100 ms apart. Next, the write frame is sent at most twice, with a 1000 ms wait
        /// after the first send and 100 ms after the second, and the acknowledgement is checked
        /// after each. Finally, the fixed frame FF 02 55 00 00 00 00 00 is sent three times. The
        /// whole write takes at most about 1.7 seconds.
        /// </summary>
        private bool blWriteD(uint frameID, byte value, byte codeNum)
        {
            bool flag = false;
            Can_Frame.FrameInfo[] stCanData = new Can_Frame.FrameInfo[1];
            stCanData[0].Init();
            stCanData[0].ExternFlag = 1;
            stCanData[0].SendType = 0;
            stCanData[0].DataLen = 8;
            stCanData[0].ID = frameID;
            // Replacing Data with a new array makes this sequence the starting point for the byte
            // writes below.
            stCanData[0].Data = new byte[8] { 0xFF, 0x02, 0x66, 0x12, 0x34, 0x43, 0x21, 0x00 };
            for (int j = 0; j < 3; j++)
            {
                ThreadClass.getTransmitStatue(stCanData, 0, 1);
                Thread.Sleep(100);
            }
            // Codes 0x09 and 0x10 use the layout A0, code, value, zeros. Every other code uses
            // target, 0x02, code, value, zeros. For example, code 0x0B with value 12 and cabinet
            // index 3 gives 43 02 0B 0C 00 00 00 00.
            if (codeNum == 0x09 || codeNum == 0x10)
            {
                stCanData[0].Data[0] = 0xA0;
                stCanData[0].Data[1] = codeNum;
                stCanData[0].Data[2] = value;
                stCanData[0].Data[3] = 0x00;
                stCanData[0].Data[4] = 0x00;
                stCanData[0].Data[5] = 0x00;
                stCanData[0].Data[6] = 0x00;
                stCanData[0].Data[7] = 0x00;
            }
            else
            {
                // Cabinet index 0 addresses 0xFF, and index n addresses 0x40 + n, so index 2 gives
                // 0x42.
                stCanData[0].Data[0] = comboBoxEditTankNo1Index == 0 ? (byte)0xFF : (byte)(0x40 + Convert.ToByte(comboBoxEditTankNo1Index));
                stCanData[0].Data[1] = 0x02;
                stCanData[0].Data[2] = codeNum;
                stCanData[0].Data[3] = value;
                stCanData[0].Data[4] = 0x00;
                stCanData[0].Data[5] = 0x00;
                stCanData[0].Data[6] = 0x00;
                stCanData[0].Data[7] = 0x00;
            }

            // The longer wait after the first send gives the reply time to arrive. A second send
            // happens only if no acknowledgement was seen.
            for (int k = 0; k < 2; k++)
            {
                ThreadClass.getTransmitStatue(stCanData, 0, 1);
                if (k == 0)
                {
                    Thread.Sleep(1000);
                }
                else
                {
                    Thread.Sleep(100);
                }
                // The acknowledgement is read from whichever reply buffer the frame ID feeds. For
                // code 0x09 and the ETH ID it is byte 2 == 1. For codes 0x10 and 0x0B and ID
                // 0x11017FEE it is byte 1 == 1. Any other code sent to 0x1106AAEE leaves flag false.
                if (frameID == 0x1106AAEE)
                {
                    if (codeNum == 0x09)
                    {
                        flag = CtrPublicValue.MBMU_M2P[2] == 0x01? true:false;
                    }
                    else if (codeNum == 0x10 || codeNum == 0x0B)
                    {
                        flag = CtrPublicValue.MBMU_M2P[1] == 1 ? true : false;
                    }
                }
                else if (frameID == 0x11017FEE)
                {
                    flag = CtrPublicValue.MBMU_M2P[1] == 1 ? true : false;
                }
                else if (frameID == 0x1401AAEE)
                {
                    flag = CtrPublicValue.ETH_M2P[2] == 0x01 ? true : false;
                }
                if (flag)
                {
                    break;
                }
            }
            // The closing frame is sent whether or not the write was acknowledged.
            stCanData[0].Data = new byte[8] { 0xFF, 0x02, 0x55, 0x00, 0x00, 0x00, 0x00, 0x00 };
            for (int j = 0; j < 3; j++)
            {
                ThreadClass.getTransmitStatue(stCanData, 0, 1);
                Thread.Sleep(100);
            }
            return flag;
        }
        /// <summary>
        /// Performs the same read as simpleButtonMBMURead_Click: code 0x09 into the SBMU-count box.
        /// </summary>
        private void simpleButtonCSCRead_Click(object sender, EventArgs e)
        {
            MBMUSetCode = 0x09;
            CtrPublicValue.MBMU_M2P = new byte[8];
            tb_MBMU_NUM_OF_SBMU.Clear();
            Thread thread = new Thread(new ThreadStart(MBMUReadD));
            thread.Priority = ThreadPriority.Normal;
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Writes the online minimum with code 0x10 after checking only that the text is not empty.
        /// No range check is done here. It leaves cscWriteFlag untouched, so the confirmation
        /// wording depends on the last button that set it.
        /// </summary>
        private void simpleButtonOnlineCSCWrite_Click(object sender, EventArgs e)
        {
            MBMUSetCode = 0x10;
            if (tb_MBMU_MIN_NUM_OF_ONLINE_SBMU.Text.Trim() == "")
            {
                if (PClassAll.Language == 1)
                {
                    MessageBox.Show("Calibration value cannot be empty！");
                }
                else
                {
                    MessageBox.Show("标定值不能为空！");
                }
            }
            else
            {
                CtrPublicValue.MBMU_M2P = new byte[8];
                Thread thread = new Thread(new ThreadStart(MBMUWriteD));
                thread.Priority = ThreadPriority.Normal;
                thread.IsBackground = true;
                thread.Start();
            }
        }

        /// <summary>
        /// Performs the same read as simpleButtonOnlineMBMURead_Click: code 0x02 into the
        /// online-minimum box.
        /// </summary>
        private void simpleButtonOnlineCSCRead_Click(object sender, EventArgs e)
        {
            MBMUSetCode = 0x02;
            CtrPublicValue.MBMU_M2P = new byte[8];
            tb_MBMU_MIN_NUM_OF_ONLINE_SBMU.Clear();
            Thread thread = new Thread(new ThreadStart(MBMUReadD));
            thread.Priority = ThreadPriority.Normal;
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
