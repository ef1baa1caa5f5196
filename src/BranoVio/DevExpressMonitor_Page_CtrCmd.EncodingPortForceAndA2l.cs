/*
 * Sends BMU port-configuration and fault-clearing commands as CAN frames, and loads calibration
 * data from an A2L file. For port configuration, comboBoxBMU_SelectedIndexChanged fills the port
 * list in the current language, and simpleButton1_Click turns the chosen label into a byte through
 * getMBMUPortCode or getSBMUPortCode. That byte goes out inside a three-frame sequence: a fixed
 * opening frame, a setting frame, and a closing 0x55 frame. Fault clearing wraps repeated frames
 * in the same opening and closing frames. btReadA2L_Click parses the file into CaliA2LDatas while
 * a progress dialog runs on its own thread, and the lookup and layout helpers then read from that
 * data.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.Data.SQLite;
using Microsoft.Office.Interop.Excel;
using log4net.Config;
using log4net;
using ZedGraph;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.IO;
using CANBus;
using AnalysisAgreeMent;
using AnalysisAgreeMent.Model;
using AnalysisAgreeMent.Model.MeasureInfoClass;
using AnalysisAgreeMent.Model.XCP;
using ToolFrame;
using AnalysisAgreeMent.Model.Common;
using System.Xml.XPath;
using XcpDll.Model.XCP;
using XcpDll;
using GalviZo;
using System.Management.Instrumentation;
using System.Management;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {
        #region 整车、主从控和一键编码
        /// <summary>
        /// Sets PClassMCAN_MBMS.sbmuOneKeyEncoding to 100 before asking for confirmation, so the
        /// value is changed even when the user answers No. Only a Yes starts
        /// ThreadSBMUOneKeyEncoding.
        /// </summary>
        private void simpleButtonOneKeyEncoding_Click(object sender, EventArgs e)
        {
            textBoxOneKeyEncoding.Clear();
            PClassMCAN_MBMS.sbmuOneKeyEncoding = 100;

            DialogResult res;
            // PClassAll.Language equal to 1 selects English text; any other value selects Chinese.
            // The same test appears in every handler here.
            if (PClassAll.Language == 1)
            {
                res = MessageBox.Show("Sure To turn on the SBMU one-click encoding function?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            else
            {
                res = MessageBox.Show("确定开启SBMU一键编码功能？", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            if (res == DialogResult.Yes)
            {
                // The encoding work runs on a background thread so the form stays responsive, and
                // IsBackground keeps that thread from holding the process open on exit.
                Thread thrSBMUOneKeyEncoding = new Thread(new ThreadStart(ThreadSBMUOneKeyEncoding));
                thrSBMUOneKeyEncoding.IsBackground = true;
                thrSBMUOneKeyEncoding.Priority = ThreadPriority.Normal;
                thrSBMUOneKeyEncoding.Start();
            }
        }
        private void simpleButtonHVSTOP_Click(object sender, EventArgs e)
        {
            // Only clears the shared flag ThreadClass.blStopHvOutput; no frame is sent from this
            // handler.
            ThreadClass.blStopHvOutput = false;//结束高压
        }

        /// <summary>
        /// Sends five frames on one extended ID: the opening frame once, the 0x04 frame three
        /// times, then the closing 0x55 frame. It runs on the UI thread, so the 100 ms sleeps (400
        /// ms in total) freeze the form before "OK!" appears.
        /// </summary>
        private void btClearSystemFault_Click(object sender, EventArgs e)
        {
            // The transmit call takes an array and a count, so one element is reused for every
            // send. Only the Data bytes change between frames, which means ID, ExternFlag and
            // DataLen carry over unchanged.
            Can_Frame.FrameInfo[] frame_Info = new Can_Frame.FrameInfo[1];

            
            frame_Info[0].Init();
            // The ID 0x1101AAEE is wider than 11 bits, so the frame has to be marked as extended.
            frame_Info[0].ExternFlag = 1;
            frame_Info[0].SendType = 0;
            frame_Info[0].DataLen = 8;
            //清除故障
            frame_Info[0].ID = 0x1101AAEE;
            frame_Info[0].Data[0] = 0x02;
            frame_Info[0].Data[1] = 0x66;
            frame_Info[0].Data[2] = 0x12;
            frame_Info[0].Data[3] = 0x34;
            frame_Info[0].Data[4] = 0x43;
            frame_Info[0].Data[5] = 0x21;
            frame_Info[0].Data[6] = 0x00;
            frame_Info[0].Data[7] = 0x00;

            ThreadClass.getTransmitStatue(frame_Info, 0, 1);
            System.Threading.Thread.Sleep(100);

            // Data[0] stays 0x02 in all frames on this ID, and only the bytes after it change.
            frame_Info[0].Data[0] = 0x02;
            frame_Info[0].Data[1] = 0x04;
            frame_Info[0].Data[2] = 0xFF;
            frame_Info[0].Data[3] = 0x00;
            frame_Info[0].Data[4] = 0x00;
            frame_Info[0].Data[5] = 0x00;
            frame_Info[0].Data[6] = 0x00;
            frame_Info[0].Data[7] = 0x00;
            // The middle frame is repeated three times, with 100 ms between sends.
            for (int i = 0; i < 3;i++)
            {
                ThreadClass.getTransmitStatue(frame_Info, 0, 1);
                System.Threading.Thread.Sleep(100);
            }

            frame_Info[0].Data[0] = 0x02;
            frame_Info[0].Data[1] = 0x55;
            frame_Info[0].Data[2] = 0x00;
            frame_Info[0].Data[3] = 0x00;
            frame_Info[0].Data[4] = 0x00;
            frame_Info[0].Data[5] = 0x00;
            frame_Info[0].Data[6] = 0x00;
            frame_Info[0].Data[7] = 0x00;
            ThreadClass.getTransmitStatue(frame_Info, 0, 1);
            System.Windows.Forms.MessageBox.Show("OK!");
        }

        /// <summary>
        /// Maps a port label in either language to the MBMU code. Any unknown text falls to the
        /// default 0x00, the same as "Invalid". Custom drivers 3 to 5 map to 0x10, 0x11 and 0x12,
        /// so the codes are not contiguous after 0x09. The labels must match the MBMU list in
        /// comboBoxBMU_SelectedIndexChanged character for character.
        /// </summary>
        private byte getMBMUPortCode(string str)
        {
            byte result = 0;

            switch(str)
            {
                default: result = 0x00; break;
                case "无效": case "Invalid": result = 0x00; break;
                case "SBMU供电驱动": case "SBMU Power": result = 0x01; break;
                case "IMM供电驱动": case "IMM Power": result = 0x02; break;
                case "绿灯驱动": case "Green light": result = 0x03; break;
                case "红灯驱动": case "Red light": result = 0x04; break;
                case "黄灯驱动": case "Yellow light": result = 0x05; break;
                case "急停输出驱动": case "Estop Output": result = 0x06; break;
                case "编码使能": case "SBMU Encode": result = 0x07; break;
                case "MBMU客制化驱动1": case "MBMU CustDriver 1": result = 0x08; break;
                case "MBMU客制化驱动2": case "MBMU CustDriver 2": result = 0x09; break;
                case "MBMU客制化驱动3": case "MBMU CustDriver 3": result = 0x10; break;
                case "MBMU客制化驱动4": case "MBMU CustDriver 4": result = 0x11; break;
                case "MBMU客制化驱动5": case "MBMU CustDriver 5": result = 0x12; break;
            }
            return result;
        }
        /// <summary>
        /// Same matching as getMBMUPortCode, but the codes follow the SBMU list, and the three
        /// relays take the top values. For example, "Pre_charged relay" gives 0xFF. "SBMU Encode"
        /// appears in both lists but gives 0x04 here and 0x07 for the MBMU.
        /// </summary>
        private byte getSBMUPortCode(string str)
        {
            byte result = 0;
            switch (str)
            {
                default: result = 0x00; break;
                case "无效": case "Invalid": result = 0x00; break;
                case "红灯驱动": case "Red light": result = 0x01; break;
                case "黄灯驱动": case "Yellow light": result = 0x02; break;
                case "绿灯驱动": case "Green light": result = 0x03; break;
                case "SBMU编码使能": case "SBMU Encode": result = 0x04; break;
                case "CSC供电驱动": case "CSC Power": result = 0x05; break;
                case "CSC编码使能": case "CSC Encode": result = 0x06; break;
                case "SBMU客制化驱动1": case "SBMU CustDriver 1": result = 0x07; break;
                case "SBMU客制化驱动2": case "SBMU CustDriver 2": result = 0x08; break;
                case "SBMU客制化驱动3": case "SBMU CustDriver 3": result = 0x09; break;
                case "主正继电器驱动": case "Main_positive relay": result = 0xFD; break;
                case "主负继电器驱动": case "Main_negative relay": result = 0xFE; break;
                case "预充继电器驱动": case "Pre_charged relay": result = 0xFF; break;
            }
            return result;
        }

        /// <summary>
        /// Needs a BMU, a port and a type to be selected. BMU index 0 takes the MBMU path on ID
        /// 0x1101AAEE; any other index takes the SBMU path on 0x11017FEE. Each path sends the
        /// opening frame, the setting frame and the 0x55 frame, 150 ms apart, and ignores the
        /// returned status.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if(comboBoxBMU.SelectedIndex < 0 || comboBoxPort.SelectedIndex < 0 || comboBoxType.SelectedIndex < 0)
            {
                MessageBox.Show("Reset Please!");
                return;
            }
            Can_Frame.FrameInfo[] frame_Info = new Can_Frame.FrameInfo[1];
            int result = 0;
            frame_Info[0].Init();
            frame_Info[0].ExternFlag = 1;
            frame_Info[0].SendType = 0;
            frame_Info[0].DataLen = 8;
            if(comboBoxBMU.SelectedIndex == 0)
            {
                //MBMU
                frame_Info[0].ID = 0x1101AAEE;
                frame_Info[0].Data[0] = 0x02;
                frame_Info[0].Data[1] = 0x66;
                frame_Info[0].Data[2] = 0x12;
                frame_Info[0].Data[3] = 0x34;
                frame_Info[0].Data[4] = 0x43;
                frame_Info[0].Data[5] = 0x21;
                frame_Info[0].Data[6] = 0x00;
                frame_Info[0].Data[7] = 0x00;
                result = ThreadClass.getTransmitStatue(frame_Info, 0, 1);
                Thread.Sleep(150);
                // Only bytes 1 to 7 are rewritten, so Data[0] keeps 0x02. Here the setting frame
                // carries 0x06, the port code and the type.
                frame_Info[0].Data[1] = 0x06;
                // The port code comes from the selected item's text, which is matched against the
                // Chinese and the English labels.
                frame_Info[0].Data[2] = getMBMUPortCode(comboBoxPort.SelectedItem.ToString());
                // The type byte is simply the position in comboBoxType, so reordering that list
                // changes what is sent.
                frame_Info[0].Data[3] = (byte)comboBoxType.SelectedIndex;
                frame_Info[0].Data[4] = 0x00;
                frame_Info[0].Data[5] = 0x00;
                frame_Info[0].Data[6] = 0x00;
                frame_Info[0].Data[7] = 0x00;
                result = ThreadClass.getTransmitStatue(frame_Info, 0, 1);
                Thread.Sleep(150);
                frame_Info[0].Data[1] = 0x55;
                frame_Info[0].Data[2] = 0x00;
                frame_Info[0].Data[3] = 0x00;
                frame_Info[0].Data[4] = 0x00;
                frame_Info[0].Data[5] = 0x00;
                frame_Info[0].Data[6] = 0x00;
                frame_Info[0].Data[7] = 0x00;
                result = ThreadClass.getTransmitStatue(frame_Info, 0, 1);
                Thread.Sleep(150);
            }
            else
            {
                //SBMU
                frame_Info[0].ID = 0x11017FEE;
                // If no SBMU number is selected, the message is shown and nothing is sent, even
                // though the ID was already set.
                if(comboBoxEditTankNo.SelectedIndex < 0)
                {
                    MessageBox.Show("Select SBMU number,Please!");
                }
                else
                {
                    // Index 0 puts 0xFF in Data[0]. Any other index becomes a letter: index 1
                    // gives 'A' (0x41), index 2 gives 'B' (0x42), and so on.
                    if (comboBoxEditTankNo.SelectedIndex == 0)
                    {
                        frame_Info[0].Data[0] = 0xFF;
                    }
                    else
                    {
                        frame_Info[0].Data[0] = Convert.ToByte(comboBoxEditTankNo.SelectedIndex - 1 + 'A');
                    }
                    // Data[0] holds the target, so every MBMU byte is shifted one place to the
                    // right and the sub-command sits in Data[2].
                    frame_Info[0].Data[1] = 0x02;
                    frame_Info[0].Data[2] = 0x66;
                    frame_Info[0].Data[3] = 0x12;
                    frame_Info[0].Data[4] = 0x34;
                    frame_Info[0].Data[5] = 0x43;
                    frame_Info[0].Data[6] = 0x21;
                    frame_Info[0].Data[7] = 0x00;
                    result = ThreadClass.getTransmitStatue(frame_Info, 0, 1);
                    Thread.Sleep(150);
                    // Data[0] and Data[1] carry over from the opening frame. The SBMU setting
                    // frame uses 0x0F where the MBMU frame uses 0x06, with the port code in
                    // Data[3] and the type in Data[4].
                    frame_Info[0].Data[2] = 0x0F;
                    frame_Info[0].Data[3] = getSBMUPortCode(comboBoxPort.SelectedItem.ToString());
                    frame_Info[0].Data[4] = (byte)comboBoxType.SelectedIndex;
                    frame_Info[0].Data[5] = 0x00;
                    frame_Info[0].Data[6] = 0x00;
                    frame_Info[0].Data[7] = 0x00;
                    result = ThreadClass.getTransmitStatue(frame_Info, 0, 1);
                    Thread.Sleep(150);
                    frame_Info[0].Data[2] = 0x55;
                    frame_Info[0].Data[3] = 0x00;
                    frame_Info[0].Data[4] = 0x00;
                    frame_Info[0].Data[5] = 0x00;
                    frame_Info[0].Data[6] = 0x00;
                    frame_Info[0].Data[7] = 0x00;
                    result = ThreadClass.getTransmitStatue(frame_Info, 0, 1);
                    Thread.Sleep(150);
                }
            }
        }

        /// <summary>
        /// Refills the port list for the chosen BMU in the current language. Clearing the items
        /// also resets the port selection to -1, so the user has to pick a port again before
        /// sending. The text added here is what the getMBMUPortCode and getSBMUPortCode switches
        /// match on.
        /// </summary>
        private void comboBoxBMU_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PClassAll.Language == 1)
            {
                if (comboBoxBMU.SelectedIndex == 0)
                {
                    comboBoxPort.Items.Clear();
                    comboBoxPort.Items.Add("Invalid");
                    comboBoxPort.Items.Add("SBMU Power");
                    comboBoxPort.Items.Add("IMM Power");
                    comboBoxPort.Items.Add("Green light");
                    comboBoxPort.Items.Add("Red light");
                    comboBoxPort.Items.Add("Yellow light");
                    comboBoxPort.Items.Add("Estop Output");
                    comboBoxPort.Items.Add("SBMU Encode");
                    comboBoxPort.Items.Add("MBMU CustDriver 1");
                    comboBoxPort.Items.Add("MBMU CustDriver 2");
                    comboBoxPort.Items.Add("MBMU CustDriver 3");
                    comboBoxPort.Items.Add("MBMU CustDriver 4");
                    comboBoxPort.Items.Add("MBMU CustDriver 5");
                }
                else
                {
                    comboBoxPort.Items.Clear();
                    comboBoxPort.Items.Add("Invalid");
                    comboBoxPort.Items.Add("Red light");
                    comboBoxPort.Items.Add("Yellow light");
                    comboBoxPort.Items.Add("Green light");
                    comboBoxPort.Items.Add("SBMU Encode");
                    comboBoxPort.Items.Add("CSC Power");
                    comboBoxPort.Items.Add("CSC Encode");
                    comboBoxPort.Items.Add("SBMU CustDriver 1");
                    comboBoxPort.Items.Add("SBMU CustDriver 2");
                    comboBoxPort.Items.Add("SBMU CustDriver 3");
                    comboBoxPort.Items.Add("Main_positive relay");
                    comboBoxPort.Items.Add("Main_negative relay");
                    comboBoxPort.Items.Add("Pre_charged relay");
                }
            }
            else
            {
                if (comboBoxBMU.SelectedIndex == 0)
                {
                    comboBoxPort.Items.Clear();
                    comboBoxPort.Items.Add("无效");
                    comboBoxPort.Items.Add("SBMU供电驱动");
                    comboBoxPort.Items.Add("IMM供电驱动");
                    comboBoxPort.Items.Add("绿灯驱动");
                    comboBoxPort.Items.Add("红灯驱动");
                    comboBoxPort.Items.Add("黄灯驱动");
                    comboBoxPort.Items.Add("急停输出驱动");
                    comboBoxPort.Items.Add("编码使能");
                    comboBoxPort.Items.Add("MBMU客制化驱动1");
                    comboBoxPort.Items.Add("MBMU客制化驱动2");
                    comboBoxPort.Items.Add("MBMU客制化驱动3");
                    comboBoxPort.Items.Add("MBMU客制化驱动4");
                    comboBoxPort.Items.Add("MBMU客制化驱动5");
                }
                else
                {
                    comboBoxPort.Items.Clear();
                    comboBoxPort.Items.Add("无效");
                    comboBoxPort.Items.Add("红灯驱动");
                    comboBoxPort.Items.Add("黄灯驱动");
                    comboBoxPort.Items.Add("绿灯驱动");
                    comboBoxPort.Items.Add("SBMU编码使能");
                    comboBoxPort.Items.Add("CSC供电驱动");
                    comboBoxPort.Items.Add("CSC编码使能");
                    comboBoxPort.Items.Add("SBMU客制化驱动1");
                    comboBoxPort.Items.Add("SBMU客制化驱动2");
                    comboBoxPort.Items.Add("SBMU客制化驱动3");
                    comboBoxPort.Items.Add("主正继电器驱动");
                    comboBoxPort.Items.Add("主负继电器驱动");
                    comboBoxPort.Items.Add("预充继电器驱动");
                }
            }
        }
        #endregion
        #region 标定参数
        private void lbXCP_Name_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void tbLookup_TextChanged(object sender, EventArgs e)
        {
        }
            //进度条
        private void ThreadPB()
        {
            // ShowDialog runs its own message loop on this thread, so the dialog keeps redrawing
            // while the UI thread is busy parsing.
            try
            {
                frm_progressBar frm_progressBar = new frm_progressBar();
                frm_progressBar.ShowDialog();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Loading is refused while XCP_readExcelFlag is set. Otherwise it clears the CB_ExcelName
        /// selection, asks for a file, parses it into a new XcpData, sets byte_order_msb, and
        /// closes the progress dialog.
        /// </summary>
        private void btReadA2L_Click(object sender, EventArgs e)
        {
            if (XCP_readExcelFlag)
            {
                MessageBox.Show("请先断开连接");
                return;
            }

            {
                CB_ExcelName.SelectedIndex = -1;
                string isoFile_Path = "";
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "|*.A2L";
                // The dialog's result is not checked; a cancel is detected by the empty FileName
                // below.
                open.ShowDialog();
                if (String.IsNullOrEmpty(open.FileName))
                {
                    return;
                }
                else
                {
                    textBox6.Text = open.SafeFileName;
                }
                PClassAll.progressBarText = "正在加载A2L中，请稍等......";
                // The progress dialog is shown from its own thread while the A2L file is parsed
                // on the UI thread. It is closed by aborting that thread, and ThreadPB's empty
                // catch absorbs the resulting exception.
                Thread thPb = new Thread(new ThreadStart(ThreadPB));
                thPb.Priority = System.Threading.ThreadPriority.AboveNormal;
                thPb.IsBackground = true;
                thPb.Start();

                // A fresh XcpData replaces the earlier one before parsing starts, so data from a
                // previous A2L is gone even if this load finds no variables.
                CaliA2LDatas = new XcpData();
                isoFile_Path = open.FileName;

                XcpHelper XcpHelper = new XcpHelper(CaliA2LDatas);
                CodeCommand code = XcpHelper.AnalyzeXcpFile(isoFile_Path, 1);

                ///读取字节顺序
                if (CaliA2LDatas.PropertyData[0].byteOrder == ByteOrder.ByteOrder_MSB_LAST)
                {
                    // MSB_LAST (low byte first) is recorded as Intel order and MSB_FIRST as
                    // Motorola order. Any other value leaves byte_order_msb as an earlier load set
                    // it.
                    this.byte_order_msb = "BYTE_ORDER_MSB_INTEL";
                }
                if (CaliA2LDatas.PropertyData[0].byteOrder == ByteOrder.ByteOrder_MSB_FIRST)
                {
                    this.byte_order_msb = "BYTE_ORDER_MSB_MOTO";
                }   
                // Both exits abort the progress thread. On this path lbXCP_Name keeps its old
                // items.
                if(CaliA2LDatas.CharacterData_ALDETOR == null)
                {
                    thPb.Abort();//关闭进度条
                    MessageBox.Show("未读取到有效变量");
                    return;
                }
                lbXCP_Name.Items.Clear();
                thPb.Abort();//关闭进度条
            }
        }

        /// <summary>
        /// Opening with FileShare.None fails while any other handle is open, which returns true. A
        /// missing file or denied access also fails the open, so those also count as occupied. The
        /// finally block closes a successful probe so the file is not left locked.
        /// </summary>
        private static bool IsOccupied(string filePath)
        {
            FileStream stream = null;
            try
            {
                stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None);
                return false;
            }
            catch
            {
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
        }

        /// <summary>
        /// Name matching ignores case because both sides are uppercased. Characteristics are
        /// searched before measurements, so a name found in both returns 1 and MEASUREMENT is left
        /// untouched. A null or unmatched name returns 0 and leaves both ref arguments as they
        /// were. For example, "abc" matching the characteristic "ABC" returns 1. Expects an A2L to
        /// be loaded into CaliA2LDatas.
        /// </summary>
        public int Find_CHARACTERISTIC_Or_MEASUREMENT(string Find_Name, ref A2l_Characteristic CHARACTERISTIC, ref ALDETOR_MeasureMent MEASUREMENT)
        {

            if (Find_Name == null) return 0;
            //搜寻特性
            for (int i = 0; i < CaliA2LDatas.CharacterData_ALDETOR.Count(); i++)
            {
                if (CaliA2LDatas.CharacterData_ALDETOR[i].name.ToUpper() == Find_Name.ToUpper())
                {
                    CHARACTERISTIC = CaliA2LDatas.CharacterData_ALDETOR[i];
                    return 1;
                }
            }
            //搜寻测量
            for (int i = 0; i < CaliA2LDatas.ALDETOR_MeasureMents.Count(); i++)
            {
                if (CaliA2LDatas.ALDETOR_MeasureMents[i].Name.ToUpper() == Find_Name.ToUpper())
                {
                    MEASUREMENT = CaliA2LDatas.ALDETOR_MeasureMents[i];
                    return 2;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the byte width from a layout string. Later tests override earlier ones: "UWORD"
        /// gives 2, "UBYTE" or "BOOLEAN" gives 1, and anything with none of the keywords keeps the
        /// default 4. Matching is case-sensitive, unlike GetDataSign.
        /// </summary>
        public int GetDataType(string layout)
        {
            int type = 4;
            if (layout.Contains("LONG"))
            {
                type = 4;
            }
            if (layout.Contains("WORD"))
            {
                type = 2;
            }
            if (layout.Contains("BOOLEAN") || layout.Contains("UBYTE") || layout.Contains("SBYTE"))
            {
                type = 1;
            }
            return type;
        }

        /// <summary>
        /// Only ULONG, UWORD and UBYTE count as unsigned, matched after uppercasing, so
        /// "Scalar_uword" returns false. Every other layout, including BOOLEAN, returns true.
        /// </summary>
        public bool GetDataSign(string layout)
        {
            if (layout.ToUpper().Contains("ULONG") || layout.ToUpper().Contains("UWORD") || layout.ToUpper().Contains("UBYTE"))
            {
                return false;
            }
            return true;
        }

        #endregion
    }
}
