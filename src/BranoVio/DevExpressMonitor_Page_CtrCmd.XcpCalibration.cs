/*
 * Writes one calibration value to a device over CAN in two request/response steps, and drives
 * those writes from a polling timer on the form. XCP_Sent_Cali_Data sends a frame carrying the
 * target address and length and waits for a reply. It then sends a frame carrying the value,
 * scaled by the entry's offset and factor, and waits again. Byte placement in both frames follows
 * the byte_order_msb setting. timerXCP_Tick refreshes two grids from lists in
 * GalviZo.FormPublicValue and, when Send_Arry_Flag is set, performs one pending write, optionally
 * saves the table, and clears the request flags.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Resources;


using Microsoft.Win32;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Menu;
using DevExpress.Data;




using System.Net.Sockets;

using Microsoft.Office.Interop.Excel;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using BranoVio;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {

        #region XCP标定
        //XCP标定数据，偏移、因子，长度
        public bool XCP_Sent_Cali_Data(ExcelValue EV, double CalValue)
        {


            // Data is also what the failure log prints as the sent bytes, so each branch below
            // replaces it with the frame it built.
            byte[] Data = new byte[8] { 0XFF, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00 };
            int sum;
            // A one-element array, because getTransmitStatue takes an array with a start index and
            // count; both frames reuse this slot.
            CANBus.Can_Frame.FrameInfo[] SF = new CANBus.Can_Frame.FrameInfo[1];

            //地址：Address，标定值：CaliValue，长度：Length，可访问为：ReadOrnot 

            if (EV.ReadOrnot == false)
            {
                // Entries not marked accessible are rejected before anything reaches the bus.
                return false;
            }

            // The layout is chosen by exact string match: MOTO puts the most significant address
            // byte in Data[4], and INTEL puts the least significant byte there.
            if (byte_order_msb == "BYTE_ORDER_MSB_MOTO")
            {
                string Byte_Order = "大端";

                Data = new byte[] { 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00 };

                Data[0] = 0XF6;
                // Length travels as one byte and is reused as the byte count in the value frame;
                // Convert.ToByte throws OverflowException outside 0..255.
                Data[1] = System.Convert.ToByte(EV.Length);
                // The address is parsed as hexadecimal. For example, "70001234" gives bytes 4..7
                // of 70 00 12 34 for MOTO and 34 12 00 70 for INTEL; non-hex text throws instead
                // of returning false.
                uint address = System.Convert.ToUInt32(EV.Address,16);
                Data[7] = (byte)(address & 0x000000ff);
                Data[6] = (byte)((address >> 8) & 0x000000ff);
                Data[5] = (byte)((address >> 16) & 0x000000ff);
                Data[4] = (byte)((address >> 24) & 0x000000ff);

               
                SF[0].Init();
                SF[0].ExternFlag = 0;
                SF[0].SendType = 0;//发送过滤ID
                SF[0].DataLen = 8;
                // Both frames go to the shared transmit ID XCP_TXID.
                SF[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                SF[0].Data[0] = Data[0];
                SF[0].Data[1] = Data[1];
                SF[0].Data[2] = Data[2];
                SF[0].Data[3] = Data[3];
                SF[0].Data[4] = Data[4];
                SF[0].Data[5] = Data[5];
                SF[0].Data[6] = Data[6];
                SF[0].Data[7] = Data[7];


            }
            if (byte_order_msb == "BYTE_ORDER_MSB_INTEL")
            {
                string Byte_Order = "小端";

                Data = new byte[] { 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00 };

                Data[0] = 0XF6;
                Data[1] = System.Convert.ToByte(EV.Length);
                uint address = System.Convert.ToUInt32(EV.Address, 16);
                Data[4] = (byte)(address & 0x000000ff);
                Data[5] = (byte)((address >> 8) & 0x000000ff);
                Data[6] = (byte)((address >> 16) & 0x000000ff);
                Data[7] = (byte)((address >> 24) & 0x000000ff);

                SF[0].Init();
                SF[0].ExternFlag = 0;
                SF[0].SendType = 0;//发送过滤ID
                SF[0].DataLen = 8;
                SF[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                SF[0].Data[0] = Data[0];
                SF[0].Data[1] = Data[1];
                SF[0].Data[2] = Data[2];
                SF[0].Data[3] = Data[3];
                SF[0].Data[4] = Data[4];
                SF[0].Data[5] = Data[5];
                SF[0].Data[6] = Data[6];
                SF[0].Data[7] = Data[7];

            }

            // The address frame must be answered before the value is sent. If XCP_WaitRecaive
            // returns anything but 1, the method logs the sent bytes and the last received bytes
            // and stops, so no value follows an unanswered address.
            sum = ThreadClass.getTransmitStatue(SF, 0, 1);
            if (XCP_WaitRecaive() != 1)
            {
                AddTolb_XCP_Log("-------------------------------");
                AddTolb_XCP_Log("TX:",Data);                                        
                AddTolb_XCP_Log("RX:",PClassMCAN_MBMS.XCP_ReceiveData);
                AddTolb_XCP_Log("标定失败");
                return false;
            }


            // Converts the physical value to raw as (CalValue - Offset) / Factor, truncated toward
            // zero by the cast. For example, CalValue 25, Offset -40 and Factor 0.5 give 65 / 0.5
            // = 130, and a result of 12.9 would become 12.
            uint Cal_Value = (uint)((CalValue - EV.Offset) / EV.Factor);

            if (byte_order_msb == "BYTE_ORDER_MSB_MOTO")
            {
                string Byte_Order = "大端";

                Data = new byte[] { 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00 };

                // In the value frame, command byte 0xF0 is followed by the byte count in Data[1]
                // and the value in Data[2..5]; Data[6..7] stay zero.
                Data[0] = 0XF0;
                Data[1] = System.Convert.ToByte(EV.Length);
                // Big-endian value in bytes 2..5, moved up so its EV.Length bytes come first.
                // Example: 3650 gives 00 00 0E 42 for Length 4 and 0E 42 00 00 for Length 2.
                Cal_Value <<= 8 * (4 - EV.Length);
                Data[5] = (byte)(Cal_Value & 0x000000ff);
                Data[4] = (byte)((Cal_Value >> 8) & 0x000000ff);
                Data[3] = (byte)((Cal_Value >> 16) & 0x000000ff);
                Data[2] = (byte)((Cal_Value >> 24) & 0x000000ff);


                SF[0].Init();
                SF[0].ExternFlag = 0;
                SF[0].SendType = 0;//发送过滤ID
                SF[0].DataLen = 8;
                SF[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                SF[0].Data[0] = Data[0];
                SF[0].Data[1] = Data[1];
                SF[0].Data[2] = Data[2];
                SF[0].Data[3] = Data[3];
                SF[0].Data[4] = Data[4];
                SF[0].Data[5] = Data[5];
                SF[0].Data[6] = Data[6];
                SF[0].Data[7] = Data[7];
            }
            if (byte_order_msb == "BYTE_ORDER_MSB_INTEL")
            {
                string Byte_Order = "小端";

                Data = new byte[] { 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00 };

                Data[0] = 0XF0;
                Data[1] = System.Convert.ToByte(EV.Length);
                // Little-endian needs no shift, because the low byte lands in Data[2] and the
                // first Length bytes already hold the value. For example, 3650 (0x0E42) gives 42
                // 0E 00 00.
                Data[2] = (byte)(Cal_Value & 0x000000ff);
                Data[3] = (byte)((Cal_Value >> 8) & 0x000000ff);
                Data[4] = (byte)((Cal_Value >> 16) & 0x000000ff);
                Data[5] = (byte)((Cal_Value >> 24) & 0x000000ff);

                SF[0].Init();
                SF[0].ExternFlag = 0;
                SF[0].SendType = 0;//发送过滤ID
                SF[0].DataLen = 8;
                SF[0].ID = GalviZo.FormPublicValue.XCP_TXID;
                SF[0].Data[0] = Data[0];
                SF[0].Data[1] = Data[1];
                SF[0].Data[2] = Data[2];
                SF[0].Data[3] = Data[3];
                SF[0].Data[4] = Data[4];
                SF[0].Data[5] = Data[5];
                SF[0].Data[6] = Data[6];
                SF[0].Data[7] = Data[7];
            }

            // The same confirmation rule applies as in the address step; on failure the log shows
            // the value frame.
            sum =    ThreadClass.getTransmitStatue(SF, 0, 1);
            if (XCP_WaitRecaive() != 1)
            {
                AddTolb_XCP_Log("-------------------------------");
                AddTolb_XCP_Log("TX:", Data);
                AddTolb_XCP_Log("RX:", PClassMCAN_MBMS.XCP_ReceiveData);
                AddTolb_XCP_Log("标定失败");
                return false;
            }
            // Success is logged only after both frames are answered.
            AddTolb_XCP_Log("-------------------------------");
            AddTolb_XCP_Log("标定成功");
            return true;

        }
        #endregion



        #region XCP标定

        /// <summary>
        /// Each tick refreshes the current-value and explanation columns in both XCP grids, then
        /// carries out at most one pending calibration write.
        /// </summary>
        private void timerXCP_Tick(object sender, EventArgs e)
        {
            // Once _RunTime is set, the timer stops after this tick, but the rest of this tick
            // still runs.
            if (PClassMCAN_MBMS._RunTime)
            {
                timerXCP.Enabled = false;
            }
            // All work is skipped unless the selected tab page's name, upper-cased, equals XCP.
            if (((System.Windows.Forms.Control)tabPane1.SelectedPage).Name.ToUpper() == "XCP")//选择XCP子单元
            {
                //XCP
                int i, j;
                //XCP变量列表 
                for (i = 0; i < DGV_EXCEL.RowCount; i++)
                {
                    for (j = 0; j < GalviZo.FormPublicValue.ListExcelValue.Count; j++)
                    {
                        // Rows are matched to list entries by name with no break, so with repeated
                        // names the last matching entry wins; unmatched rows keep their old cells.
                        if (System.Convert.ToString(DGV_EXCEL.Rows[i].Cells[1].Value) == GalviZo.FormPublicValue.ListExcelValue[j].Name)
                        {
                            DGV_EXCEL.Rows[i].Cells[3].Value = GalviZo.FormPublicValue.ListExcelValue[j].NowValue;
                            DGV_EXCEL.Rows[i].Cells[6].Value = GalviZo.FormPublicValue.ListExcelValue[j].Explain;
                        }
                    }


                }

                //XCP选择列表 
                for (i = 0; i < dgv_ChooseXCP_Name.RowCount; i++)
                {
                    for (j = 0; j < GalviZo.FormPublicValue.ListChooseXCP_Value.Count; j++)
                    {
                        // The selection grid uses the same matching, with the name in column 0 and
                        // values written to columns 1 and 4.
                        if (System.Convert.ToString(dgv_ChooseXCP_Name.Rows[i].Cells[0].Value) == GalviZo.FormPublicValue.ListChooseXCP_Value[j].Name)
                        {
                            dgv_ChooseXCP_Name.Rows[i].Cells[1].Value = GalviZo.FormPublicValue.ListChooseXCP_Value[j].NowValue;
                            dgv_ChooseXCP_Name.Rows[i].Cells[4].Value = GalviZo.FormPublicValue.ListChooseXCP_Value[j].Explain;
                        }
                    }
                }

                if (GalviZo.FormPublicValue.Send_Arry_Flag)//发送XCP标定参数
                {
                    if (XCP_Sent_Cali_Data(GalviZo.FormPublicValue.Send_Cali_Data, System.Convert.ToDouble(GalviZo.FormPublicValue.Send_Cali_Data.CaliValue)) == true)
                    {
                        AddTolb_XCP_Log("标定成功");
                    }

                    // When a file-backed table is open, the requested value goes into column 4 of
                    // each matching row and the table is saved, whether or not the write above
                    // succeeded.
                    if (GalviZo.FormPublicValue.Open_Excel_Array == true)
                    {

                        for (j = 0; j < DGV_EXCEL.RowCount; j++)
                        {
                            if (System.Convert.ToString(DGV_EXCEL.Rows[j].Cells[1].Value) == GalviZo.FormPublicValue.Send_Cali_Data.Name)
                            {
                                DGV_EXCEL.Rows[j].Cells[4].Value = GalviZo.FormPublicValue.Send_Cali_Data.CaliValue;
                            }
                        }
                        // XCP_ExcelFile is built from XCP_ExcelPath, the selected name and ".txt"
                        // just before XCP_Excel_Save is called.
                        XCP_ExcelFile = XCP_ExcelPath + CB_ExcelName.Text.ToString() + ".txt";
                        XCP_Excel_Save();
                    }

                    // Both flags are cleared after the attempt, success or failure, so each
                    // request is tried once. If anything above throws, they stay set and the next
                    // tick tries again.
                    GalviZo.FormPublicValue.XCP_CaliChooseFlag = false;
                    GalviZo.FormPublicValue.Send_Arry_Flag = false;
                }

            }
        }
        #endregion
    }
}
