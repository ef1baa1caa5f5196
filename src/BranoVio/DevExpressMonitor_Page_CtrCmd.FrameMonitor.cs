/*
 * Handles the control-command and frame-monitor parts of the form. The command handlers build
 * single 8-byte extended CAN frames and hand them to ThreadClass.getTransmitStatue; most put a
 * CRC8 in byte 0. RecvCanShow and SendCanShow turn each received or sent frame into a seven-field
 * '+'-separated record and append it to the shared ltFrameDisplay list. timerDisplayFrame_Tick
 * drains that list into listView_CanData, showing only IDs listed in listBoxFrameIDShow. A
 * background thread repeats a user-entered frame, driven by the shared SendNum, SendTime, SendID
 * and SendMessage fields that simpleButtonSend_Click sets before starting it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices; 
using System.Threading;
using DevExpress.XtraEditors;
using BranoVio;
using CANBus;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by the cool-mode ON and OFF buttons: it asks for confirmation, then sends one
        /// command frame to every rack or to the rack picked in comboBoxEditTankNo. Byte 3 carries
        /// the action (0x01 on, 0x02 off), byte 7 the target, and byte 0 a CRC8 of the ID and data.
        /// </summary>
        private void btCoolModeONOFF_Click(object sender, EventArgs e)
        {
            CANBus.Can_Frame.FrameInfo[] TmpCmd = new CANBus.Can_Frame.FrameInfo[1];
            string BoxInfo; 
            int status = 0;

            // Init runs before any field is set, so the fields written after it are the only ones
            // changed from their initial values.
            TmpCmd[0].Init();
            TmpCmd[0].ExternFlag = 1;
            TmpCmd[0].SendType = 0;
            TmpCmd[0].DataLen = 8;
            TmpCmd[0].ID = 0x1127FEE;

            Thread.Sleep(20);

            DialogResult result;
            var ctrl = sender as DevExpress.XtraEditors.SimpleButton;
            // The branch depends only on the sender's Name. Any button other than btCoolModeON
            // that is wired to this handler takes the OFF path, and a sender that is not a
            // SimpleButton leaves ctrl null.
            if (ctrl.Name.Equals("btCoolModeON"))
            {
                // Combo index 0 stands for all racks and is sent as 0xFE in byte 7. Every other
                // index addresses one rack.
                if (comboBoxEditTankNo.SelectedIndex == 0)
                {
                    if (PClassAll.Language == 1)
                    {
                        BoxInfo = "Turn on aLL rack CoolMode?";
                    }
                    else
                    {
                        BoxInfo = "开启全部冷调均衡模式？";
                    }
                    result = MessageBox.Show(BoxInfo, "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                    {
                        TmpCmd[0].Data[1] = 0x00;
                        TmpCmd[0].Data[2] = 0x00;
                        TmpCmd[0].Data[3] = 0x01;
                        TmpCmd[0].Data[4] = 0x00;
                        TmpCmd[0].Data[5] = 0x00;
                        TmpCmd[0].Data[6] = 0x00;
                        TmpCmd[0].Data[7] = 0xFE;
                        // Byte 0 is written last, after bytes 1 to 7 already hold their final
                        // values, because the CRC is computed from the frame's ID and data.
                        TmpCmd[0].Data[0] = CRC8.Crc8_ComputeCrc(TmpCmd[0].ID, TmpCmd[0].Data, 1, 7);
                        // The frame is sent three times with a 150 ms pause after each send, so
                        // the UI thread is held for about 450 ms after the user confirms.
                        for (int i = 0; i < 3; i++)
                        {
                            status = ThreadClass.getTransmitStatue(TmpCmd, 0, 1);
                            Thread.Sleep(150);
                        }
                    }
                }
                else
                {
                    if (PClassAll.Language == 1)
                    {
                        // The prompt shows the raw combo index padded to two digits. Index 3, for
                        // example, appears as "03".
                        BoxInfo = "Turn on " + comboBoxEditTankNo.SelectedIndex.ToString("00") + " rack CoolMode?";
                    }
                    else
                    {
                        BoxInfo = "开启 " + comboBoxEditTankNo.SelectedIndex.ToString("00") + " 柜号冷调均衡模式？";
                    }
                    result = MessageBox.Show(BoxInfo, "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                    {
                        // The rack number is mapped into byte 7 starting from 0x41. For example,
                        // index 1 gives 0x41 and index 3 gives 0x43. Convert.ToByte throws once
                        // the sum exceeds 255, which happens when the index is above 191.
                        byte tmpB = Convert.ToByte(comboBoxEditTankNo.SelectedIndex - 1 + 0x41);
                        TmpCmd[0].Data[1] = 0x00;
                        TmpCmd[0].Data[2] = 0x00;
                        TmpCmd[0].Data[3] = 0x01;
                        TmpCmd[0].Data[4] = 0x00;
                        TmpCmd[0].Data[5] = 0x00;
                        TmpCmd[0].Data[6] = 0x00;
                        TmpCmd[0].Data[7] = tmpB;
                        TmpCmd[0].Data[0] = CRC8.Crc8_ComputeCrc(TmpCmd[0].ID, TmpCmd[0].Data, 1, 7);
                        for (int i = 0; i < 3; i++)
                        {
                            status = ThreadClass.getTransmitStatue(TmpCmd, 0, 1);
                            Thread.Sleep(150);
                        }
                    }
                }
            }
            else
            {
                if (comboBoxEditTankNo.SelectedIndex == 0)
                {
                    if (PClassAll.Language == 1)
                    {
                        BoxInfo = "Turn off aLL rack CoolMode?";
                    }
                    else
                    {
                        BoxInfo = "关闭全部冷调均衡模式？";
                    }
                    result = MessageBox.Show(BoxInfo, "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                    {
                        // This is the same frame as the "all racks on" command except that byte 3
                        // is 0x02.
                        TmpCmd[0].Data[1] = 0x00;
                        TmpCmd[0].Data[2] = 0x00;
                        TmpCmd[0].Data[3] = 0x02;
                        TmpCmd[0].Data[4] = 0x00;
                        TmpCmd[0].Data[5] = 0x00;
                        TmpCmd[0].Data[6] = 0x00;
                        TmpCmd[0].Data[7] = 0xFE;
                        TmpCmd[0].Data[0] = CRC8.Crc8_ComputeCrc(TmpCmd[0].ID, TmpCmd[0].Data, 1, 7);
                        for (int i = 0; i < 3; i++)
                        {
                            status = ThreadClass.getTransmitStatue(TmpCmd, 0, 1);
                            Thread.Sleep(150);
                        }
                    }
                }
                else
                {
                    if (PClassAll.Language == 1)
                    {
                        BoxInfo = "Turn off " + comboBoxEditTankNo.SelectedIndex.ToString("00") + " rack CoolMode?";
                    }
                    else
                    {
                        BoxInfo = "关闭 " + comboBoxEditTankNo.SelectedIndex.ToString("00") + " 柜号冷调均衡模式？";
                    }
                    result = MessageBox.Show(BoxInfo, "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                    {
                        // This uses the same index-to-byte mapping as the ON path, so a given rack
                        // has the same byte 7 in both its ON and OFF frames.
                        byte tmpB = Convert.ToByte(comboBoxEditTankNo.SelectedIndex - 1 + 0x41);
                        TmpCmd[0].Data[1] = 0x00;
                        TmpCmd[0].Data[2] = 0x00;
                        TmpCmd[0].Data[3] = 0x02;
                        TmpCmd[0].Data[4] = 0x00;
                        TmpCmd[0].Data[5] = 0x00;
                        TmpCmd[0].Data[6] = 0x00;
                        TmpCmd[0].Data[7] = tmpB;
                        TmpCmd[0].Data[0] = CRC8.Crc8_ComputeCrc(TmpCmd[0].ID, TmpCmd[0].Data, 1, 7);
                        for (int i = 0; i < 3; i++)
                        {
                            status = ThreadClass.getTransmitStatue(TmpCmd, 0, 1);
                            Thread.Sleep(150);
                        }
                    }
                }
            }
        }


        private void tbLimitCount_TextChanged(object sender, EventArgs e)
        {

        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {

        }

        private void listBoxFrameID_SelectedIndexChanged(object sender, EventArgs e)
        {

        }





        private void listBoxFrameID_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }


        private void button29_Click(object sender, EventArgs e)
        {

        }

        private void tBAddIDShow_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void listBoxFrameIDShow_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }



        private void tbSendTimes_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void tbNum_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtsenddata_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtsendid_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void btnsend_Click(object sender, EventArgs e)
        {

        }

        private void txtdata7_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtdata0_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtdata6_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtdata1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtdata5_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtdata2_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void button6_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }





        private void cbsendtype_SelectedIndexChanged(object sender, EventArgs e)
        {

        }




        private void simpleButtonContinue_Click(object sender, EventArgs e)
        {
            // The button's caption records which state the monitor is in. A caption of "Stop"
            // means the display is currently running.
            if (simpleButtonContinue.Text == "Stop")
            {
                InitFrameDataTable();
            }
            else
            {
                // Resuming restarts the drain timer and clears both suppression flags, so
                // RecvCanShow and SendCanShow queue records again. Saving stays disabled while
                // frames are flowing.
                timerDisplayFrame.Enabled = true;
                dispSendDataFlag = 0;
                dispRecvDataFlag = 0;
                simpleButtonContinue.Text = "Stop";
                this.simpleButtonSaveFrame.Enabled = false;
            }
        }

        /// <summary>
        /// Records tmpStr in listBoxFrameID the first time it is seen, then reports whether it is
        /// also in listBoxFrameIDShow. Only a true result lets timerDisplayFrame_Tick show the
        /// frame. The comparison is exact string equality, so the ID must be in the same
        /// eight-digit uppercase form that the records use.
        /// </summary>
        private bool IdShow(string tmpStr)
        {
            int i = 0;
            for (i = 0; i < listBoxFrameID.Items.Count; i++)
            {
                if (tmpStr == (string)listBoxFrameID.Items[i])
                {
                    break;
                }
            }

            // The loop reaching Count means there was no match. The add goes through Invoke so the
            // list is changed on the form's thread.
            if (i == listBoxFrameID.Items.Count)
            {
                this.Invoke((Action)delegate
                {
                    listBoxFrameID.Items.Add(tmpStr);
                });
            }

            // listBoxFrameIDShow works as an allow-list. An empty list means no frames are
            // displayed at all.
            foreach (object it in listBoxFrameIDShow.Items)
            {
                if (tmpStr == it.ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /*显示收到的报文*/
        public static void RecvCanShow(uint msgID, byte[] msg, byte canindex)
        {
            // A null payload or an ID of 0 is dropped before anything is counted.
            if (msg == null || msgID == 0)
            {
                return;
            }
            // FrameIndex is incremented even while display is suppressed (dispRecvDataFlag == 1),
            // so it counts every valid received frame, not just the ones shown.
            FrameIndex++;
            if (dispRecvDataFlag == 1)
            {
                return;
            }
            string spaS = " ";
            string dataStr0 = "";
            // Every byte of msg is formatted, so a received record can hold more or fewer than
            // eight data bytes.
            for (int i = 0; i < msg.Length; i++)
            {
                dataStr0 += msg[i].ToString("X2") + " ";
            }
            // FrameNumptr is shared by the Rx and Tx records and printed as four digits. Here it
            // wraps to 0 only after passing 10000, so 10000 itself can appear.
            string dataStrtemp = FrameNumptr.ToString("0000") + "+";
            if (++FrameNumptr > 10000)
            {
                FrameNumptr = 0;
            }

            // The time uses ':' separators, so '+' stays the only field delimiter that
            // timerDisplayFrame_Tick splits on.
            dataStrtemp += DateTime.Now.ToString("HH:mm:ss:fff") + "+";

            dataStrtemp += "Rx+";

            // A frame counts as extended when the top bit is set or the ID does not fit in 11
            // bits. For example, 0x123 is labelled as a standard frame and 0x18FF1234 as an
            // extended one.
            if (((msgID & 0x80000000) != 0) | (msgID > 0x7FF))
            {
                dataStrtemp += "扩展帧+";
            }
            else
            {
                dataStrtemp += "标准帧+";
            }
            // X8 pads every ID to eight uppercase hex digits. This is the exact form that IdShow
            // and the filter list compare against.
            spaS = msgID.ToString("X8");
            dataStrtemp = dataStrtemp + spaS + "+";
            dataStrtemp = dataStrtemp + dataStr0 + "+";

            dataStrtemp = dataStrtemp + canindex.ToString();

            // A finished record looks like "0042+13:05:07:123+Rx+<type>+000001AB+01 02 03 04 05 06
            // 07 08 +0", with seven '+'-separated fields.
            ltFrameDisplay.Add(dataStrtemp);
        }


        /*显示发送的报文*/
        public static void SendCanShow(uint msgID, byte[] msg, byte canindex)
        {
            // Mirrors RecvCanShow for sent frames and is gated by dispSendDataFlag. Because it
            // reads indexes 0 to 7 directly, it needs msg to have at least eight bytes.
            if (msg == null || msgID == 0)
            {
                return;
            }
            FrameIndex++;
            if (dispSendDataFlag == 1)
            {
                return;
            }
            string spaS = " ";
            string dataStr0 = "";
            for (int i = 0; i < 8; i++)
            {
                dataStr0 += msg[i].ToString("X2") + " ";
            }
            string dataStrtemp = FrameNumptr.ToString("0000") + "+";
            // The send side wraps at 10000 inclusive, so its counter runs only from 0 to 9999.
            if (++FrameNumptr >= 10000)
            {
                FrameNumptr = 0;
            }

            dataStrtemp += DateTime.Now.ToString("HH:mm:ss:fff") + "+";

            dataStrtemp += "Tx+";
            if (((msgID & 0x80000000) != 0) | (msgID > 0x7FF))
            {
                dataStrtemp += "扩展帧+";
            }
            else
            {
                dataStrtemp += "标准帧+";
            }
            spaS = msgID.ToString("X8");
            dataStrtemp = dataStrtemp + spaS + "+";
            dataStrtemp = dataStrtemp + dataStr0 + "+";
            dataStrtemp = dataStrtemp + canindex.ToString();

            ltFrameDisplay.Add(dataStrtemp);
        }


        private void simpleButtonClearFrame_Click(object sender, EventArgs e)
        {
            // Clearing the view also restarts the shared frame counter, so the next record is
            // numbered 0000.
            listView_CanData.Items.Clear();
            FrameNumptr = 0;
        }

        /// <summary>
        /// Writes the visible list to a CSV file with a header row and one row per ListViewItem.
        /// The default file name is the prefix plus MMddHHmm, for example 03151420 for 14:20 on 15
        /// March.
        /// </summary>
        private void simpleButtonSaveFrame_Click(object sender, EventArgs e)
        {
            string fileName = "";
            DateTime dtNow = DateTime.Now;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "数据文件（*.csv）|*.csv";
            saveFileDialog.FileName = "通讯数据" + dtNow.ToString("MMddHHmm");
            saveFileDialog.RestoreDirectory = true;
            string fileStr = "";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = saveFileDialog.FileName.ToString();
                try
                {
                    // Passing false as the append argument makes the writer replace any existing
                    // file of the same name instead of adding to it.
                    StreamWriter srTmp1_data = new StreamWriter(fileName, false, Encoding.UTF8);
                    srTmp1_data.WriteLine("帧号,时间,方向,帧类型,帧ID(0x),帧数据,通道");
                    for (int i = 0; i < listView_CanData.Items.Count; i++)
                    {
                        // The columns are taken as sub-items 0 to 6, the same seven fields built
                        // by timerDisplayFrame_Tick, and joined with commas without quoting.
                        fileStr = listView_CanData.Items[i].SubItems[0].Text.ToString() + "," + listView_CanData.Items[i].SubItems[1].Text.ToString() + "," + listView_CanData.Items[i].SubItems[2].Text.ToString() 
                                  + "," + listView_CanData.Items[i].SubItems[3].Text.ToString() + "," + listView_CanData.Items[i].SubItems[4].Text.ToString() + "," + listView_CanData.Items[i].SubItems[5].Text.ToString() 
                                  +","+ listView_CanData.Items[i].SubItems[6].Text.ToString();
                        srTmp1_data.WriteLine(fileStr);
                    }
                    srTmp1_data.Close();
                    MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    // Any exception from opening, writing or closing the file ends up here and
                    // shows only the failure box.
                    MessageBox.Show("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Resets both the seen-ID list and the view, along with the ID label and the frame
        /// counter. The allow-list in listBoxFrameIDShow is kept.
        /// </summary>
        private void simpleButtonRefresh_Click(object sender, EventArgs e)
        {
            listBoxFrameID.Items.Clear();
            labIDNo.Text = "0";
            listView_CanData.Items.Clear();
            FrameNumptr = 0;
        }

        /// <summary>
        /// Adds a hex ID typed by the user to the allow-list. Input that is not valid hex, or that
        /// does not fit in 32 bits, is reported through the exception box.
        /// </summary>
        private void simpleButtonAddID_Click(object sender, EventArgs e)
        {
            if (textBoxAddIDShow.Text == "")
            {
                return;
            }
            try
            {
                int i;
                string strDis = textBoxAddIDShow.Text.Trim();
                uint n = System.Convert.ToUInt32(strDis, 16);
                // The ID is normalised to the record format. For example, "18ff" becomes
                // "000018FF", so it matches records whatever case or padding was typed.
                string strId = n.ToString("X8");
                for (i = 0; i < listBoxFrameIDShow.Items.Count; i++)
                {
                    if (strId == (string)listBoxFrameIDShow.Items[i])
                    {
                        break;
                    }
                }
                // A duplicate ID is not added again, and the text box keeps its contents. Only a
                // new ID clears the box.
                if (i == listBoxFrameIDShow.Items.Count)
                {
                    listBoxFrameIDShow.Items.Add(strId);
                    textBoxAddIDShow.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                string tmpStr = "错误: " + ex.Message;
                MessageBox.Show(tmpStr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //线程函数 用于周期发送CAN报文
        private void MessageSendThread()
        {
            // Runs on the background thread started by simpleButtonSend_Click and sends one frame
            // per pass. It exits once SendNum has been counted down to zero.
            while (true)
            {
                try
                {
                    // A frame is sent only when normalOrUds is 0. The pass is still counted and
                    // still waits SendTime either way.
                    if (normalOrUds == 0)
                    {
                        CANBus.Can_Frame.FrameInfo[] TmpCmd = new CANBus.Can_Frame.FrameInfo[1];
                        int status = 0;
                        TmpCmd[0].Init();//初始化帧信息

                        // The frame type is chosen by the same rule used for the display records,
                        // so the ID the user typed decides between standard and extended.
                        if (((SendID & 0x80000000) != 0) | (SendID > 0x7FF))
                            TmpCmd[0].ExternFlag = 1;
                        else
                            TmpCmd[0].ExternFlag = 0;
                        TmpCmd[0].SendType = 0;
                        TmpCmd[0].DataLen = 8;
                        TmpCmd[0].ID = SendID;
                        // The frame takes SendMessage, which the click handler rebuilds each time
                        // a new run starts.
                        TmpCmd[0].Data = SendMessage;

                        status = ThreadClass.getTransmitStatue(TmpCmd, 0, 1);
                    }

                }
                catch (Exception)
                {

                }
                // The count is decremented even when sending threw, so a run always makes exactly
                // SendNum passes unless it is stopped from the button.
                SendNum--;//发送次数自减
                if (SendNum == 0)//发送次数为0时，退出线程，按钮复位
                {
                    // The caption is reset through Invoke because this method is not running on
                    // the form's thread.
                    this.Invoke((Action)delegate
                    {
                        	this.simpleButtonSend.Text = "Send";
                    });
                    return;
                }

                // There is no sleep after the last pass. For example, SendNum 3 with SendTime 100
                // gives three sends about 100 ms apart, and then the thread exits.
                Thread.Sleep(SendTime);
            }
        }

        //周期发送函数
        private void simpleButtonSend_Click(object sender, EventArgs e)
        {
            // Toggles periodic sending. On "Send" it reads and checks every input and then starts
            // the worker. On "Stop" it ends the worker and zeroes the count.
            if (txtsendid.Text == "")
            {
                MessageBox.Show("请输入ID");
                return;
            }

            normalOrUds = 0;

            if (simpleButtonSend.Text == "Send")
            {
                try
                {
                    // The count is parsed as a decimal ulong, the interval as decimal
                    // milliseconds, and the ID and all eight data bytes as hex. Any parse or
                    // overflow failure ends in the "check input" message.
                    SendNum = Convert.ToUInt64(tbNum.Text);//将次数从字符转化为数值
                    SendTime = Convert.ToInt32(tbSendTimes.Text);// 发送间隔
                    SendID = Convert.ToUInt32(txtsendid.Text, 16);//将ID从字符转化为数值
                    SendMessage = new byte[8];
                    SendMessage[0] = Convert.ToByte(txtdata0.Text, 16);
                    SendMessage[1] = Convert.ToByte(txtdata1.Text, 16);
                    SendMessage[2] = Convert.ToByte(txtdata2.Text, 16);
                    SendMessage[3] = Convert.ToByte(txtdata3.Text, 16);
                    SendMessage[4] = Convert.ToByte(txtdata4.Text, 16);
                    SendMessage[5] = Convert.ToByte(txtdata5.Text, 16);
                    SendMessage[6] = Convert.ToByte(txtdata6.Text, 16);
                    SendMessage[7] = Convert.ToByte(txtdata7.Text, 16);//将数据从字符转化为数值

                    // The zero-count and non-positive-interval checks run only after every field
                    // has parsed, and the caption changes to "Stop" only when both pass.
                    if (SendNum == 0)
                    {
                        MessageBox.Show("发送次数输入有误");
                        return;
                    }
                    if (SendTime <= 0)
                    {
                        MessageBox.Show("发送间隔请大于等于1ms");
                        return;
                    }

                    simpleButtonSend.Text = "Stop";//按键字符更新

                }
                catch
                {
                    MessageBox.Show("请检查输入");
                    return;
                }

                //发送线程创建
                SendMessageThread = new Thread(new ThreadStart(MessageSendThread));
                // A background thread does not keep the process alive, so closing the application
                // also ends any run that is still in progress.
                SendMessageThread.Priority = ThreadPriority.Lowest;
                SendMessageThread.IsBackground = true;
                SendMessageThread.Start();

            }
            else if (simpleButtonSend.Text == "Stop")
            {
                try
                {
                    // The caption is reset first, so the button returns to "Send" even if stopping
                    // the thread throws into the empty catch.
                    simpleButtonSend.Text = "Send";//按键字符更新
                    SendMessageThread.Abort();//结束线程
                    SendMessageThread.Join();//等待线程结束
                    SendNum = 0;//发送次数归0
                }
                catch
                { }

            }
        }

        /// <summary>
        /// Double-clicking an allow-list entry removes it and clears the view, so rows from the
        /// removed ID do not stay on screen.
        /// </summary>
        private void listBoxFrameIDShow_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            if (listBoxFrameIDShow.SelectedIndex >= 0)
            {
                listBoxFrameIDShow.Items.Remove(listBoxFrameIDShow.SelectedItem);
                listView_CanData.Items.Clear();
                FrameNumptr = 0;
            }
        }

        /// <summary>
        /// Copies a seen ID into the allow-list unless it is already there. The view is cleared
        /// only when something was actually added.
        /// </summary>
        private void listBoxFrameID_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            if (listBoxFrameID.SelectedIndex >= 0)
            {
                foreach (object it in listBoxFrameIDShow.Items)
                {
                    if (listBoxFrameID.SelectedItem.ToString() == it.ToString())
                    {
                        return;
                    }
                }
                listBoxFrameIDShow.Items.Add(listBoxFrameID.SelectedItem.ToString());
                listView_CanData.Items.Clear();
                FrameNumptr = 0;
            }
        }

        /// <summary>
        /// Sets dispLineNum, the row count at which the view is emptied. Only whole numbers from 1
        /// to 90000 are accepted. The placeholder text "_____", an empty box, out-of-range values
        /// and text that does not parse all leave the previous limit unchanged.
        /// </summary>
        private void tbLimitCount_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (tbLimitCount.Text == "_____" || tbLimitCount.Text == "")
                {
                    return;
                }
                if (Convert.ToInt32(tbLimitCount.Text) > 0 && Convert.ToInt32(tbLimitCount.Text) < 90001)
                {
                    dispLineNum = Convert.ToInt32(tbLimitCount.Text);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Moves the queued records into listView_CanData on the form's thread. The timer is
        /// switched off for the whole pass and switched back on at the end, so passes never
        /// overlap.
        /// </summary>
        private void timerDisplayFrame_Tick(object sender, EventArgs e)
        {
            timerDisplayFrame.Enabled = false;
            if (ltFrameDisplay.Count > 0)
            {
                // While records are arriving the timer polls every 10 ms. Once none have arrived
                // for more than 5 seconds it slows to once a second.
                timerDisplayFrame.Interval = 10;
                dtDisplayFrame = DateTime.Now;
            }
            else
            {
                if ((DateTime.Now - dtDisplayFrame).TotalSeconds > 5)
                    timerDisplayFrame.Interval = 1000;
            }
            // When the view reaches dispLineNum rows it is emptied and the counter restarts,
            // instead of having old rows trimmed one by one.
            if (listView_CanData.Items.Count >= dispLineNum)
            {
                listView_CanData.Items.Clear();
                FrameNumptr = 0;
            }

            List<ListViewItem> listItem = new List<ListViewItem>();
            // Only the entries present at this moment are processed. Records appended during the
            // pass lie beyond dataCount and stay in the list for the next tick.
            int dataCount = ltFrameDisplay.Count();
            for (int i = 0; i < dataCount; i++)
            {
                string stTemp1 = ltFrameDisplay[i];
                if (string.IsNullOrEmpty(stTemp1))
                {
                    continue;
                }
                // Records with fewer than seven fields are skipped. They are still removed below,
                // so they do not build up.
                if (stTemp1.Split('+').Length < 7)
                {
                    continue;
                }
                string[] stInfo = new string[7];
                for (int j = 0; j < 7; j++)
                {
                    stInfo[j] = stTemp1.Split('+')[j];
                }
                // Field 4 is the eight-digit ID. Frames whose ID is not on the allow-list are
                // dropped here, although IdShow still records them as seen.
                if (!this.IdShow(stInfo[4]))
                {
                    continue;
                }
                ListViewItem currentItem = new ListViewItem();
                currentItem.SubItems[0].Text = stInfo[0];
                currentItem.SubItems.Add(stInfo[1]);
                currentItem.SubItems.Add(stInfo[2]);
                currentItem.SubItems.Add(stInfo[3]);
                currentItem.SubItems.Add(stInfo[4]);
                currentItem.SubItems.Add(stInfo[5]);
                currentItem.SubItems.Add(stInfo[6]);
                listItem.Add(currentItem);
            }
            if (listItem.Count() > 0)
            {
                this.listView_CanData.Items.AddRange(listItem.ToArray());
            }
            // Everything that was counted is removed, including records that were skipped or
            // filtered out.
            ltFrameDisplay.RemoveRange(0, dataCount);

            this.timerDisplayFrame.Enabled = true;
        }

        /// <summary>
        /// Lets through only single ASCII letters and digits. Any other character, control
        /// characters included, is marked handled and suppressed.
        /// </summary>
        private void txtdatan_KeyPress(object sender, KeyPressEventArgs e)
        {
            string regExpression = "^[A-Za-z0-9]+$";
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(e.KeyChar.ToString(), regExpression);
            if (m.Success)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared by the insulation-diagnosis ON and OFF buttons and chosen by the sender's Name as
        /// in the cool-mode handler. It sends one frame with byte 3 set to 0x10 for ON or 0x20 for
        /// OFF, with the CRC in byte 0.
        /// </summary>
        private void simpleButtonInsulationONOFF_Click(object sender, EventArgs e)
        {
            CANBus.Can_Frame.FrameInfo[] TmpCmd = new CANBus.Can_Frame.FrameInfo[1];
            string BoxInfo;
            int status = 0;

            TmpCmd[0].Init();
            TmpCmd[0].ExternFlag = 1;
            TmpCmd[0].SendType = 0;
            TmpCmd[0].DataLen = 8;
            // This ID is also used by the MBMU fan handler. The two commands differ only in which
            // data byte they set.
            TmpCmd[0].ID = 0x11AAEE;

            DialogResult result;
            var ctrl = sender as DevExpress.XtraEditors.SimpleButton;
            if (ctrl.Name.Equals("simpleButtonInsulationON"))
            {
                if (PClassAll.Language == 1)
                {
                    BoxInfo = "Whether to force on insulation diagnosis？";
                }
                else
                {
                    BoxInfo = "是否强制开启绝缘诊断？";
                }
                result = MessageBox.Show(BoxInfo, "", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    // Only byte 3 is written. Bytes 1, 2 and 4 to 7 keep whatever values Init gave
                    // them before the CRC is taken over them.
                    TmpCmd[0].Data[3] = 0x10;
                    TmpCmd[0].Data[0] = CRC8.Crc8_ComputeCrc(TmpCmd[0].ID, TmpCmd[0].Data, 1, 7);
                    // Unlike the cool-mode command, this frame is sent only once.
                    status = ThreadClass.getTransmitStatue(TmpCmd, 0, 1);
                }
            }
            else
            {
                if (PClassAll.Language == 1)
                {
                    BoxInfo = "Whether to force off insulation diagnosis？";
                }
                else
                {
                    BoxInfo = "是否强制关闭绝缘诊断？";
                }
                result = MessageBox.Show(BoxInfo, "", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    TmpCmd[0].Data[3] = 0x20;
                    TmpCmd[0].Data[0] = CRC8.Crc8_ComputeCrc(TmpCmd[0].ID, TmpCmd[0].Data, 1, 7);
                    status = ThreadClass.getTransmitStatue(TmpCmd, 0, 1);
                }
            }
        }

        /// <summary>
        /// Leaving the page sets both suppression flags. The static show methods then keep counting
        /// frames but stop queuing records until the Continue button clears the flags.
        /// </summary>
        private void DevExpressMonitor_Page_CtrCmd_Leave(object sender, EventArgs e)
        {
            dispRecvDataFlag = 1;
            dispSendDataFlag = 1;
        }

        /// <summary>
        /// Sends a single frame on the same ID as the insulation command, with byte 2 set to 0x40
        /// to close the fan or 0x80 to open it. The CRC goes in byte 0, and the sender's Name picks
        /// the branch.
        /// </summary>
        private void simpleButtonMBMUFanONOFF_Click(object sender, EventArgs e)
        {
            CANBus.Can_Frame.FrameInfo[] TmpCmd = new CANBus.Can_Frame.FrameInfo[1];
            string BoxInfo;
            int status = 0;

            TmpCmd[0].Init();
            TmpCmd[0].ExternFlag = 1;
            TmpCmd[0].SendType = 0;
            TmpCmd[0].DataLen = 8;
            TmpCmd[0].ID = 0x11AAEE;

            DialogResult result;
            var ctrl = sender as DevExpress.XtraEditors.SimpleButton;
            if (ctrl.Name.Equals("simpleButtonMBMUFanON"))
            {
                if (PClassAll.Language == 1)
                {
                    BoxInfo = "Whether to force on MBMU FAN？";
                }
                else
                {
                    BoxInfo = "是否强制闭合MBMU风机？";
                }
                result = MessageBox.Show(BoxInfo, "", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    TmpCmd[0].Data[2] = 0x40;
                    TmpCmd[0].Data[0] = CRC8.Crc8_ComputeCrc(TmpCmd[0].ID, TmpCmd[0].Data, 1, 7);
                    status = ThreadClass.getTransmitStatue(TmpCmd, 0, 1);
                }
            }
            else
            {
                if (PClassAll.Language == 1)
                {
                    BoxInfo = "Whether to force off MBMU FAN？";
                }
                else
                {
                    BoxInfo = "是否强制断开MBMU风机？";
                }
                result = MessageBox.Show(BoxInfo, "", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    TmpCmd[0].Data[2] = 0x80;
                    TmpCmd[0].Data[0] = CRC8.Crc8_ComputeCrc(TmpCmd[0].ID, TmpCmd[0].Data, 1, 7);
                    status = ThreadClass.getTransmitStatue(TmpCmd, 0, 1);
                }
            }
        }

        private void DevExpressMonitor_Page_CtrCmd_Leave_1(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switches full control on or off for the DCDC unit selected in cmbDCDCNumber. No
        /// selection shows a prompt and nothing is sent. This frame has no confirmation dialog and
        /// no CRC byte.
        /// </summary>
        private void simpleButtonFullControlONOFF_Click(object sender, EventArgs e)
        {
            if (cmbDCDCNumber.SelectedIndex < 0)
            {
                System.Windows.Forms.MessageBox.Show("Select the DCDC Number,Please!");
            }
            else
            {
                CANBus.Can_Frame.FrameInfo[] TmpCmd = new CANBus.Can_Frame.FrameInfo[1];
                int status = 0;

                TmpCmd[0].Init();
                TmpCmd[0].ExternFlag = 1;
                TmpCmd[0].SendType = 0;
                TmpCmd[0].DataLen = 8;
                // The unit number is added to the base ID. For example, index 0 gives 0x1D7F41 and
                // index 2 gives 0x1D7F43.
                TmpCmd[0].ID = (uint)(cmbDCDCNumber.SelectedIndex + 1 + 0x1D7F40);

                var ctrl = sender as DevExpress.XtraEditors.SimpleButton;
                if (ctrl.Name.Equals("simpleButtonFullControlON"))
                {
                    // Only byte 7 differs between ON (0x80) and OFF (0x00).
                    TmpCmd[0].Data[7] = 0x80;
                    status = ThreadClass.getTransmitStatue(TmpCmd, 0, 1);
                }
                else
                {
                    TmpCmd[0].Data[7] = 0x00;
                    status = ThreadClass.getTransmitStatue(TmpCmd, 0, 1);
                }
            }
        }

        /// <summary>
        /// Starts one-key encoding and then shows its outcome. It sends the start frame, waits, and
        /// then converts PClassMCAN_MBMS.sbmuOneKeyEncoding into a message. The display update goes
        /// through Invoke, so the method can run on a worker thread. On the UI thread its sleeps
        /// would freeze the form for about eleven seconds.
        /// </summary>
        private void ThreadSBMUOneKeyEncoding()
        {
            CANBus.Can_Frame.FrameInfo[] TmpCmd = new CANBus.Can_Frame.FrameInfo[1];
            
            TmpCmd[0].Init();
            TmpCmd[0].ExternFlag = 1;
            TmpCmd[0].SendType = 0;
            TmpCmd[0].DataLen = 8;
            TmpCmd[0].ID = 0x11067FEE;
            TmpCmd[0].Data[0] = 1;
            // The start frame, with byte 0 set to 1 and no CRC, is sent ten times 100 ms apart,
            // which takes about one second.
            for (int i = 0; i < 10; i++)
            {
                ThreadClass.getTransmitStatue(TmpCmd, 0, 1);
                Thread.Sleep(100);
            }
            // The status is read only once, ten seconds after the last send. A value that changes
            // later is not shown.
            Thread.Sleep(10000);

            // The switch only reads the status field. Codes not listed in either switch leave the
            // text box as it was.
            this.Invoke((Action)delegate
            {
                if (PClassAll.Language == 1)
                {
                    switch (PClassMCAN_MBMS.sbmuOneKeyEncoding)
                    {
                        case 100:
                            textBoxOneKeyEncoding.Text = "No response!";
                            break;
                        case 0:
                            textBoxOneKeyEncoding.Text = "In encoding!";
                            break;
                        case 1:
                            textBoxOneKeyEncoding.Text = "MCAN Nosilent!";
                            break;
                        case 2:
                            textBoxOneKeyEncoding.Text = "SBMU NoResponse!";
                            break;
                        case 3:
                            textBoxOneKeyEncoding.Text = "DCDC ErrNum!";
                            break;
                        case 4:
                            textBoxOneKeyEncoding.Text = "SBMU ErrNum!";
                            break;
                        case 5:
                            textBoxOneKeyEncoding.Text = "SBMU HV On!";
                            break;
                        case 6:
                            textBoxOneKeyEncoding.Text = "SBMU ErrMatch!";
                            break;
                        case 7:
                            textBoxOneKeyEncoding.Text = "SBMU NoResponse!";
                            break;
                        case 8:
                            textBoxOneKeyEncoding.Text = "DCDC ErrMatch!";
                            break;
                        case 9:
                            textBoxOneKeyEncoding.Text = "DCDC NoResponse!";
                            break;
                        case 10:
                            textBoxOneKeyEncoding.Text = "Encoding Successful!";
                            break;
                        case 0xff:
                            textBoxOneKeyEncoding.Text = "Invalid!";
                            break;
                    }
                }
                else
                {
                    switch (PClassMCAN_MBMS.sbmuOneKeyEncoding)
                    {
                        case 100:
                            textBoxOneKeyEncoding.Text = "无响应！";
                            break;
                        case 0:
                            textBoxOneKeyEncoding.Text = "编码中！";
                            break;
                        case 1:
                            textBoxOneKeyEncoding.Text = "MCAN未静默！";
                            break;
                        case 2:
                            textBoxOneKeyEncoding.Text = "SBMU无响应！";
                            break;
                        case 3:
                            textBoxOneKeyEncoding.Text = "DCDC数目错误！";
                            break;
                        case 4:
                            textBoxOneKeyEncoding.Text = "SBMU数目错误！";
                            break;
                        case 5:
                            textBoxOneKeyEncoding.Text = "SBMU高压在线！";
                            break;
                        case 6:
                            textBoxOneKeyEncoding.Text = "SBMU匹配码错误！";
                            break;
                        case 7:
                            textBoxOneKeyEncoding.Text = "SBMU应答无变化！";
                            break;
                        case 8:
                            textBoxOneKeyEncoding.Text = "DCDC匹配码错误！";
                            break;
                        case 9:
                            textBoxOneKeyEncoding.Text = "DCDC应答无变化！";
                            break;
                        case 10:
                            textBoxOneKeyEncoding.Text = "编码成功！";
                            break;
                        case 0xff:
                            textBoxOneKeyEncoding.Text = "无效！";
                            break;
                    }
                }
                // The raw numeric value is shown only when the box is empty. An unlisted code
                // after an earlier result leaves that earlier text on screen.
                if (textBoxOneKeyEncoding.Text == "")
                {
                    textBoxOneKeyEncoding.Text = "Value：" + PClassMCAN_MBMS.sbmuOneKeyEncoding;
                }
            });
        }
    }
}
