/*
 * Handles the XCP side of the monitor form: connecting to and disconnecting from the ECU over CAN,
 * decoding measured values from the last XCP reply, recording replies to an ASC log, and writing
 * calibration values chosen in two grids. The button handlers start background threads: a
 * connect/send thread, an ASC write thread and one calibration thread per click. These threads
 * talk to the handlers only through shared flags on PClassMCAN_MBMS and FormPublicValue, and
 * XCP_ReceiveData is the buffer every decode reads from. Recording must be stopped before
 * disconnecting, and calibration is refused until the matching read flag is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GalviZo;
using DevExpress.XtraEditors;
using CANBus;
using System.IO;
using Microsoft.Office.Interop.Excel;

using System.Timers;
using System.Globalization;
using DevExpress.XtraGauges.Core.Model;
using System.Media;
using System.Net.Sockets;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies the value of one element, named like "arr[3]", into the ArrayValue of the list
        /// entry named "arr[0]". For example, EV.Name "arr[3]" with NowValue "12" sets
        /// ArrayValue[3] = "12" on that entry. Only the first matching entry is touched. Entries
        /// with no ArrayValue, or with at most one element, are left alone.
        /// </summary>
        void XCP_Add_Array_Value(List<ExcelValue> LEV, ExcelValue EV)
        {
            // Values with Dim 0 or 1 are scalars, and names without '[' carry no index, so neither
            // has anything to copy.
            if (EV.Dim <= 1) return;
            string arrayName = EV.Name;
            if (arrayName.Split(new char[] { '[' }).Length < 2) return;
            for (int m = 0; m < LEV.Count(); m++)
            {
                string itemName = LEV[m].Name;
                if (itemName == EV.Name.Split(new char[] { '[' })[0]+"[0]")//表里的变量是数组，
                {
                    if (LEV[m].ArrayValue == null || LEV[m].ArrayValue.Length <= 1)
                    {
                        return;
                    }
                    // Takes the text between the first '[' and the following ']' as the index.
                    // Non-numeric text makes ToUInt16 throw, and an index past the array end
                    // throws on the assignment.
                    ushort n = Convert.ToUInt16(((EV.Name).Split(new char[] { '[' })[1]).Split(new char[] { ']' })[0]);
                    LEV[m].ArrayValue[n] = EV.NowValue;
                    return;
                }
            }
        }

        /// <summary>
        /// Decodes a 1, 2 or 4 byte raw value from XCP_ReceiveData starting at index 1, scales it
        /// as raw * Factor + Offset, and stores the result as a string in NowValue. It then hands
        /// EV to Save_XCP_ASC. Any other Length leaves NowValue unchanged but still reaches the
        /// save call.
        /// </summary>
        void Caclulate_XCP_Excle_Value(ExcelValue EV)
        {
            switch (Convert.ToByte(EV.Length))
            {
                case 1:
                    if (EV.Sign)
                    {
                        // Reinterpreting the byte as sbyte makes values of 0x80 and above
                        // negative, so 0xFF gives -1.
                        sbyte M = (sbyte)PClassMCAN_MBMS.XCP_ReceiveData[1];
                        EV.NowValue = Convert.ToString(M * EV.Factor + EV.Offset);
                    }
                    else
                    {
                        byte M = (byte)PClassMCAN_MBMS.XCP_ReceiveData[1];
                        EV.NowValue = Convert.ToString(M * EV.Factor + EV.Offset);
                    }
                    break;
                case 2:
                    if (EV.Sign == true)
                    {
                        Int16 value;
                        // MOTO puts the most significant byte first. With bytes 1..2 = 0x01,0x2C,
                        // Factor 0.1 and Offset 0, raw is 0x012C = 300 and NowValue is "30". INTEL
                        // reads the same bytes as 0x2C01 = 11265, giving "1126.5". If
                        // byte_order_msb matches neither string, NowValue keeps its old value.
                        if (byte_order_msb == "BYTE_ORDER_MSB_MOTO")
                        {
                            // The cast to Int16 turns the high bit into a sign. For example,
                            // 0xFF,0xFE gives 0xFFFE = -2.
                            value = (Int16)((PClassMCAN_MBMS.XCP_ReceiveData[1] << 8) + (PClassMCAN_MBMS.XCP_ReceiveData[2]));
                            EV.NowValue = Convert.ToString(value * EV.Factor + EV.Offset);
                        }
                        if (byte_order_msb == "BYTE_ORDER_MSB_INTEL")
                        {
                            value = (Int16)((PClassMCAN_MBMS.XCP_ReceiveData[2] << 8) + (PClassMCAN_MBMS.XCP_ReceiveData[1]));
                            EV.NowValue = Convert.ToString(value * EV.Factor + EV.Offset);
                        }
                    }
                    else
                    {
                        UInt16 value;
                        if (byte_order_msb == "BYTE_ORDER_MSB_MOTO")
                        {
                            value = (UInt16)((PClassMCAN_MBMS.XCP_ReceiveData[1] << 8) + (PClassMCAN_MBMS.XCP_ReceiveData[2]));
                            EV.NowValue = Convert.ToString(value * EV.Factor + EV.Offset);
                        }
                        if (byte_order_msb == "BYTE_ORDER_MSB_INTEL")
                        {
                            value = ((UInt16)((PClassMCAN_MBMS.XCP_ReceiveData[2] << 8) + (PClassMCAN_MBMS.XCP_ReceiveData[1])));
                            EV.NowValue = Convert.ToString(value * EV.Factor + EV.Offset);
                        }
                    }
                    break;
                case 4:
                    if (EV.Sign == true)
                    {
                        Int32 value;
                        if (byte_order_msb == "BYTE_ORDER_MSB_MOTO")
                        {
                            // Four-byte big-endian: byte 1 goes to bits 24-31 and byte 4 to bits
                            // 0-7.
                            value =
                          (Int32)((PClassMCAN_MBMS.XCP_ReceiveData[1] << 24) + (PClassMCAN_MBMS.XCP_ReceiveData[2] << 16) + (PClassMCAN_MBMS.XCP_ReceiveData[3] << 8)
                                            + (PClassMCAN_MBMS.XCP_ReceiveData[4]));
                            EV.NowValue = Convert.ToString(value * EV.Factor + EV.Offset);
                        }
                        if (byte_order_msb == "BYTE_ORDER_MSB_INTEL")
                        {
                            value = (Int32)((PClassMCAN_MBMS.XCP_ReceiveData[4] << 24) + (PClassMCAN_MBMS.XCP_ReceiveData[3] << 16) + (PClassMCAN_MBMS.XCP_ReceiveData[2] << 8)
                                            + (PClassMCAN_MBMS.XCP_ReceiveData[1]));
                            EV.NowValue = Convert.ToString(value * EV.Factor + EV.Offset);
                        }
                    }
                    else
                    {
                        UInt32 value;
                        if (byte_order_msb == "BYTE_ORDER_MSB_MOTO")
                        {
                            // Each byte is widened to UInt32 before shifting, so a high byte of
                            // 0x80 or above stays a large positive value instead of becoming
                            // negative.
                            value = (((UInt32)PClassMCAN_MBMS.XCP_ReceiveData[1] << 24) + ((UInt32)PClassMCAN_MBMS.XCP_ReceiveData[2] << 16) + ((UInt32)PClassMCAN_MBMS.XCP_ReceiveData[3] << 8)
                                            + ((UInt32)PClassMCAN_MBMS.XCP_ReceiveData[4]));
                            EV.NowValue = Convert.ToString(value * EV.Factor + EV.Offset);
                        }
                        if (byte_order_msb == "BYTE_ORDER_MSB_INTEL")
                        {
                            value = (((UInt32)PClassMCAN_MBMS.XCP_ReceiveData[4] << 24) + ((UInt32)PClassMCAN_MBMS.XCP_ReceiveData[3] << 16) + ((UInt32)PClassMCAN_MBMS.XCP_ReceiveData[2] << 8)
                            + ((UInt32)PClassMCAN_MBMS.XCP_ReceiveData[1]));
                            EV.NowValue = Convert.ToString(value * EV.Factor + EV.Offset);
                        }
                    }
                    break;
            }

            Save_XCP_ASC(EV);
        }

        /// <summary>
        /// Appends one block in ASC text form to the file chosen in bt_Save_ASC_Click: a date
        /// header, a "base hex" line, the buffered lines, and an "End Triggerblock" line. Any
        /// exception is discarded, so a failed write produces no message.
        /// </summary>
        private void Save_XCP_ASC()
        {
            DateTime _DateTime = DateTime.Now;
            string path = "";
            path = PClassMCAN_MBMS.XCP_Save_ASC_Address;
            try
            {
                // Incrementing first and then using (index - 1) % 2 alternates between the two
                // rows of XCP_ASC_Data. Index 0 becomes 1 and reads row 0; the next call makes it
                // 2 and reads row 1.
                PClassMCAN_MBMS.XCP_ASC_Index++;
                StreamWriter sw = new StreamWriter(path, true);
                // DayOfWeek formatted with "d" gives 0 to 6, starting with Sunday, which indexes
                // the Day table. The month number minus one indexes the Month table. Both names
                // get their first letter upper-cased.
                string day = PClassMCAN_MBMS.Day[Convert.ToInt32(PClassMCAN_MBMS.Datastartime.DayOfWeek.ToString("d"))].ToString();
                string month = PClassMCAN_MBMS.Month[Convert.ToInt32(PClassMCAN_MBMS.Datastartime.ToString("MM")) - 1].ToString();

                // The time uses 12-hour format with an en-US AM/PM marker, so the header reads
                // like "date Tue Mar 05 02:15:07 PM 2024".
                sw.WriteLine("date " + day.Remove(1).ToUpper() + day.Substring(1) + " " + month.Remove(1).ToUpper() + month.Substring(1) + " " + PClassMCAN_MBMS.Datastartime.ToString("dd") + " " + PClassMCAN_MBMS.Datastartime.ToString("hh:mm:ss tt", new CultureInfo("en-us")) + " " + PClassMCAN_MBMS.Datastartime.ToString("yyyy") + "\t");
                sw.WriteLine("base hex timestamps absolute\t");
                // Writes lines in order until the first null or empty entry. Each written entry is
                // reset to "", so the row is empty the next time this buffer row comes round.
                for (int i = 0; i < PClassMCAN_MBMS.XCP_ASC_Data.GetLength(1); i++)
                {
                    if (PClassMCAN_MBMS.XCP_ASC_Data[(PClassMCAN_MBMS.XCP_ASC_Index - 1) % 2, i] != null)
                    {
                        if (PClassMCAN_MBMS.XCP_ASC_Data[(PClassMCAN_MBMS.XCP_ASC_Index - 1) % 2, i].Length > 0)
                        {
                            sw.WriteLine(PClassMCAN_MBMS.XCP_ASC_Data[(PClassMCAN_MBMS.XCP_ASC_Index - 1) % 2, i]);
                            PClassMCAN_MBMS.XCP_ASC_Data[(PClassMCAN_MBMS.XCP_ASC_Index - 1) % 2, i] = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                sw.WriteLine("End Triggerblock\t");
                sw.Close();
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Toggles the XCP link according to the button caption. "Connect" checks its
        /// preconditions, saves the settings and starts XCP_Connect_Send on a low-priority
        /// background thread. "Disconnect" stops recording and reading, then sends a disconnect
        /// frame and reports the outcome.
        /// </summary>
        private void bt_CXP_connect_Click(object sender, EventArgs e)
        {
            if (bt_CXP_connect.Text == "Connect")
            {
                // A read loop still running from an earlier connection is stopped before a new
                // thread replaces XCP_Connect_Send_Thread.
                if (XCP_readExcelFlag== true) { XCP_readExcelFlag = false; XCP_Connect_Send_Thread.Abort(); }
              
                // Connecting is refused until an A2L file has been loaded ("请加载A2L文件") and the
                // system is running ("请启动系统！").
                if (CaliA2LDatas.CharacterData_ALDETOR==null) { MessageBox.Show("请加载A2L文件"); return; }
                if (!PClassMCAN_MBMS._RunSystem) { MessageBox.Show("请启动系统！"); return; }
                string path = System.Windows.Forms.Application.StartupPath + "\\Data\\XCP\\Setting" + "\\set.ini";
                // The interval and CAN IDs are persisted only when set.ini already exists; this
                // code does not create the file.
                if(File.Exists(path)== true)
                {
                    Operatini.WritePrivateProfileString("Setting", "IntervalTime", tbIntervalTime.Text, path);
                    Operatini.WritePrivateProfileString("Setting", "TX_ID", tb_XCP_TX_ID.Text, path);
                    Operatini.WritePrivateProfileString("Setting", "RX_ID", tb_XCP_RX_ID.Text, path);
                }

                XCP_Connect_Send_Thread = new Thread(XCP_Connect_Send);
                XCP_Connect_Send_Thread.Priority = ThreadPriority.Lowest;
                XCP_Connect_Send_Thread.IsBackground = true;
                XCP_Connect_Send_Thread.Start();
            }
            else if (bt_CXP_connect.Text == "Disconnect")
            {
                // An open ASC recording is closed first by calling its button handler directly,
                // which stops recording and starts writing the last block.
                if (bt_Save_ASC.Text == "Close record ASC")
                {
                    bt_Save_ASC_Click(null, null);//关闭 录制
                }
                if (XCP_readExcelFlag == true || XCP_readChooseFlag == true)
                {
                    XCP_readExcelFlag = false;
                    XCP_readChooseFlag = false;
                    XCP_Connect_Send_Thread.Abort();
                }

                bt_CXP_connect.Text = "Connect";

                XCP_readExcelFlag = false;
                XCP_readChooseFlag = false;

                byte[] CMD_Send = { 0xFE, 0, 0, 0, 0, 0, 0, 0 };

                // The ID boxes are parsed as hexadecimal, so "7E0" becomes 0x7E0 = 2016. Text that
                // is not hex makes ToUInt32 throw.
                FormPublicValue.XCP_TXID = Convert.ToUInt32(tb_XCP_TX_ID.Text, 16);
                FormPublicValue.XCP_RXID = Convert.ToUInt32(tb_XCP_RX_ID.Text, 16);


                int ret = 0;
                Can_Frame.FrameInfo[] Single = new Can_Frame.FrameInfo[1];
                Single[0].Init();

                // This is a single standard-ID (ExternFlag 0) frame with 8 data bytes carrying the
                // same command bytes as CMD_Send. CMD_Send itself is used only for logging.
                Single[0].ExternFlag = 0;
                Single[0].SendType = 0;
                Single[0].DataLen = 8;
                Single[0].ID = FormPublicValue.XCP_TXID;

                Single[0].Data[0] = 0xFE;
                Single[0].Data[1] = 0;
                Single[0].Data[2] = 0;
                Single[0].Data[3] = 0;
                Single[0].Data[4] = 0;
                Single[0].Data[5] = 0;
                Single[0].Data[6] = 0;
                Single[0].Data[7] = 0;

                ret = (int)ThreadClass.getTransmitStatue(Single, 0, 1);

                // A result of 0 is logged as no reply received and 1 as disconnect failed, with
                // the received bytes. Any other value is logged as success. Each else-if calls
                // XCP_WaitRecaive again, so the test for 1 is made on a second wait. The status
                // box shows disconnected in red in every case.
                if (XCP_WaitRecaive() == 0)
                {
                    this.Invoke((System.Action)(() =>
                    {
                        // Language 1 selects the English text; every other value selects the
                        // Chinese text.
                        if (PClassAll.Language == 1)
                        {
                            tb_XCP_ShowConnectState.Text = "Connection disconnected";
                        }
                        else
                        {
                            tb_XCP_ShowConnectState.Text = "连接已断开";
                        }
                        tb_XCP_ShowConnectState.BackColor = System.Drawing.Color.Red;
                    }));
                    AddTolb_XCP_Log("-------------------------------");
                    AddTolb_XCP_Log("TX:", CMD_Send);
                    AddTolb_XCP_Log("未收到断开响应");
                }
                else if (XCP_WaitRecaive() == 1)
                {
                    this.Invoke((System.Action)(() =>
                    {
                        if (PClassAll.Language == 1)
                        {
                            tb_XCP_ShowConnectState.Text = "Connection disconnected";
                        }
                        else
                        {
                            tb_XCP_ShowConnectState.Text = "连接已断开";
                        }
                        tb_XCP_ShowConnectState.BackColor = System.Drawing.Color.Red;
                    }));
                    AddTolb_XCP_Log("-------------------------------");
                    AddTolb_XCP_Log("TX:", CMD_Send);
                    AddTolb_XCP_Log("RX:", PClassMCAN_MBMS.XCP_ReceiveData);
                    AddTolb_XCP_Log("断开失败");
                }
                else
                {
                    this.Invoke((System.Action)(() =>
                    {
                        if (PClassAll.Language == 1)
                        {
                            tb_XCP_ShowConnectState.Text = "Connection disconnected";
                        }
                        else
                        {
                            tb_XCP_ShowConnectState.Text = "连接已断开";
                        }
                        tb_XCP_ShowConnectState.BackColor = System.Drawing.Color.Red;
                    }));
                    AddTolb_XCP_Log("-------------------------------");
                    AddTolb_XCP_Log("断开成功");
                }
            }
        }
        /// <summary>
        /// Starts or stops ASC recording according to the button caption.
        /// </summary>
        private void bt_Save_ASC_Click(object sender, EventArgs e)
        {
            if (bt_Save_ASC.Text == "Record ASC")
            {
                DateTime _DateTime = DateTime.Now;
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "File（*.asc）|*.asc";
                // The default file name is "XCP_", the textBox6 text up to its first '.', and the
                // current time as MMddHHmmss. For example, "proj.a2l" at 14:30:15 on 5 Jan gives
                // "XCP_proj_0105143015.asc".
                sfd.FileName = "XCP_" + textBox6.Text.Split(new char[] { '.' })[0] + "_" + _DateTime.ToString("MMddHHmmss");
                sfd.RestoreDirectory = true;

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    PClassMCAN_MBMS.XCP_Save_ASC_Address = sfd.FileName.ToString();
                    bt_Save_ASC.Text = "Close record ASC";
                    PClassMCAN_MBMS.bt_save_asc = "关闭记录ASC数据";
                    PClassMCAN_MBMS.Save_XCP_ASC_Flag = true;
                    // The buffer count is reset and the recording start time is taken from
                    // logtime_XCP before its timer is restarted.
                    XCP_ASC_BufCount = 0;

                    PClassMCAN_MBMS.uint32Datestart_XCP = (PClassMCAN_MBMS.logtime_XCP.Elapsed_us);
                    PClassMCAN_MBMS.logtime_XCP.StartTimer();
                    PClassMCAN_MBMS.logtime_XCP.StopTimer();

                }
                else { return; }
            }
            else
            {
                bt_Save_ASC.Text = "Record ASC";
                PClassMCAN_MBMS.bt_save_asc = "开启记录ASC数据";

                // Stopping clears the recording flag and then writes the buffered block on an
                // above-normal-priority background thread, so the UI thread does not wait on file
                // I/O.
                PClassMCAN_MBMS.Save_XCP_ASC_Flag = false;


                Thread_Save_XCP_ASC = new Thread(Save_XCP_ASC);
                Thread_Save_XCP_ASC.Priority = ThreadPriority.AboveNormal;
                Thread_Save_XCP_ASC.IsBackground = true;
                Thread_Save_XCP_ASC.Start();
            }
        }

        /// <summary>
        /// Copies column 3 into column 2 on every row of DGV_EXCEL.
        /// </summary>
        private void bt_XCP_Record_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < DGV_EXCEL.RowCount; i++)
            {
                DGV_EXCEL.Rows[i].Cells[2].Value = DGV_EXCEL.Rows[i].Cells[3].Value;
            }
        }
        /// <summary>
        /// Tab 0 calibrates from the chosen-variable grid and tab 1 from the Excel grid. Any other
        /// tab does nothing.
        /// </summary>
        private void bt_XCP_Cali_Click(object sender, EventArgs e)
        {
            switch(tabControl8.SelectedIndex)
            {
                case 0://从表格里选择
                    XCP_Cali_Choose();
                    break;
                case 1:// EXCEL
                    XCP_Cali_EXCEL();
                    break;
            }
        }
        /// <summary>
        /// Checks the selected rows on the UI thread, then sends their values on a background
        /// thread. XCP_CaliChooseFlag is set before Start, so the flag is already true when the
        /// thread first runs and clears it at the end.
        /// </summary>
        private void XCP_Cali_Choose()
        {
            // Calibration is refused ("connect before calibrating") while the chosen-variable read
            // flag is not set.
            if (XCP_readChooseFlag== false) { MessageBox.Show("请先连接再标定"); return; }
            bool ErrorValue=false;
            int Count = dgv_ChooseXCP_Name.SelectedRows.Count;
            while (Count > 0)
            {            
                try
                {
                    System.Convert.ToDouble(dgv_ChooseXCP_Name.SelectedRows[Count - 1].Cells[2].Value);  //判断是否为数值
                }
                catch
                {
                    ErrorValue = true;
                }
              
                Count--;
            }
            if(ErrorValue ==true)
            {
                DialogResult dr = MessageBox.Show("选中范围内有无效值，是否无视风险继续标定", "", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    return;
                }
            }
            Thread A = new Thread(XCP_Cali_Choose_Thread) { Priority = ThreadPriority.Lowest, IsBackground = true };
            FormPublicValue.XCP_CaliChooseFlag = true;
            A.Start();
        }

        /// <summary>
        /// Walks the selected rows from last to first. It skips empty cells and logs "标定值异常" for
        /// non-numeric ones. It sends the value in column 2 for the first list entry whose Name
        /// equals column 0.
        /// </summary>
        private void XCP_Cali_Choose_Thread()
        {
            int Count = dgv_ChooseXCP_Name.SelectedRows.Count;
            while (Count > 0)
            {
                if (dgv_ChooseXCP_Name.SelectedRows[Count - 1].Cells[2].Value == null)
                {
                    Count--;
                    continue;
                }
                try
                {
                    System.Convert.ToDouble(dgv_ChooseXCP_Name.SelectedRows[Count - 1].Cells[2].Value.ToString());  //判断是否为数值
                }
                catch
                {
                    AddTolb_XCP_Log("-------------------------------");
                    AddTolb_XCP_Log("标定值异常");
                    Count--;
                    continue;
                }
                string Name = dgv_ChooseXCP_Name.SelectedRows[Count - 1].Cells[0].Value.ToString();
                for (int j = 0; j < FormPublicValue.ListChooseXCP_Value.Count; j++)
                {
                    if (Name == FormPublicValue.ListChooseXCP_Value[j].Name)
                    {
                        ExcelValue EV = FormPublicValue.ListChooseXCP_Value[j];
                 
                        // CaliValue is stored on the list entry before sending, so it holds the
                        // requested value even when the send fails.
                        FormPublicValue.ListChooseXCP_Value[j].CaliValue = dgv_ChooseXCP_Name.SelectedRows[Count - 1].Cells[2].Value.ToString();
                        // Only a successful send stops the name search. After a failure, later
                        // entries with the same name are also tried.
                        if (XCP_Sent_Cali_Data(EV, Convert.ToDouble(FormPublicValue.ListChooseXCP_Value[j].CaliValue)) == true)
                        {
                            AddTolb_XCP_Log("标定成功");
                            
                            break;
                        }
                    }

                }
                Count--;
            }
            FormPublicValue.XCP_CaliChooseFlag = false;
        }
            /// <summary>
            /// Works like XCP_Cali_Choose but for the Excel grid: the value is in column 4 and the
            /// name in column 1. It also fixes the text file that successful values are saved to.
            /// </summary>
            private void XCP_Cali_EXCEL()
        {
            if (XCP_readExcelFlag == false) { MessageBox.Show("请先连接再标定"); return; }
            bool ErrorValue = false;
            int Count = DGV_EXCEL.SelectedRows.Count;
            while (Count > 0)
            {            
                try
                {
                    Convert.ToDouble(DGV_EXCEL.SelectedRows[Count - 1].Cells[4].Value);  //判断是否为数值
                }
                catch
                {
                    // A non-numeric value counts as invalid only when the row has a name in column
                    // 1, so rows without a name never trigger the prompt.
                    if (DGV_EXCEL.SelectedRows[Count - 1].Cells[1].Value != null)
                    {
                        ErrorValue = true;
                    }
                  
                }

                  
                Count--;
            }
            if(ErrorValue==true)
            {
                DialogResult dr = MessageBox.Show("选中范围内有无效值，是否无视风险继续标定", "", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    return;
                }
            }
            // The file is the XCP_ExcelPath prefix, the selected sheet name and ".txt"; for
            // example "Cfg1" gives XCP_ExcelPath + "Cfg1.txt".
            XCP_ExcelFile = XCP_ExcelPath + CB_ExcelName.Text.ToString() + ".txt";
            Thread A = new Thread(XCP_Cali_EXCEL_Thread) { Priority = ThreadPriority.Lowest, IsBackground = true };
            FormPublicValue.XCP_CaliExcelFlag =true;
            A.Start();
        }

        /// <summary>
        /// Processes the selected rows in the same reverse order and with the same skip rules as
        /// XCP_Cali_Choose_Thread. After each successful send it calls XCP_Excel_Save and logs that
        /// the value was saved.
        /// </summary>
        private void XCP_Cali_EXCEL_Thread()
        {
            int Count = DGV_EXCEL.SelectedRows.Count;
            while (Count > 0)
            {
                if (DGV_EXCEL.SelectedRows[Count - 1].Cells[4].Value == null)
                {
                    Count--;
                    continue;
                }
                try
                {
                    Convert.ToDouble(DGV_EXCEL.SelectedRows[Count - 1].Cells[4].Value.ToString());  //判断是否为数值
                }
                catch
                {
                    AddTolb_XCP_Log("-------------------------------");
                    AddTolb_XCP_Log("标定值异常");
                    Count--;
                    continue;
                }
                string Name = DGV_EXCEL.SelectedRows[Count - 1].Cells[1].Value.ToString();
                for (int j = 0; j < FormPublicValue.ListExcelValue.Count; j++)
                {
                    if (Name == FormPublicValue.ListExcelValue[j].Name)
                    {
                        ExcelValue EV = FormPublicValue.ListExcelValue[j];
                        FormPublicValue.ListExcelValue[j].CaliValue = DGV_EXCEL.SelectedRows[Count - 1].Cells[4].Value.ToString();

                        if (XCP_Sent_Cali_Data(EV,Convert.ToDouble(FormPublicValue.ListExcelValue[j].CaliValue)) == true)
                        {
                            XCP_Excel_Save();
                           AddTolb_XCP_Log("标定值已保存");
                            break;
                        }
                    }

                }
                Count--;
            }
            // Cleared only after all selected rows are processed, so the flag stays true for the
            // whole run.
            FormPublicValue.XCP_CaliExcelFlag= false;
        }
        /// <summary>
        /// Allows only digits, backspace (char 8) and Enter in the interval box. Any other key is
        /// swallowed and triggers a message asking for a valid number.
        /// </summary>
        private void tbIntervalTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (Char)8 || e.KeyChar == '\r')
                e.Handled = false;
            else
            {
                e.Handled = true;
                MessageBox.Show("请输入正确数值");
            }
        }
    }
   
}
