/*
 * Runs the CAN traffic side of a battery-system monitor. SendDataThread wakes every 100 ms, sends
 * a few configured frames on their own periods and trims a 10-minute buffer of recent frame lines.
 * ReceiveDataThread drains received frames and splits each 29-bit ID into a 24-bit message code
 * (PS) and a low address byte. It then writes decoded values into static state of other classes,
 * or forwards the frame to ISO-TP handling. DataStoreTimer turns that state into SQL insert text,
 * and DataLogTimer writes it to a daily SQLite file, with the list data and the flag LogFlag as
 * the handoff. Startup code reads storage settings, and background cleanup deletes old files, then
 * the oldest files while free space is under 1 GiB.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BranoVio.Helper;
using BranoVio.Model;
using BranoVio.PublicValue;
using ZedGraph;

namespace BranoVio
{
    partial class ThreadClass
    {
        /// <summary>
        /// Win32 call used by ClearMemory to trim this process's working set; passing -1 for both
        /// sizes asks Windows to page out as much of the process as it can.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        #region 发送报文
        /// <summary>
        /// Each frame sits in a one-element array because getTransmitStatue and
        /// CANBus.CanApi.Transmit_Message take an array with a start index and a count.
        /// QueryCmdPCtoSBMSInit fills in the IDs and formats.
        /// </summary>
        CANBus.Can_Frame.FrameInfo[] PC2All_Life = new CANBus.Can_Frame.FrameInfo[1];
        CANBus.Can_Frame.FrameInfo[] PC2SBMS_QueryCmd = new CANBus.Can_Frame.FrameInfo[1];
        CANBus.Can_Frame.FrameInfo[] P2All_RTC = new CANBus.Can_Frame.FrameInfo[1];
        /// <summary>
        /// The two diagnostic frames get an ID and a format in QueryCmdPCtoSBMSInit, but no data
        /// bytes are set for them there.
        /// </summary>
        CANBus.Can_Frame.FrameInfo[] PC2SBMU_DIAG = new CANBus.Can_Frame.FrameInfo[1];
        CANBus.Can_Frame.FrameInfo[] PC2MBMU_DIAG = new CANBus.Can_Frame.FrameInfo[1];
        /// <summary>
        /// Last-fire times in milliseconds from TimeGetTime.timeGetTime, one slot per periodic task
        /// of SendDataThread: 0 the alarm-buffer trim, 1 the HV command, 2 the status frame, 3 the
        /// on/off frame and 5 a 6 s tick. Every slot is set to the current time when the thread
        /// starts.
        /// </summary>
        private static ulong[] StartTimerMillisecond = new ulong[8];
        /// <summary>
        /// Static so other code can fill its data. SendDataThread resends it every 200 ms while
        /// blStopHvOutput is true.
        /// </summary>
        public static CANBus.Can_Frame.FrameInfo[] HVOutputCommand = new CANBus.Can_Frame.FrameInfo[1];
        /// <summary>
        /// Gate for the 200 ms HV command resend in SendDataThread; while it is false,
        /// HVOutputCommand is not sent.
        /// </summary>
        public static bool blStopHvOutput = false;
        public static ulong HVOutputCommandData = 0;

        /// <summary>
        /// Read only while blM2SCMD1 is true and a frame with ID 0x117F91 arrived within the last
        /// second; then TxBufControlONOFF goes out every 200 ms.
        /// </summary>
        public static bool blControlONOFF = false;
        /// <summary>
        /// Master switch for the control-frame branch of SendDataThread; while it is false, neither
        /// TxBufControlStatue nor TxBufControlONOFF is sent.
        /// </summary>
        public static bool blM2SCMD1 = false;
        /// <summary>
        /// ReceiveDataThread stamps this each time a frame with ID 0x117F91 arrives, and
        /// SendDataThread compares it with DateTime.Now to choose between the status frame and the
        /// on/off frame. The default DateTime value lies far in the past, so until such a frame
        /// arrives the status branch is taken.
        /// </summary>
        public static DateTime dtRecordM2SCMD1;
        /// <summary>
        /// Sent every 200 ms in the branch where a 0x117F91 frame arrived less than a second ago.
        /// </summary>
        public static CANBus.Can_Frame.FrameInfo[] TxBufControlONOFF = new CANBus.Can_Frame.FrameInfo[1];
        /// <summary>
        /// Sent on roughly every 100 ms pass once no 0x117F91 frame has been seen for a second or
        /// more.
        /// </summary>
        public static CANBus.Can_Frame.FrameInfo[] TxBufControlStatue = new CANBus.Can_Frame.FrameInfo[1];

        #endregion
        /// <summary>
        /// Runs until PClassMCAN.SendDataThreadBoControl turns false, waking every 100 ms and
        /// firing each periodic task whose slot in StartTimerMillisecond is old enough. Because of
        /// the 100 ms sleep, a 200 ms task fires on the second or third pass after its last send
        /// rather than exactly at 200 ms. Any exception that reaches the loop's catch is rethrown,
        /// which leaves the loop and ends the method.
        /// </summary>
        public void SendDataThread()
        {
            ulong Timer = 0;
            DevExpressFormDeviceParameters deviceParamater = new DevExpressFormDeviceParameters();

            int i = 0;
            
            //设置计时器的初值
            for (i = 0; i < 8; i++)
            {
                // With every slot starting at the current time, no task fires on the first pass;
                // the first HV command, for example, goes out one or two passes after start.
                StartTimerMillisecond[i] = TimeGetTime.timeGetTime();
            }

            // The flag is read once per pass, so clearing it stops the thread after at most one
            // more sleep and any send in progress.
            while (PClassMCAN.SendDataThreadBoControl)
            {
                try
                {

                    //计算已运行时间            
                    #region

                    if (blM2SCMD1)
                    {
                        // More than a second without a 0x117F91 frame, or none yet, selects the
                        // status frame. A recent one selects the on/off frame instead, so the two
                        // are never sent on the same pass.
                        if ((DateTime.Now - dtRecordM2SCMD1).TotalMilliseconds >= 1000)
                        {
                            // Elapsed time since the last status send. Its limit is 100 ms and the
                            // loop sleeps 100 ms, so this fires on almost every pass.
                            Timer = TimeGetTime.timeGetTime() - StartTimerMillisecond[2];
                            if (Timer >= 100)
                            {
                                StartTimerMillisecond[2] = TimeGetTime.timeGetTime();
                                // getTransmitStatue sends frame 0 of the array and returns 0
                                // without sending when that frame's ID is still 0.
                                getTransmitStatue(TxBufControlStatue, 0, 1);
                            }
                        }
                        else
                        {
                            // Slot 3 is measured even while blControlONOFF is false, but it is
                            // only reset when a frame is sent. After an idle spell, the first
                            // on/off frame therefore goes out on the first pass after the flag
                            // turns true.
                            Timer = TimeGetTime.timeGetTime() - StartTimerMillisecond[3];
                            if (blControlONOFF)
                            {
                                if (Timer >= 200)
                                {
                                    StartTimerMillisecond[3] = TimeGetTime.timeGetTime();
                                    getTransmitStatue(TxBufControlONOFF, 0, 1);
                                }
                            }
                        }
                    }

                    // Once a second the alarm buffer is trimmed so it keeps roughly the last 10
                    // minutes of frame lines. saveBeforeAlarmlog writes those lines out when an
                    // alarm occurs.
                    Timer = TimeGetTime.timeGetTime() - StartTimerMillisecond[0];
                    if (Timer >= 1000)
                    {
                        StartTimerMillisecond[0] = TimeGetTime.timeGetTime();

                        //清除列表中过期（10分钟）的缓冲报文
                        for (i = 0; i < CanDataBufForAlarm.Count(); i++)
                        {
                            // Entries are taken to be in time order. The scan looks for the first
                            // i where entry i-1 is at least 10 minutes old and entry i is not,
                            // then drops entries 0 to i-1. Example: ages of 12, 11, 9 and 5
                            // minutes put the boundary at i = 2 and remove the first two. If every
                            // entry is older than 10 minutes, or the first one is younger, there
                            // is no boundary and nothing is removed.
                            if (i > 0)
                            {
                                // An exception while reading a pair of entries is swallowed and
                                // the scan moves on to the next index.
                                try
                                {
                                    DateTime result = DateTime.Now;
                                    if ((result - CanDataBufForAlarm[i - 1].time).TotalMinutes >= 10 &&
                                        (result - CanDataBufForAlarm[i].time).TotalMinutes < 10)
                                    {
                                        // RemoveRange(0, i) removes i entries, indexes 0 to i-1.
                                        // The break ends the scan, since later entries are taken
                                        // to be younger still.
                                        CanDataBufForAlarm.RemoveRange(0, i);
                                        break;
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }

                    //HV指令 200ms周期发送
                    if (blStopHvOutput)
                    {
                        // The HV command is resent every 200 ms for as long as blStopHvOutput
                        // stays true.
                        Timer = TimeGetTime.timeGetTime() - StartTimerMillisecond[1];
                        if (Timer >= 200)
                        {
                            StartTimerMillisecond[1] = TimeGetTime.timeGetTime();
                            getTransmitStatue(HVOutputCommand, 0, 1);
                        }
                    }

                    Timer = TimeGetTime.timeGetTime() - StartTimerMillisecond[5];
                    if (Timer >= 6000)
                    {
                        StartTimerMillisecond[5] = TimeGetTime.timeGetTime();
                    }
                    #endregion

                    // The 100 ms sleep sets the resolution of every period in this loop and keeps
                    // it from spinning.
                    Thread.Sleep(100);
                }
                catch (Exception ex)
                {

                   // Rethrowing ends the while loop, so one exception that escapes the steps above
                   // stops all periodic sending from this thread.
                   throw ex;
                }
                finally
                {
                }
            }

        }

        //接收线程
        public class FrameDataStruct
        {
            /// <summary>
            /// Cache entry for alarm frames in ReceiveDataThread. IDhex is the full ID as 8
            /// lowercase hex digits and groups frames from the same sender. Data64Bits is the
            /// payload packed into one little-endian number, from which the 9-bit fault numbers are
            /// read again later.
            /// </summary>
            public string IDhex;
            public ulong Data64Bits;
        }

        /// <summary>
        /// Sends Len frames of SendFrame starting at StartLen and returns what
        /// CANBus.CanApi.Transmit_Message returns. If the first frame's ID is 0, the frame counts
        /// as not configured: nothing is sent and 0 comes back. Each positive result bumps
        /// PClassMCAN.CanSendAliveSignal, which is reset to 0 as soon as it passes 200. Other code
        /// therefore sees a counter in 0..200 that keeps moving while sends succeed.
        /// </summary>
        public static int getTransmitStatue(CANBus.Can_Frame.FrameInfo[] SendFrame, uint StartLen, uint Len)
        {
            if(SendFrame[0].ID == 0)
                return 0;
            int ret = CANBus.CanApi.Transmit_Message(SendFrame, StartLen, Len);
            if (ret > 0)
            {
                PClassMCAN.CanSendAliveSignal++;
                if (PClassMCAN.CanSendAliveSignal > 200)
                {
                    PClassMCAN.CanSendAliveSignal = 0;
                }
            }
            return ret;
        }

        //设置CAN发送报文ID和发送格式
        public void QueryCmdPCtoSBMSInit()
        {
            //切换值
            HVOutputCommand[0].Init();
            // Gives each of the five frames an ID, extended-frame flag, send type 0 and an 8-byte
            // length. Of these five, only HVOutputCommand is sent by SendDataThread. Every ID set
            // here is wider than the 11-bit standard range, which matches ExternFlag being 1 on
            // all of them.
            HVOutputCommand[0].ExternFlag = 1;
            HVOutputCommand[0].SendType = 0;         //00：表示正常发送     01表示单次发送       02表示自发自收     03相当于正常模式
            HVOutputCommand[0].DataLen = 8;
            // ReceiveDataThread watches this same ID to stamp dtRecordM2SCMD1.
            HVOutputCommand[0].ID = 0x117F91;
            //生命信号
            PC2All_Life[0].Init();
            // Only the first two data bytes are set explicitly; the other six keep the values Init
            // gave them.
            PC2All_Life[0].Data[0] = 0x00;
            PC2All_Life[0].Data[1] = 0x00;
            PC2All_Life[0].ExternFlag = 1;
            PC2All_Life[0].SendType = 0;             //00：表示正常发送     01表示单次发送       02表示自发自收     03相当于正常模式
            PC2All_Life[0].DataLen = 8;
          
            PC2All_Life[0].ID = 0x0101FFEE;
            //电池主控查询指令
            PC2SBMS_QueryCmd[0].Init();
            // Three leading data bytes are zeroed; the rest keep their values from Init.
            PC2SBMS_QueryCmd[0].Data[0] = 0x00;
            PC2SBMS_QueryCmd[0].Data[1] = 0x00;
            PC2SBMS_QueryCmd[0].Data[2] = 0x00;
            PC2SBMS_QueryCmd[0].ExternFlag = 1;
            PC2SBMS_QueryCmd[0].SendType = 0;             //00：表示正常发送     01表示单次发送       02表示自发自收     03相当于正常模式
            PC2SBMS_QueryCmd[0].DataLen = 8;
            PC2SBMS_QueryCmd[0].ID = 0x01117FEE;
            //校时
            P2All_RTC[0].Init();
            // All eight data bytes are zeroed here, so this frame carries only zeros unless other
            // code fills them before it is sent.
            P2All_RTC[0].Data[0] = 0x00;
            P2All_RTC[0].Data[1] = 0x00;
            P2All_RTC[0].Data[2] = 0x00;
            P2All_RTC[0].Data[3] = 0x00;
            P2All_RTC[0].Data[4] = 0x00;
            P2All_RTC[0].Data[5] = 0x00;
            P2All_RTC[0].Data[6] = 0x00;
            P2All_RTC[0].Data[7] = 0x00;
            P2All_RTC[0].ExternFlag = 1;
            P2All_RTC[0].SendType = 0;             //00：表示正常发送     01表示单次发送       02表示自发自收     03相当于正常模式
            P2All_RTC[0].DataLen = 8;
            P2All_RTC[0].ID = 0x0112FFEE;
            //SBMU诊断
            PC2SBMU_DIAG[0].Init();
            PC2SBMU_DIAG[0].ExternFlag = 1;
            PC2SBMU_DIAG[0].SendType = 0;             //00：表示正常发送     01表示单次发送       02表示自发自收     03相当于正常模式
            PC2SBMU_DIAG[0].DataLen = 8;
            PC2SBMU_DIAG[0].ID = 0x11017FEE;
            //MBMU诊断
            PC2MBMU_DIAG[0].Init();
            PC2MBMU_DIAG[0].ExternFlag = 1;
            PC2MBMU_DIAG[0].SendType = 0;             //00：表示正常发送     01表示单次发送       02表示自发自收     03相当于正常模式
            PC2MBMU_DIAG[0].DataLen = 8;
            PC2MBMU_DIAG[0].ID = 0x1101AAEE;
        }


        /// <summary>
        /// Runs until PClassMCAN.DataReceiveThreadBoControl turns false, fetching a batch from
        /// CANBus.CanApi.Receive_Message on each pass and handling its frames in order. Each
        /// non-zero frame is shown on the monitor page and, when storage is on, passed to savebuf.
        /// It is then decoded by message code: configuration and version frames first, unless
        /// blStopReceiveThread is set. Next come cell voltages, temperatures and balance states,
        /// and finally fixed IDs, signal tables, alarm frames, ISO-TP IDs and custom frames. A
        /// continue after a table match skips all later handlers for that frame.
        /// </summary>
        public void ReceiveDataThread()
        {
            int len = 0;
            uint ID = 0;
            uint j, index;
            int tmp=0;
            string IDhex = "";
            // Overwritten by the result of Receive_Message on every pass; the frame loop uses that
            // result's length, not 3000.
            CANBus.Can_Frame.FrameInfo[] CanBuf = new CANBus.Can_Frame.FrameInfo[3000];
            // Alarm frames seen since the last level-0 frame with the same ID: ListFrameData holds
            // MBMU alarms (PS 0x0701EE) and ListFrameDataB holds SBMU alarms (PS 0x0701FF). Both
            // are local, so they start empty each time the method starts.
            List<FrameDataStruct> ListFrameData = new List<FrameDataStruct>();
            List<FrameDataStruct> ListFrameDataB = new List<FrameDataStruct>();

            // One frame object reused for every frame forwarded to IsoTp.Receive_Message; its ID,
            // length and data are overwritten before each call.
            can_frame tempframe = new can_frame();
            tempframe.init();
            // Resets the combined warning level when the thread starts; DataStoreTimer later
            // recomputes it from the MBMU and SBMU maxima.
            PClassMCAN.WarningInfo_MaxLevel = 0;
            // The flag is checked once per batch, so the thread stops only after it has finished
            // the current batch. The loop itself has no sleep.
            while (PClassMCAN.DataReceiveThreadBoControl)
            {
                try
                {
                    CanBuf = CANBus.CanApi.Receive_Message();
                    len = CanBuf.Length;
                    // An empty batch skips all processing and the loop asks for the next batch at
                    // once.
                    if (len > 0)
                    {
                        for (index = 0; index < len; index++)
                        {
                            // The stamp is taken for every 0x117F91 frame; it drives the choice
                            // between the status frame and the on/off frame in SendDataThread.
                            if (CanBuf[index].ID == 0x117F91)
                                dtRecordM2SCMD1 = DateTime.Now;
                            // A frame with ID 0 is skipped entirely: it is not counted, shown,
                            // stored or decoded.
                            if (CanBuf[index].ID == 0)
                                continue;

                            ID = (UInt32)CanBuf[index].ID;

                            // Counts every accepted frame and is reset to 0 once it passes 200, so
                            // other code sees it move within 0..200 while frames arrive.
                            PClassMCAN.CanRevAliveSignal++;
                            if (PClassMCAN.CanRevAliveSignal > 200)
                            {
                                PClassMCAN.CanRevAliveSignal = 0;
                            }
                            
                            //将报文显示在界面上
                            DevExpressMonitor_Page_CtrCmd.RecvCanShow(ID, CanBuf[index].Data, (Byte)gClassCANSetup.DeviceChannel);

                            //报文入库
                            if (PClassAll.StoreYorN)
                            {
                                // ob1 is this class's static lock object. savebuf runs under it,
                                // so its work on stored frames does not interleave with other code
                                // that takes the same lock.
                                lock (ob1)
                                {

                                    if (CanBuf[index].ID != 0)
                                        savebuf(CanBuf[index].ID, CanBuf[index].Data,(Byte)gClassCANSetup.DeviceChannel,"RX");
                                }
                            }

                            // IDhex is the ID as 8 lowercase hex digits. Its first six digits give
                            // PS, the message code, and its last two give the address byte.
                            // Subtracting 0x41 from that byte gives an SBMU index; subtracting
                            // 0x91 gives an MBMU index. Example: ID 0x1002EE43 gives IDhex
                            // "1002ee43", PS 0x1002EE and SA_SBMU 2. SA_MBMU wraps to a huge
                            // unsigned value and fails every MbmuNum test. Both indexes are
                            // unsigned, so their >= 0 tests always pass and only the upper bounds
                            // filter addresses.
                            IDhex = Convert.ToString(ID, 16).PadLeft(8, '0');
                            //获取报文格式（PS值）
                            ulong PS = Convert.ToUInt64(IDhex.Substring(0, 6), 16);

                            //获取报文目标地址（SA值）
                            uint SA_SBMU = Convert.ToUInt16(IDhex.Substring(6, 2), 16) - 0x41u;
                            uint SA_MBMU = Convert.ToUInt16(IDhex.Substring(6, 2), 16) - 0x91u;

                            // Packs the eight data bytes little-endian: Data[0] is the lowest byte
                            // and Data[7] the highest. Example: bytes 01 02 00 00 00 00 00 00 give
                            // 0x0201, which is 513. The Math.Pow factors are exact powers of two,
                            // so converting them from double to UInt64 loses nothing.
                            UInt64 Data64Bits = ((UInt64)CanBuf[index].Data[7] * (UInt64)Math.Pow(256, 7)) +
                                                ((UInt64)CanBuf[index].Data[6] * (UInt64)Math.Pow(256, 6)) +
                                                ((UInt64)CanBuf[index].Data[5] * (UInt64)Math.Pow(256, 5)) +
                                                ((UInt64)CanBuf[index].Data[4] * (UInt64)Math.Pow(256, 4)) +
                                                ((UInt64)CanBuf[index].Data[3] * (UInt64)Math.Pow(256, 3)) +
                                                ((UInt64)CanBuf[index].Data[2] * (UInt64)Math.Pow(256, 2)) +
                                                (UInt64)(CanBuf[index].Data[1] * 256) +
                                                (UInt64)CanBuf[index].Data[0];

                            // While blStopReceiveThread is set, only this version and
                            // configuration decoding is skipped. Display, storage, cell data,
                            // alarms, signal tables and ISO-TP forwarding still run.
                            if (!PClassMCAN.blStopReceiveThread)
                            {
                                #region 版本及配置
                                //获取报文ETH软件版本号
                                if ((PS == 0x1403EE) && (SA_MBMU >= 0) && (SA_MBMU < PClassMCAN.MbmuNum))
                                {
                                    // Version strings arrive as two frames of eight ASCII bytes
                                    // each. Each byte is decoded on its own, so a byte above 0x7F
                                    // becomes "?" and a zero byte becomes a NUL character. The
                                    // first frame's eight characters are kept only while this
                                    // MBMU's slot is empty, so repeats do not overwrite it; the
                                    // slot then refers to this very StringBuilder.
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.ETH_SW_Ver[SA_MBMU].Length == 0)
                                        DevExpressFormDeviceParameters.ETH_SW_Ver[SA_MBMU] = sbuffer;
                                }
                                // The second half is appended only while the slot holds text
                                // shorter than 9 characters, that is, right after the 8-character
                                // first half. Repeats therefore leave the string at 16 characters.
                                // If the second half arrives before the first, the slot is still
                                // empty and the frame is dropped.
                                if ((PS == 0x1404EE) && (SA_MBMU >= 0) && (SA_MBMU < PClassMCAN.MbmuNum))
                                {
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.ETH_SW_Ver[SA_MBMU].Length != 0 && DevExpressFormDeviceParameters.ETH_SW_Ver[SA_MBMU].Length <9)
                                        DevExpressFormDeviceParameters.ETH_SW_Ver[SA_MBMU].Append(sbuffer.ToString());
                                }

                                //获取报文ETH硬件版本号
                                if ((PS == 0x1405EE) && (SA_MBMU >= 0) && (SA_MBMU < PClassMCAN.MbmuNum))
                                {
                                    // ETH hardware version, first eight characters, under the same
                                    // empty-slot rule as the software version.
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.ETH_HW_Ver[SA_MBMU].Length == 0)
                                        DevExpressFormDeviceParameters.ETH_HW_Ver[SA_MBMU] = sbuffer;
                                }

                                // Second half of the ETH hardware version, appended only while the
                                // text is shorter than 9 characters.
                                if ((PS == 0x1406EE) && (SA_MBMU >= 0) && (SA_MBMU < PClassMCAN.MbmuNum))
                                {
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.ETH_HW_Ver[SA_MBMU].Length != 0 && DevExpressFormDeviceParameters.ETH_HW_Ver[SA_MBMU].Length < 9)
                                        DevExpressFormDeviceParameters.ETH_HW_Ver[SA_MBMU].Append(sbuffer.ToString());
                                }

                                //获取报文MBMU版本号
                                if ((PS == 0x1002EE) && (SA_MBMU >= 0) && (SA_MBMU < PClassMCAN.MbmuNum))
                                {
                                    // MBMU software version, first eight characters, kept only
                                    // while the slot is empty.
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.MBMU_SW_Ver[SA_MBMU].Length == 0)
                                        DevExpressFormDeviceParameters.MBMU_SW_Ver[SA_MBMU] = sbuffer;
                                }

                                // Second half of the MBMU software version, with the same
                                // 9-character append rule.
                                if ((PS == 0x1003EE) && (SA_MBMU >= 0) && (SA_MBMU < PClassMCAN.MbmuNum))
                                {
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.MBMU_SW_Ver[SA_MBMU].Length != 0 && DevExpressFormDeviceParameters.MBMU_SW_Ver[SA_MBMU].Length < 9)
                                        DevExpressFormDeviceParameters.MBMU_SW_Ver[SA_MBMU].Append(sbuffer.ToString());
                                }

                                //获取报文MBMU硬件版本号
                                if ((PS == 0x1004EE) && (SA_MBMU >= 0) && (SA_MBMU < PClassMCAN.MbmuNum))
                                {
                                    // Unlike the ETH and software versions, each "?" from decoding
                                    // is stored as "-". This covers a byte above 0x7F as well as a
                                    // literal 0x3F byte.
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        if (tt == "?")
                                            tt = "-" ;
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.MBMU_HW_Ver[SA_MBMU].Length == 0)
                                        DevExpressFormDeviceParameters.MBMU_HW_Ver[SA_MBMU] = sbuffer;
                                }

                                // Second half of the MBMU hardware version, with the same "?" to
                                // "-" replacement and the 9-character append rule.
                                if ((PS == 0x1005EE) && (SA_MBMU >= 0) && (SA_MBMU < PClassMCAN.MbmuNum))
                                {
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        if (tt == "?")
                                            tt = "-";
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.MBMU_HW_Ver[SA_MBMU].Length != 0 && DevExpressFormDeviceParameters.MBMU_HW_Ver[SA_MBMU].Length < 9)
                                        DevExpressFormDeviceParameters.MBMU_HW_Ver[SA_MBMU].Append(sbuffer.ToString());
                                }

                                //获取报文MBMU系统配置数据
                                if ((PS == 0x1006EE) && (SA_MBMU >= 0) && (SA_MBMU < PClassMCAN.MbmuNum))
                                {
                                    // Reads the argument pairs (0, 8), (16, 8) and (24, 8) of the
                                    // payload. MBMU_Add and TnkRunAmnt are stored per MBMU index,
                                    // but ACANVersion is a single value, so the MBMU that reports
                                    // last sets it.
                                    DevExpressFormDeviceParameters.MBMU_Add[SA_MBMU] = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 0, 8);
                                    DevExpressFormDeviceParameters.TnkRunAmnt[SA_MBMU] = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 16, 8);
                                    PClassMCAN_MBMS.ACANVersion = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 24, 8);
                                }


                                if ((PS == 0x0B02EE) && (SA_MBMU >= 0) && (SA_MBMU < PClassMCAN.MbmuNum))
                                {
                                    // A one-bit value at position 5, a 4-bit count at 24 and an
                                    // 8-bit count at 56 are stored under this MBMU's index.
                                    DevExpressFormDeviceParameters.Master_slave[SA_MBMU] = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 5, 1);
                                    DevExpressFormDeviceParameters.SlaveMBMU_Num[SA_MBMU] = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 24, 4);
                                    DevExpressFormDeviceParameters.SBMUs_Num[SA_MBMU] = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 56, 8);
                                }

                                //获取报文MBMU绝缘配置数据
                                if ((PS == 0x1007EE) && (SA_MBMU >= 0) && (SA_MBMU < PClassMCAN.MbmuNum))
                                {
                                    // Three 16-bit insulation limits at positions 0, 16 and 32,
                                    // stored as raw integers without scaling.
                                    DevExpressFormDeviceParameters.Lmt1_Iso_1[SA_MBMU] = PClassAll.getIntegerSoneBits(Data64Bits, 0, 16);
                                    DevExpressFormDeviceParameters.Lmt1_Iso_2[SA_MBMU] = PClassAll.getIntegerSoneBits(Data64Bits, 16, 16);
                                    DevExpressFormDeviceParameters.Lmt1_Iso_3[SA_MBMU] = PClassAll.getIntegerSoneBits(Data64Bits, 32, 16);
                                }

                                //Slave
                                if (ID == 0x0B01FFEA)
                                {
                                    // This ID and the next three are matched in full and their
                                    // address byte is not used. The decoded text therefore goes
                                    // into every IMM slot below MbmuNum. Each empty slot gets a
                                    // reference to this same StringBuilder, so all slots filled by
                                    // one frame share one object.
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    for (byte_Num = 0; byte_Num < PClassMCAN.MbmuNum; byte_Num++)
                                    {
                                        if (DevExpressFormDeviceParameters.IMM_SW_Ver[byte_Num].Length == 0)
                                            DevExpressFormDeviceParameters.IMM_SW_Ver[byte_Num] = sbuffer;
                                    }
                                }
                                if (ID == 0x0B01FFEB)
                                {
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    // Slots filled from 0x0B01FFEA may share one StringBuilder.
                                    // The first append grows that shared object to 16 characters,
                                    // and the length test then skips the other slots that refer to
                                    // it. Each of those slots still shows the full 16 characters.
                                    for (byte_Num = 0; byte_Num < PClassMCAN.MbmuNum; byte_Num++)
                                    {
                                        if (DevExpressFormDeviceParameters.IMM_SW_Ver[byte_Num].Length != 0 && DevExpressFormDeviceParameters.IMM_SW_Ver[byte_Num].Length < 9)
                                            DevExpressFormDeviceParameters.IMM_SW_Ver[byte_Num].Append(sbuffer.ToString());
                                    }
                                }
                                if (ID == 0x0B01FFEC)
                                {
                                    // Hardware counterpart of 0x0B01FFEA, filling IMM_HW_Ver under
                                    // the same empty-slot rule.
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    for (byte_Num = 0; byte_Num < PClassMCAN.MbmuNum; byte_Num++)
                                    {
                                        if (DevExpressFormDeviceParameters.IMM_HW_Ver[byte_Num].Length == 0)
                                            DevExpressFormDeviceParameters.IMM_HW_Ver[byte_Num] = sbuffer;
                                    }
                                }
                                // Second half for IMM_HW_Ver, with the same shared-object
                                // behaviour as 0x0B01FFEB.
                                if (ID == 0x0B01FFED)
                                {
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    for (byte_Num = 0; byte_Num < PClassMCAN.MbmuNum; byte_Num++)
                                    {
                                        if (DevExpressFormDeviceParameters.IMM_HW_Ver[byte_Num].Length != 0 && DevExpressFormDeviceParameters.IMM_HW_Ver[byte_Num].Length < 9)
                                            DevExpressFormDeviceParameters.IMM_HW_Ver[byte_Num].Append(sbuffer.ToString());
                                    }
                                }

                                //获取报文SBMU版本号
                                if ((PS == 0x1002EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    // PS values 0x1002EE to 0x1005EE are shared with the MBMU
                                    // blocks above; the address byte decides which block applies.
                                    // With SbmuNum 3, low bytes 0x41 to 0x43 land here, and with
                                    // MbmuNum 2, bytes 0x91 and 0x92 land in the MBMU blocks.
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.SBMU_SW_Ver[SA_SBMU].Length == 0)
                                        DevExpressFormDeviceParameters.SBMU_SW_Ver[SA_SBMU] = sbuffer;
                                }
                                // Second half of the SBMU software version, appended only right
                                // after the 8-character first half.
                                if ((PS == 0x1003EE) && SA_SBMU >= 0 && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.SBMU_SW_Ver[SA_SBMU].Length != 0 && DevExpressFormDeviceParameters.SBMU_SW_Ver[SA_SBMU].Length < 9)
                                        DevExpressFormDeviceParameters.SBMU_SW_Ver[SA_SBMU].Append(sbuffer.ToString());
                                }
                                //获取报文SBMU硬件版本号
                                if ((PS == 0x1004EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    // As for the MBMU hardware version, each "?" from decoding is
                                    // stored as "-".
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        if (tt == "?")
                                            tt = "-";
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.SBMU_HW_Ver[SA_SBMU].Length == 0)
                                        DevExpressFormDeviceParameters.SBMU_HW_Ver[SA_SBMU] = sbuffer;
                                }
                                // Second half of the SBMU hardware version, with the same
                                // replacement and length rule.
                                if ((PS == 0x1005EE) && SA_SBMU >= 0 && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        if (tt == "?")
                                            tt = "-";
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.SBMU_HW_Ver[SA_SBMU].Length != 0 && DevExpressFormDeviceParameters.SBMU_HW_Ver[SA_SBMU].Length < 9)
                                        DevExpressFormDeviceParameters.SBMU_HW_Ver[SA_SBMU].Append(sbuffer.ToString());
                                }

                                //获取报文SBMU系统配置数据
                                if ((PS == 0x1006EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    // One payload gives several fields: an 8-bit address, an 8-bit
                                    // parallel count, a 12-bit series count at 16, a 4-bit
                                    // temperature count at 28 and an 8-bit CSC count at 32. A
                                    // 16-bit nominal tank value at 40 is scaled by 0.1. Example: a
                                    // raw value of 7680 at position 40 gives Utank_Norminal 768.0.
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].SBMU_Add = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 0, 8);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].ModuleParal_Num = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 8, 8);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].CellSeries_Num = PClassAll.getIntegerSoneBits(Data64Bits, 16, 12);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Temps_Num = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 28, 4);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].CSCs_Num = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 32, 8);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Utank_Norminal = PClassAll.getIntegerSoneBits(Data64Bits, 40, 16) * 0.1;
                                }

                                if ((PS == 0x1007EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    // Nominal cell voltage is kept raw, while the 16-bit value at
                                    // position 16 is scaled by 0.1.
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Ucell_Normina = PClassAll.getIntegerSoneBits(Data64Bits, 0, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Ccell_Norminal = PClassAll.getIntegerSoneBits(Data64Bits, 16, 16) * 0.1;
                                }

                                if ((PS == 0x1008EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    // CSC layout fields: 8 bits at 0, 4 bits at 8 and 6 bits at
                                    // 12, stored raw.
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].CSCCellSeries_Num = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 0, 8);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].CSCCellParal_Num = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 8, 4);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].CSCTempsNum = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 12, 6);
                                }

                                if ((PS == 0x1018EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    // CSC software version of one CSC type, first half, kept only
                                    // while the slot is empty.
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.CSC_SW_Ver_G128[SA_SBMU].Length == 0)
                                        DevExpressFormDeviceParameters.CSC_SW_Ver_G128[SA_SBMU] = sbuffer;
                                }
                                // Second half of CSC_SW_Ver_G128, appended only while the text is
                                // shorter than 9 characters.
                                if ((PS == 0x1019EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.CSC_SW_Ver_G128[SA_SBMU].Length != 0 && DevExpressFormDeviceParameters.CSC_SW_Ver_G128[SA_SBMU].Length < 9)
                                        DevExpressFormDeviceParameters.CSC_SW_Ver_G128[SA_SBMU].Append(sbuffer.ToString());

                                    // Copied on every second-half frame, whether or not the append
                                    // happened, so SBMUCfgData holds the builder's current text as
                                    // a string.
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].CSC_SW_Ver_G128 = DevExpressFormDeviceParameters.CSC_SW_Ver_G128[SA_SBMU].ToString();

                                }
                                // 0x1028EE and 0x1029EE mirror 0x1018EE and 0x1019EE but fill
                                // CSC_SW_Ver_AC7811, and again copy the text into SBMUCfgData on
                                // each second-half frame.
                                if ((PS == 0x1028EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.CSC_SW_Ver_AC7811[SA_SBMU].Length == 0)
                                        DevExpressFormDeviceParameters.CSC_SW_Ver_AC7811[SA_SBMU] = sbuffer;
                                }
                                if ((PS == 0x1029EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.CSC_SW_Ver_AC7811[SA_SBMU].Length != 0 && DevExpressFormDeviceParameters.CSC_SW_Ver_AC7811[SA_SBMU].Length < 9)
                                        DevExpressFormDeviceParameters.CSC_SW_Ver_AC7811[SA_SBMU].Append(sbuffer.ToString());
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].CSC_SW_Ver_AC7811 = DevExpressFormDeviceParameters.CSC_SW_Ver_AC7811[SA_SBMU].ToString();
                                }

                                // CSC hardware version, first half, kept only while the slot is
                                // empty.
                                if ((PS == 0x101AEE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.CSC_HW_Ver[SA_SBMU].Length == 0)
                                        DevExpressFormDeviceParameters.CSC_HW_Ver[SA_SBMU] = sbuffer;
                                }

                                if ((PS == 0x101BEE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    byte[] DataInfo = new byte[1];
                                    StringBuilder sbuffer = new StringBuilder();
                                    int byte_Num = 0;
                                    for (byte_Num = 0; byte_Num < 8; byte_Num++)
                                    {
                                        ASCIIEncoding asc = new ASCIIEncoding();
                                        DataInfo[0] = CanBuf[index].Data[byte_Num];
                                        string tt = asc.GetString(DataInfo);//这个就是对应的字符串  
                                        sbuffer.Append(tt);
                                    }
                                    if (DevExpressFormDeviceParameters.CSC_HW_Ver[SA_SBMU].Length != 0 && DevExpressFormDeviceParameters.CSC_HW_Ver[SA_SBMU].Length < 9)
                                        DevExpressFormDeviceParameters.CSC_HW_Ver[SA_SBMU].Append(sbuffer.ToString());
                                    // As with the CSC software versions, the current text is
                                    // copied into SBMUCfgData on every second-half frame.
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].CSC_HW_Ver = DevExpressFormDeviceParameters.CSC_HW_Ver[SA_SBMU].ToString();
                                }

                                // Four 16-bit thresholds at positions 0, 16, 32 and 48, stored
                                // raw. Frames 0x100AEE to 0x100CEE use the same layout for the
                                // under-voltage and delta limits.
                                if ((PS == 0x1009EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_Ucell1 = PClassAll.getIntegerSoneBits(Data64Bits, 0, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DUcell1 = PClassAll.getIntegerSoneBits(Data64Bits, 16, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_Ucell2 = PClassAll.getIntegerSoneBits(Data64Bits, 32, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DUcell2 = PClassAll.getIntegerSoneBits(Data64Bits, 48, 16);

                                }
                                if ((PS == 0x100AEE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_Ucell1 = PClassAll.getIntegerSoneBits(Data64Bits, 0, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_DUcell1 = PClassAll.getIntegerSoneBits(Data64Bits, 16, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_Ucell2 = PClassAll.getIntegerSoneBits(Data64Bits, 32, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_DUcell2 = PClassAll.getIntegerSoneBits(Data64Bits, 48, 16);
                                }

                                if ((PS == 0x100BEE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_Ucell3 = PClassAll.getIntegerSoneBits(Data64Bits, 0, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DUcell3 = PClassAll.getIntegerSoneBits(Data64Bits, 16, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_Ucell3 = PClassAll.getIntegerSoneBits(Data64Bits, 32, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_DUcell3 = PClassAll.getIntegerSoneBits(Data64Bits, 48, 16);
                                }
                                if ((PS == 0x100CEE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DeltUcell1 = PClassAll.getIntegerSoneBits(Data64Bits, 0, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DeltUcell2 = PClassAll.getIntegerSoneBits(Data64Bits, 16, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DeltUcell3 = PClassAll.getIntegerSoneBits(Data64Bits, 32, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DDeltUcell = PClassAll.getIntegerSoneBits(Data64Bits, 48, 16);
                                }
                                // Tank voltage limits use the same four-field layout but are
                                // scaled by 0.1, so a raw 8000 becomes 800.0.
                                if ((PS == 0x100DEE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_Utank1 = PClassAll.getIntegerSoneBits(Data64Bits, 0, 16) * 0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_Utank2 = PClassAll.getIntegerSoneBits(Data64Bits, 16, 16) * 0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_Utank3 = PClassAll.getIntegerSoneBits(Data64Bits, 32, 16) * 0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DUtank = PClassAll.getIntegerSoneBits(Data64Bits, 48, 16) * 0.1;
                                }
                                if ((PS == 0x100EEE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_Utank1 = PClassAll.getIntegerSoneBits(Data64Bits, 0, 16) * 0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_Utank2 = PClassAll.getIntegerSoneBits(Data64Bits, 16, 16) * 0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_Utank3 = PClassAll.getIntegerSoneBits(Data64Bits, 32, 16) * 0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_DUtank = PClassAll.getIntegerSoneBits(Data64Bits, 48, 16) * 0.1;
                                }
                                // Extreme cell voltages stay raw. The two 8-bit temperatures at
                                // positions 32 and 40 have 50 subtracted, so a raw byte of 75
                                // gives 25 and a raw 0 gives -50.
                                if ((PS == 0x100FEE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Extreme_UcellMax = PClassAll.getIntegerSoneBits(Data64Bits, 0, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Extreme_UcellMin = PClassAll.getIntegerSoneBits(Data64Bits, 16, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Extreme_TcellMax = PClassAll.getIntegerSoneBits(Data64Bits, 32, 8) - 50d;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Extreme_TcellMin = PClassAll.getIntegerSoneBits(Data64Bits, 40, 8) - 50d;
                                }
                                // Three 8-bit time values, stored raw.
                                if ((PS == 0x1010EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].OverCLongThanN1_Time = PClassAll.getIntegerSoneBits(Data64Bits, 0, 8);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].OverCLongThanN2_Time = PClassAll.getIntegerSoneBits(Data64Bits, 8, 8);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].OverCLongThanN3_Time = PClassAll.getIntegerSoneBits(Data64Bits, 16, 8);
                                }
                                if ((PS == 0x1011EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    // Six 8-bit temperature limits, each with 50 subtracted, so
                                    // the raw range 0..255 maps to -50..205.
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_Tcell1 = PClassAll.getIntegerSoneBits(Data64Bits, 0, 8) - 50d;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DTcell1 = PClassAll.getIntegerSoneBits(Data64Bits, 8, 8) - 50d;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_Tcell2 = PClassAll.getIntegerSoneBits(Data64Bits, 16, 8) - 50d;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DTcell2 = PClassAll.getIntegerSoneBits(Data64Bits, 24, 8) - 50d;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_Tcell3 = PClassAll.getIntegerSoneBits(Data64Bits, 32, 8) - 50d;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DTcell3 = PClassAll.getIntegerSoneBits(Data64Bits, 40, 8) - 50d;
                                }
                                if ((PS == 0x1012EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_Tcell1 = PClassAll.getIntegerSoneBits(Data64Bits, 0, 8) - 50d;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_DTcell1 = PClassAll.getIntegerSoneBits(Data64Bits, 8, 8) - 50d;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_Tcell2 = PClassAll.getIntegerSoneBits(Data64Bits, 16, 8) - 50d;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_DTcell2 = PClassAll.getIntegerSoneBits(Data64Bits, 24, 8) - 50d;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_Tcell3 = PClassAll.getIntegerSoneBits(Data64Bits, 32, 8) - 50d;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_DTcell3 = PClassAll.getIntegerSoneBits(Data64Bits, 40, 8) - 50d;
                                }
                                if ((PS == 0x1013EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    // Delta temperature limits use the same minus-50 offset.
                                    // EnableHeatFunc is the single bit at position 32.
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DeltTcell1 = PClassAll.getIntegerSoneBits(Data64Bits, 0, 8) - 50d;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DeltTcell2 = PClassAll.getIntegerSoneBits(Data64Bits, 8, 8) - 50d;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DeltTcell3 = PClassAll.getIntegerSoneBits(Data64Bits, 16, 8) - 50d;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DDeltTcell = PClassAll.getIntegerSoneBits(Data64Bits, 24, 8) - 50d;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].EnableHeatFunc = PClassAll.getIntegerSoneBits(Data64Bits, 32, 1);
                                }
                                if ((PS == 0x1014EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    // Four 16-bit heating voltage thresholds, stored raw.
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].HeatOn_Ucell_Min = PClassAll.getIntegerSoneBits(Data64Bits, 0, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].HeatOff_Ucell_Min = PClassAll.getIntegerSoneBits(Data64Bits, 16, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].ForceHeatOn_Ucell_Min = PClassAll.getIntegerSoneBits(Data64Bits, 32, 16);
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].ForceHeatOff_Ucell_Min = PClassAll.getIntegerSoneBits(Data64Bits, 48, 16);
                                }
                                if ((PS == 0x1015EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    // SOC limits are scaled by 0.1, so a raw 950 becomes 95.0.
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_SOC1 = PClassAll.getIntegerSoneBits(Data64Bits, 0, 16)*0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_SOC2 = PClassAll.getIntegerSoneBits(Data64Bits, 16, 16) * 0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_SOC3 = PClassAll.getIntegerSoneBits(Data64Bits, 32, 16) * 0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Over_DSOC = PClassAll.getIntegerSoneBits(Data64Bits, 48, 16) * 0.1;
                                }
                                if ((PS == 0x1016EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_SOC1 = PClassAll.getIntegerSoneBits(Data64Bits, 0, 16) *0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_SOC2 = PClassAll.getIntegerSoneBits(Data64Bits, 16, 16) * 0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_SOC3 = PClassAll.getIntegerSoneBits(Data64Bits, 32, 16) * 0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Under_DSOC = PClassAll.getIntegerSoneBits(Data64Bits, 48, 16) * 0.1;
                                }

                                if ((PS == 0x1020EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    // Module voltage limits come in limit and recovery pairs, each
                                    // 16 bits and scaled by 0.1.
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Battery_Module_Overvoltage1 = PClassAll.getIntegerSoneBits(Data64Bits, 0, 16)*0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Battery_Module_Overvoltage1_Recovery = PClassAll.getIntegerSoneBits(Data64Bits, 16, 16)*0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Battery_Module_Overvoltage2 = PClassAll.getIntegerSoneBits(Data64Bits, 32, 16)*0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Battery_Module_Overvoltage2_Recovery = PClassAll.getIntegerSoneBits(Data64Bits, 48, 16)*0.1;
                                }

                                if ((PS == 0x1021EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Battery_Module_Undervoltage1 = PClassAll.getIntegerSoneBits(Data64Bits, 0, 16)*0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Battery_Module_Undervoltage1_Recovery = PClassAll.getIntegerSoneBits(Data64Bits, 16, 16)*0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Battery_Module_Undervoltage2 = PClassAll.getIntegerSoneBits(Data64Bits, 32, 16)*0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Battery_Module_Undervoltage2_Recovery = PClassAll.getIntegerSoneBits(Data64Bits, 48, 16)*0.1;
                                }
                                if ((PS == 0x1022EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    // Only two 16-bit fields of this payload are used.
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Battery_Module_Overvoltage3 = PClassAll.getIntegerSoneBits(Data64Bits, 0, 16)*0.1;
                                    DevExpressFormDeviceParameters.SBMUCfgData[SA_SBMU].Battery_Module_Undervoltage3 = PClassAll.getIntegerSoneBits(Data64Bits, 16, 16)*0.1;
                                }
                                #endregion
                            }

                            //SBMU工作状态
                            if ((PS == 0x0B02FF) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                            {
                                // PS 0x0B02FF is tested outside the version block, so it is
                                // decoded even while blStopReceiveThread is set. A 3-bit value at
                                // position 27 is stored per SBMU. When the frame comes from the
                                // SBMU named by PClassMCAN_MBMS.sbmuNumber (1-based, hence SA_SBMU
                                // + 1), isSbmuCalibuteOk is set; nothing here clears it.
                                PClassMCAN_SBMS.HVState[SA_SBMU] = (int)PClassAll.getIntegerSoneBits(Data64Bits, 27, 3);
                                if (PClassMCAN_MBMS.sbmuNumber == SA_SBMU+1)
                                    PClassMCAN_MBMS.isSbmuCalibuteOk = true;
                            }

                            #region 单体电压、温度及均衡

                            // tmp is reset for every frame and used as the flat cell index by
                            // whichever of the voltage or temperature branches runs.
                            tmp = 0;
                            if ((PS == 0x0F11EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                            {
                                // Byte 0 gives Module (1-based) and byte 1 gives Len; three 16-bit
                                // voltages follow at positions 16, 32 and 48. The first cell index
                                // is CscVolNum_Actual * (Module - 1) + Len * 3, so each Len value
                                // covers three cells of that module. Example: with
                                // CscVolNum_Actual 12, Module 2 and Len 1, the frame writes cells
                                // 15, 16 and 17.
                                byte Module = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 0, 8);
                                byte Len = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 8, 8);
                                int ret = 64;
                                tmp = PClassMCAN.CscVolNum_Actual*(Module - 1) + Len*3;
                                // The start index must fall inside the whole array of CscNum *
                                // CscVolNum_Actual cells. A Module of 0 gives a negative start
                                // unless Len makes up for it, and the tmp >= 0 test rejects that.
                                if ((tmp < PClassMCAN.CscNum * PClassMCAN.CscVolNum_Actual) && tmp >= 0)
                                {
                                    if (Len <= 7)
                                        ret = 64;       //8个电压

                                    // j takes 16, 32 and 48, and the loop stops early once tmp
                                    // reaches the first cell of the next module, so a short last
                                    // group does not spill over. Example: with 10 cells per
                                    // module, Module 1 and Len 3 start at 9, write cell 9, then
                                    // stop because 10 is Module 2's first cell.
                                    for (j = 16; j < ret; j += 16)
                                    {
                                        if (tmp >= PClassMCAN.CscVolNum_Actual * Module)
                                            break;
                                        double DetailVol;
                                        DetailVol = PClassAll.getIntegerSoneBits(Data64Bits, (int)j, 16);
                                        // The changed flag is cleared first and set only when the
                                        // new scaled value differs from the stored one by more
                                        // than PClassAll.Threshold_CellVoltage. Each frame
                                        // therefore leaves a fresh flag on every cell it touches.
                                        PClassMCAN_SBMS.DetailVolChanged[SA_SBMU, tmp] = false;
                                        //判断判断差值如果超过设置则记录
                                        if (Math.Abs(PClassMCAN_SBMS.DetailVol[SA_SBMU, tmp] -
                                                     Math.Round(DetailVol*PClassAll.BVfactor, 3)) >
                                            PClassAll.Threshold_CellVoltage)
                                        {
                                            PClassMCAN_SBMS.DetailVolChanged[SA_SBMU, tmp] = true;
                                        }
                                        // The stored value is the raw reading times
                                        // PClassAll.BVfactor, rounded to 3 decimals; the raw
                                        // reading is kept beside it in rowDetailVol. Example: with
                                        // a factor of 0.001, a raw 3300 is stored as 3.3.
                                        PClassMCAN_SBMS.DetailVol[SA_SBMU, tmp] =
                                            Math.Round(DetailVol*PClassAll.BVfactor, 3);
                                        PClassMCAN_SBMS.rowDetailVol[SA_SBMU, tmp] = DetailVol;
                                        tmp++;

                                    }
                                }
                            }
                            else if ((PS == 0x0F12EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                            {
                                // Temperature frames use the same header, but each Len value
                                // covers six 8-bit readings at positions 16 to 56. The first index
                                // is therefore CscTempNum_Actual * (Module - 1) + Len * 6.
                                // Example: with 8 sensors per module, Module 2 and Len 1 start at
                                // 14. Indexes 14 and 15 are written, and 16, Module 3's first
                                // index, stops the loop.
                                byte Module = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 0, 8);
                                byte Len = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 8, 8);
                                int ret = 64;
                                tmp = PClassMCAN.CscTempNum_Actual*(Module - 1) + Len*6;

                                if ((tmp < PClassMCAN.CscNum * PClassMCAN.CscTempNum_Actual) && tmp >= 0)
                                {


                                    // j steps by 8 from 16 to 56, six readings in all, and stops
                                    // early at the module boundary just like the voltage loop.
                                    for (j = 16; j < ret; j += 8)
                                    {

                                        if (tmp >= PClassMCAN.CscTempNum_Actual * Module)
                                            break;

                                        double DetailTemp;
                                        DetailTemp = PClassAll.getIntegerSoneBits(Data64Bits, (int)j, 8);

                                        // The changed flag follows PClassAll.Threshold_CellTemp in
                                        // the same way that the voltage flag follows the voltage
                                        // threshold.
                                        PClassMCAN_SBMS.DetailTempChanged[SA_SBMU, tmp] = false;
                                        if (Math.Abs(PClassMCAN_SBMS.DetailTemp[SA_SBMU, tmp] -
                                                     Math.Round(DetailTemp - PClassAll.Toffset, 1)) >
                                            PClassAll.Threshold_CellTemp)
                                        {
                                            PClassMCAN_SBMS.DetailTempChanged[SA_SBMU, tmp] = true;

                                        }
                                        // Stored as raw minus PClassAll.Toffset, rounded to one
                                        // decimal, with the raw byte kept in rowDetailTemp.
                                        // Example: with an offset of 40, a raw 65 is stored as 25.
                                        PClassMCAN_SBMS.DetailTemp[SA_SBMU, tmp] =
                                            Math.Round(DetailTemp - PClassAll.Toffset, 1);
                                        PClassMCAN_SBMS.rowDetailTemp[SA_SBMU, tmp] = DetailTemp;
                                        tmp++;

                                    }
                                }
                            }
                            //均衡状态
                            else if ((PS == 0x0F13EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                            {
                                // Byte 0 is the 1-based CSC number, and the test below accepts
                                // 1..CscNum; for CscNum 4 and CSC 4, (4-1)*4+3 = 15 is below 16.
                                // BalaenceCSCNo is one shared field, so it holds the CSC of the
                                // last balance frame from any SBMU.
                                PClassMCAN_SBMS.BalaenceCSCNo = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 0, 8);
                                if ((PClassMCAN_SBMS.BalaenceCSCNo - 1)*4 + 3 < PClassMCAN.CscNum*4 && PClassMCAN_SBMS.BalaenceCSCNo >= 1)
                                {
                                    // A 52-bit field starting at position 8 is split into four
                                    // 16-bit words, stored in four consecutive slots for that CSC;
                                    // CSC 2, for example, fills slots 4 to 7. The fourth word can
                                    // hold only the 4 bits that lie above bit 48 of the field.
                                    ulong nBalaence = PClassAll.getIntegerSoneBits(Data64Bits, 8, 52);
                                    PClassMCAN_SBMS.BalanceState[SA_SBMU, (PClassMCAN_SBMS.BalaenceCSCNo - 1)*4] =
                                        (ushort)(nBalaence & 0xFFFF);
                                    PClassMCAN_SBMS.BalanceState[SA_SBMU, (PClassMCAN_SBMS.BalaenceCSCNo - 1)*4 + 1] =
                                        (ushort)((nBalaence >> 16) & 0xFFFF);
                                    PClassMCAN_SBMS.BalanceState[SA_SBMU, (PClassMCAN_SBMS.BalaenceCSCNo - 1)*4 + 2] =
                                        (ushort)((nBalaence >> 32) & 0xFFFF);
                                    PClassMCAN_SBMS.BalanceState[SA_SBMU, (PClassMCAN_SBMS.BalaenceCSCNo - 1)*4 + 3] =
                                        (ushort)((nBalaence >> 48) & 0xFFFF);
                                }
                            }
                            else if ((PS == 0x0F14EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                            {
                                // Voltage calibration result per SBMU: 16-bit K and B values and a
                                // 2-bit result code at position 32.
                                PClassMCAN_SBMS.KBValueSBMS[SA_SBMU].Vol_Adjust_KValue =
                                    (ushort)PClassAll.getIntegerSoneBits(Data64Bits, 0, 16);
                                PClassMCAN_SBMS.KBValueSBMS[SA_SBMU].Vol_Adjust_BValue =
                                    (ushort)PClassAll.getIntegerSoneBits(Data64Bits, 16, 16);
                                PClassMCAN_SBMS.KBValueSBMS[SA_SBMU].Vol_Adjust_Result =
                                    (byte)PClassAll.getIntegerSoneBits(Data64Bits, 32, 2);
                                
                            }
                            //判断是否是大均衡故障
                            else if ((PS == 0x1312EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                            {
                               // CSCCodeFrameReceive is one global flag, set by any such frame.
                               // The 3-bit code and the 5-bit number share the first byte.
                               PClassAll.CSCCodeFrameReceive = true;
                               PClassMCAN_SBMS.CscCodeResults[SA_SBMU].CSCFaultCode = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 0, 3);
                               PClassMCAN_SBMS.CscCodeResults[SA_SBMU].CSCFaultNo = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 3, 5);
                            }
                            #endregion
                            else
                            {
                                //切换值接收
                                if ((PS == 0x0B05EE) && (SA_MBMU >= 0) && (SA_MBMU < PClassMCAN.MbmuNum))
                                {
                                    // Reached only when the frame matched none of the voltage,
                                    // temperature, balance, calibration or 0x1312EE branches. A
                                    // 0x0B05EE reply always sets TMS_Response. TMS_Succeed is set
                                    // only when the 4-bit value at position 56 is 1 while TMS_ID
                                    // is 1, or 3 while TMS_ID is 2. Neither flag is cleared here,
                                    // so a success stays set until other code resets it.
                                    PClassMCAN_MBMS.TMS_Response = true;
                                    byte ms =(byte)PClassAll.getIntegerSoneBits(Data64Bits, 56, 4);
                                    if (PClassMCAN_MBMS.TMS_ID == 1 )
                                    {
                                        if (ms == 1)
                                        {
                                            PClassMCAN_MBMS.TMS_Succeed = true;
                                        }
                                    }

                                    else if(PClassMCAN_MBMS.TMS_ID == 2)
                                    {
                                        if (ms == 3)
                                        {
                                            PClassMCAN_MBMS.TMS_Succeed = true;
                                        }
                                    }
                                }

                                if (ID == 0x13127FAF)
                                {
                                    // This handler matches the full ID rather than PS, so no
                                    // address range check applies; the byte at position 24 is
                                    // stored.
                                    PClassMCAN_MBMS.sbmuOneKeyEncoding = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 24, 8);
                                }
                                //时间
                                if (PS == 0x1000EE && (SA_MBMU >= 0) && (SA_MBMU < PClassMCAN.MbmuNum))
                                {
                                
                                    // The raw data goes into CtrPublicValue.MBMU_M2P, and six
                                    // one-byte fields from position 16 give year through second.
                                    // This branch and the next two form an else-if chain, so a
                                    // matching frame here never reaches the signal tables below.
                                    CtrPublicValue.MBMU_M2P = CanBuf[index].Data;
                                    PClassMCAN_MBMS.RTC_Year = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 16, 8);
                                    PClassMCAN_MBMS.RTC_Month = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 24, 8);
                                    PClassMCAN_MBMS.RTC_Day = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 32, 8);
                                    PClassMCAN_MBMS.RTC_Hour = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 40, 8);
                                    PClassMCAN_MBMS.RTC_Min = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 48, 8);
                                    PClassMCAN_MBMS.RTC_Sec = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 56, 8);
                                }
                                else if (PS == 0x1400EE && (SA_MBMU >= 0) && (SA_MBMU < PClassMCAN.MbmuNum))
                                    CtrPublicValue.ETH_M2P = CanBuf[index].Data;

                                else if (PS == 0x101DEE && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                {
                                    // 0x101DEE frames from an SBMU address write to the same
                                    // MBMU_M2P field as the MBMU time frame, so it holds whichever
                                    // arrived last.
                                    CtrPublicValue.MBMU_M2P = CanBuf[index].Data;
                                }
                                else
                                {
                                    //MBMU Parame
                                    #region 类
                                    if (PClassMCAN_MBMS.List_MBMUData[0] != null)
                                    {

                                        // A template model matches in one of two ways: its MsgID
                                        // equals PS and the MBMU address is in range, or its MsgID
                                        // as 8 hex digits equals the whole ID. Since && binds
                                        // tighter than ||, a full-ID match needs no address check.
                                        // Only entry 0 is searched, so that list serves as the
                                        // template for every MBMU.
                                        CanSigModel modelSys_XTFCCSJ1 = PClassMCAN_MBMS.List_MBMUData[0].Find(
                                            model =>
                                                model.MsgID == PS && SA_MBMU >= 0 && SA_MBMU < PClassMCAN.MbmuNum ||
                                                Convert.ToString(model.MsgID, 16).PadLeft(8, '0') == IDhex);

                                        if (modelSys_XTFCCSJ1 != null)
                                        {
                                            try
                                            {
                                                // Only a full-ID match can arrive here with an
                                                // address out of range; such frames are stored under
                                                // MBMU index 0.
                                                if (SA_MBMU < 0 || SA_MBMU >= PClassMCAN.MbmuNum)
                                                    SA_MBMU = 0;
                                                // The payload goes into this MBMU's own list by ref,
                                                // even though the match above was made against the
                                                // entry-0 template.
                                                PClassMCAN_MBMS.returnReceivData(ref PClassMCAN_MBMS.List_MBMUData[SA_MBMU], Data64Bits, PS,
                                                    IDhex, SA_MBMU, PClassMCAN.MbmuNum);
                                            }
                                            catch (Exception ex)
                                            {
                                                // Decoding errors are logged with their stack trace
                                                // and rethrown, which ends the receive loop.
                                                MelvaVo.Helper.LogHelper.Error(ex.Message + "\r\n" + ex.StackTrace);
                                                throw ex;
                                            }
                                            // The continue skips every later handler for a frame
                                            // that this table claims, including alarms, cooling
                                            // tables and ISO-TP forwarding.
                                            continue;
                                        }
                                    }
                                    if (PClassMCAN_SBMS.List_SBMUData[0] != null)
                                    {
                                        

                                      // Same lookup against the SBMU template. It runs only when
                                      // no MBMU table entry matched, because that branch ends with
                                      // continue.
                                      CanSigModel modelSys_XTFCCSJ2 = PClassMCAN_SBMS.List_SBMUData[0].Find(model => (model.MsgID == PS && SA_SBMU >= 0 && SA_SBMU < PClassMCAN.SbmuNum) || Convert.ToString(model.MsgID, 16).PadLeft(8, '0') == IDhex);

                                        if (modelSys_XTFCCSJ2 != null)
                                        {
                                            try
                                            {
                                                if (SA_SBMU < 0 || SA_SBMU >= PClassMCAN.SbmuNum)
                                                    SA_SBMU = 0;
                                                PClassMCAN_MBMS.returnReceivData(ref PClassMCAN_SBMS.List_SBMUData[SA_SBMU], Data64Bits,
                                                    PS, IDhex, SA_SBMU, PClassMCAN.SbmuNum);
                                            }
                                            catch (Exception ex)
                                            {
                                                MelvaVo.Helper.LogHelper.Error(ex.Message + "\r\n" + ex.StackTrace);
                                                throw ex;
                                            }
                                            continue;
                                        }
                                    }

                                    //报警

                                    if ( PS == 0x0701EE && SA_MBMU >= 0 && SA_MBMU < PClassMCAN.MbmuNum )
                                    {
                                        // Byte 0 is the level, and bits from position 8 hold up to
                                        // six 9-bit fault numbers. Every frame is cached in
                                        // ListFrameData. A level-0 frame first clears this MBMU's
                                        // alarm list and replays the fault numbers of all cached
                                        // frames with the same ID. The cached frames with that ID
                                        // are then dropped, and the level-0 frame itself is
                                        // cached. No continue follows, so alarm frames still reach
                                        // the cooling tables.
                                        if (PClassMCAN_MBMS.List_MBMUAlarm[0] != null)
                                        {

                                            FrameDataStruct FrameData = new FrameDataStruct();
                                            FrameData.IDhex = IDhex;
                                            FrameData.Data64Bits = Data64Bits;
                                            int Level = (int)PClassAll.getIntegerSoneBits(Data64Bits, 0, 8);

                                            if (Level == 0)
                                            {
                                                // returnClearAlarm is given this MBMU's list by ref
                                                // before the cached faults are replayed into it.
                                                PClassMCAN_MBMS.returnClearAlarm(ref PClassMCAN_MBMS.List_MBMUAlarm[SA_MBMU]);
                                                //找一样的仅保留故障，不写级别的

                                                for (int n = 0; n < ListFrameData.Count(); n++)
                                                {
                                                    if (IDhex == ListFrameData[n].IDhex)
                                                    {
                                                        ulong tmpdat = Convert.ToUInt64(ListFrameData[n].Data64Bits);
                                                        // j takes 8, 17, 26, 35, 44 and 53, so six 9-bit
                                                        // fault numbers are read; the next value, 62, ends
                                                        // the loop. Each number is looked up by Order in the
                                                        // entry-0 alarm template and, when found, applied to
                                                        // this MBMU's alarm list.
                                                        for (j = 8; j < 62; j += 9)
                                                        {
                                                            int FaultNumber;
                                                            FaultNumber = (int)PClassAll.getIntegerSoneBits(tmpdat, (int)j, 9);
                                                           
                                                            CanSigModel modelSys_XTFCCSJ3 =
                                                                PClassMCAN_MBMS.List_MBMUAlarm[0].Find(
                                                                    model => model.Order == FaultNumber);
                                                            if (modelSys_XTFCCSJ3 != null)
                                                            {
                                                                try
                                                                {
                                                                    if (SA_MBMU < 0 || SA_MBMU >= PClassMCAN.MbmuNum)
                                                                        SA_MBMU = 0;
                                                                    // Each call's return value replaces
                                                                    // WarningInfo_MBMUMaxLevel; DataStoreTimer later
                                                                    // combines it with the SBMU value.
                                                                    PClassMCAN.WarningInfo_MBMUMaxLevel =
                                                                        PClassMCAN_MBMS.returnReceivAlarmData(
                                                                            ref PClassMCAN_MBMS.List_MBMUAlarm[SA_MBMU], FaultNumber);
                                                                }
                                                                catch (Exception ex)
                                                                {
                                                                    MelvaVo.Helper.LogHelper.Error(ex.Message + "\r\n" + ex.StackTrace);
                                                                    throw ex;
                                                                }
                                                            }
                                                        }

                                                    }
                                                }
                                                //循环删除非被激活报警  
                                                for (int n = ListFrameData.Count() - 1; n >= 0; n--)
                                                {
                                                    // Walking backwards keeps the indexes valid while
                                                    // every cached frame with this ID is removed.
                                                    if (IDhex == ListFrameData[n].IDhex)
                                                        ListFrameData.RemoveAt(n);
                                                }
                                            }
                                            // Frames of every level are cached, including a
                                            // level-0 frame that has just cleared the list.
                                            ListFrameData.Add(FrameData);
                                        }
                                    }
                                    // SBMU alarm frames follow the same cache-and-replay scheme,
                                    // using ListFrameDataB, the SBMU alarm lists and
                                    // WarningInfo_SBMUMaxLevel.
                                    if (PS == 0x0701FF && SA_SBMU >= 0 && SA_SBMU < PClassMCAN.SbmuNum)
                                    {
                                        if (PClassMCAN_SBMS.List_SBMUAlarm[0] != null)
                                        {

                                            FrameDataStruct FrameData = new FrameDataStruct();
                                            FrameData.IDhex = IDhex;
                                            FrameData.Data64Bits = Data64Bits;
                                            int Level = (int)PClassAll.getIntegerSoneBits(Data64Bits, 0, 8);

                                            if (Level == 0)
                                            {
                                                PClassMCAN_MBMS.returnClearAlarm(ref PClassMCAN_SBMS.List_SBMUAlarm[SA_SBMU]);
                                                //找一样的仅保留故障，不写级别的

                                                for (int n = 0; n < ListFrameDataB.Count(); n++)
                                                {
                                                    if (IDhex == ListFrameDataB[n].IDhex)
                                                    {
                                                        ulong tmpdat = Convert.ToUInt64(ListFrameDataB[n].Data64Bits);
                                                        for (j = 8; j < 62; j += 9)
                                                        {
                                                            int FaultNumber;
                                                            FaultNumber = (int)PClassAll.getIntegerSoneBits(tmpdat, (int)j, 9);
                                                            CanSigModel modelSys_XTFCCSJ4 =
                                                                PClassMCAN_SBMS.List_SBMUAlarm[0].Find(
                                                                    model => model.Order == FaultNumber);
                                                            if (modelSys_XTFCCSJ4 != null)
                                                            {
                                                                try
                                                                {
                                                                    if (SA_SBMU < 0 || SA_SBMU >= PClassMCAN.SbmuNum)
                                                                        SA_SBMU = 0;
                                                                    PClassMCAN.WarningInfo_SBMUMaxLevel =
                                                                        PClassMCAN_MBMS.returnReceivAlarmData(
                                                                            ref PClassMCAN_SBMS.List_SBMUAlarm[SA_SBMU], FaultNumber);
                                                                }
                                                                    
                                                                catch (Exception ex)
                                                                {
                                                                    MelvaVo.Helper.LogHelper.Error(ex.Message + "\r\n" + ex.StackTrace);
                                                                    throw ex;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                //循环删除非被激活报警  
                                                for (int n = ListFrameDataB.Count() - 1; n >= 0; n--)
                                                {
                                                    if (IDhex == ListFrameDataB[n].IDhex)
                                                        ListFrameDataB.RemoveAt(n);
                                                }
                                            }
                                            ListFrameDataB.Add(FrameData);
                                        }
                                    }
                                    //冷却模块
                                    #region 冷却模块
                                    if (PClassMCAN_SBMS.CoolingModelList_Alarm[0] != null)
                                    {
                                        // The cooling alarm, DC-DC, SBMU cooling, MBMU cooling and
                                        // PCS tables are tried in this order, each with the same
                                        // PS-or-full-ID match. The first template that matches
                                        // claims the frame, and its continue stops further
                                        // handling.
                                        CanSigModel mCoolingSBMU =
                                            PClassMCAN_SBMS.CoolingModelList_Alarm[0].Find(
                                                model =>
                                                    model.MsgID == PS && SA_SBMU >= 0 && SA_SBMU < PClassMCAN.SbmuNum ||
                                                    Convert.ToString(model.MsgID, 16).PadLeft(8, '0') == IDhex);

                                        if (mCoolingSBMU != null)
                                        {
                                            try
                                            {
                                                if (SA_SBMU < 0 || SA_SBMU >= PClassMCAN.SbmuNum)
                                                    SA_SBMU = 0;
                                                PClassMCAN_MBMS.returnReceivData(
                                                    ref PClassMCAN_SBMS.CoolingModelList_Alarm[SA_SBMU], Data64Bits, PS, IDhex,
                                                    SA_SBMU, PClassMCAN.SbmuNum);
                                            }
                                            catch (Exception ex)
                                            {
                                                MelvaVo.Helper.LogHelper.Error(ex.Message + "\r\n" + ex.StackTrace);
                                                throw ex;
                                            }
                                            continue;
                                        }
                                    }

                                    // DC-DC template, tried only when the cooling alarm table did
                                    // not claim the frame.
                                    if (PClassMCAN_SBMS.CoolingModelList_DCDC[0] != null)
                                    {
                                        CanSigModel mCoolingDC =PClassMCAN_SBMS.CoolingModelList_DCDC[0].Find(
                                                model =>
                                                    model.MsgID == PS && SA_SBMU >= 0 && SA_SBMU < PClassMCAN.SbmuNum ||
                                                    Convert.ToString(model.MsgID, 16).PadLeft(8, '0') == IDhex);

                                        if (mCoolingDC != null)
                                        {
                                            try
                                            {
                                                if (SA_SBMU < 0 || SA_SBMU >= PClassMCAN.SbmuNum)
                                                    SA_SBMU = 0;
                                                PClassMCAN_MBMS.returnReceivData(ref PClassMCAN_SBMS.CoolingModelList_DCDC[SA_SBMU], Data64Bits,
                                                    PS, IDhex, SA_SBMU, PClassMCAN.SbmuNum);
                                            }
                                            catch (Exception ex)
                                            {
                                                MelvaVo.Helper.LogHelper.Error(ex.Message + "\r\n" + ex.StackTrace);
                                                throw ex;
                                            }
                                            continue;
                                        }
                                    }

                                    // SBMU cooling template; out-of-range addresses from a full-ID
                                    // match go to index 0 as elsewhere.
                                    if (PClassMCAN_SBMS.CoolingModelList_SBMU[0] != null)
                                    {
                                        CanSigModel mCoolingSM =PClassMCAN_SBMS.CoolingModelList_SBMU[0].Find(
                                                model =>
                                                    model.MsgID == PS && SA_SBMU >= 0 && SA_SBMU < PClassMCAN.SbmuNum ||
                                                    Convert.ToString(model.MsgID, 16).PadLeft(8, '0') == IDhex);
                                        if (mCoolingSM != null)
                                        {
                                            try
                                            {
                                                if (SA_SBMU < 0 || SA_SBMU >= PClassMCAN.SbmuNum)
                                                    SA_SBMU = 0;
                                                PClassMCAN_MBMS.returnReceivData(ref PClassMCAN_SBMS.CoolingModelList_SBMU[SA_SBMU], Data64Bits,
                                                    PS, IDhex, SA_SBMU, PClassMCAN.SbmuNum);
                                            }
                                            catch (Exception ex)
                                            {
                                                MelvaVo.Helper.LogHelper.Error(ex.Message + "\r\n" + ex.StackTrace);
                                                throw ex;
                                            }
                                            continue;
                                        }
                                    }

                                    // MBMU cooling template, tried with the MBMU address range.
                                    if (PClassMCAN_MBMS.CoolingModelList_MBMU[0] != null)
                                    {
                                       CanSigModel mCoolingMbmu = PClassMCAN_MBMS.CoolingModelList_MBMU[0].Find(
                                                model =>
                                                    model.MsgID == PS && SA_MBMU >= 0 && SA_MBMU < PClassMCAN.MbmuNum ||
                                                    Convert.ToString(model.MsgID, 16).PadLeft(8, '0') == IDhex);
                                        if (mCoolingMbmu != null)
                                        {
                                            try
                                            {
                                                if (SA_MBMU < 0 || SA_MBMU >= PClassMCAN.MbmuNum)
                                                    SA_MBMU = 0;
                                                PClassMCAN_MBMS.returnReceivData(ref PClassMCAN_MBMS.CoolingModelList_MBMU[SA_MBMU], Data64Bits,
                                                    PS, IDhex, SA_MBMU, PClassMCAN.MbmuNum);
                                            }
                                            catch (Exception ex)
                                            {
                                                throw ex;
                                            }
                                            continue;
                                        }
                                    }
                                    #endregion

                                    #region 5KhzPMS
                                    // PCS information table for MBMU addresses; it is the last
                                    // table tried before ISO-TP forwarding.
                                    if (PClassMCAN_MBMS.PcsInfoModelList_MBMU[0] != null)
                                    {
                                       CanSigModel mCoolingMbmu = PClassMCAN_MBMS.PcsInfoModelList_MBMU[0].Find(model => model.MsgID == PS && SA_MBMU >= 0 && SA_MBMU < PClassMCAN.MbmuNum || Convert.ToString(model.MsgID, 16).PadLeft(8, '0') == IDhex);
                                        if (mCoolingMbmu != null)
                                        {
                                            try
                                            {
                                                if (SA_MBMU < 0 || SA_MBMU >= PClassMCAN.MbmuNum)
                                                    SA_MBMU = 0;
                                                PClassMCAN_MBMS.returnReceivData(ref PClassMCAN_MBMS.PcsInfoModelList_MBMU[SA_MBMU], Data64Bits,
                                                    PS, IDhex, SA_MBMU, PClassMCAN.MbmuNum);
                                            }
                                            catch (Exception ex)
                                            {
                                                throw ex;
                                            }
                                            continue;
                                        }
                                    }
                                    #endregion

                                    #endregion

                                    // Three cases go to ISO-TP: the physical response ID, the
                                    // functional ID (both parsed from hex in UDS on every frame),
                                    // and IDs from 0x741 up to 0x740 + SbmuNum. With SbmuNum 3,
                                    // that range is 0x741 to 0x743. The shared tempframe is filled
                                    // from the received frame before each call.
                                    if (ID == Convert.ToUInt32(UDS._phyRcanID,16))
                                    {
                                        tempframe.ID = CanBuf[index].ID;
                                        tempframe.can_dlc = CanBuf[index].DataLen;
                                        tempframe.Data = CanBuf[index].Data;
                                        IsoTp.Receive_Message(tempframe);
                                    }
                                    else if (ID > 0x740 && ID <= (0x740 + PClassMCAN.SbmuNum))
                                    {
                                        tempframe.ID = CanBuf[index].ID;
                                        tempframe.can_dlc = CanBuf[index].DataLen;
                                        tempframe.Data = CanBuf[index].Data;
                                        IsoTp.Receive_Message(tempframe);
                                    }
                                    else if (ID == Convert.ToUInt32(UDS._funRcanID, 16))
                                    {
                                        tempframe.ID = CanBuf[index].ID;
                                        tempframe.can_dlc = CanBuf[index].DataLen;
                                        tempframe.Data = CanBuf[index].Data;
                                        IsoTp.Receive_Message(tempframe);
                                    }
                                    else
                                    {

                                        #region 定制化

                                        // The first three bytes select a record, and only type
                                        // 0x0A with sub-types 0x01 and 0x01 is decoded: a 16-bit
                                        // value at position 24, scaled by 0.1.
                                        // DebugDataReceiveFlag is set for every 0x1001EE frame
                                        // from a valid SBMU, whether decoded or not.
                                        if ((PS == 0x1001EE) && (SA_SBMU >= 0) && (SA_SBMU < PClassMCAN.SbmuNum))
                                        {
                                            PClassAll.DebugDataReceiveFlag = true;
                                            byte FrameType = 0;
                                            byte Type1 = 0;
                                            byte Type2 = 0;
                                            FrameType = (byte)Convert.ToByte(PClassAll.getIntegerSoneBits(Data64Bits, 0, 8));
                                            Type1 = (byte)Convert.ToByte(PClassAll.getIntegerSoneBits(Data64Bits, 8, 8));
                                            Type2 = (byte)Convert.ToByte(PClassAll.getIntegerSoneBits(Data64Bits, 16, 8));

                                            if (FrameType == 0x0A && Type1 == 0x01 && Type2 == 0x01)
                                            {
                                                PClassMCAN_SBMS.SBMU_DebugData[SA_SBMU].RelayInsideVoltage = PClassAll.getIntegerSoneBits(Data64Bits, 24, 16)*0.1;
                                            }
                                            
                                        } 
                                        #endregion

                                        // ID 0x540 carries six bytes from position 8 upward,
                                        // copied in order into MacAdress; bytes 0 and 7 are not
                                        // used.
                                        if (IDhex == "00000540")
                                        {
                                            for (int n = 0; n < 6; n++)
                                            {
                                                PClassMCAN_MBMS.MacAdress[n] = (byte)PClassAll.getIntegerSoneBits(Data64Bits, 8 * (n + 1), 8);
                                            }
                                        }
                                        else if (ID == GalviZo.FormPublicValue.XCP_RXID)
                                        {
                                            // A first byte of 0xFF sets XCP_ReceiveDataFlag to 1
                                            // and 0xFE sets it to 2. Any other first byte leaves
                                            // the flag as it was, but the data is stored in every
                                            // case.
                                            switch (CanBuf[index].Data[0])
                                            {
                                                case 0xFF:
                                                    PClassMCAN_MBMS.XCP_ReceiveDataFlag = 1;
                                                    break;
                                                case 0xFE:
                                                    PClassMCAN_MBMS.XCP_ReceiveDataFlag = 2;
                                                    break;
                                                default:
                                                    break;
                                            }
                                            PClassMCAN_MBMS.XCP_ReceiveData = CanBuf[index].Data;
                                        }

                                    }
                                }
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    // Prints the part of the stack trace after its last backslash, the tail of the
                    // last source path shown there, and then rethrows, which ends the receive
                    // loop.
                    Console.WriteLine(ex.StackTrace.Substring(ex.StackTrace.LastIndexOf("\\") + 1,ex.StackTrace.Length - ex.StackTrace.LastIndexOf("\\") - 1));
                    
                    throw ex;
                }
            }
        }
        

        /// <summary>
        /// Builds one debug line for the CSC balance state of one SBMU from
        /// PClassMCAN_SBMS.CscBalanceDetailStatuses and writes it with Debug.WriteLine, which emits
        /// only in builds that define DEBUG. Each numeric code is mapped to a label. Codes outside
        /// the known set get a placeholder (XXX, ###, $$$ or ***), so an unexpected value shows up
        /// instead of failing.
        /// </summary>
        private void DebugPrintBalanceFrame(uint SAID_SBMU)
        {
            string m_type;
            string m_level;
            string m_SystemStatus;
            string m_FB;
            string strBuf;

            switch (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceType)
            {
                case 0:
                    m_type = "停止";
                    break;
                case 1:
                    m_type = "充电";
                    break;
                case 2:
                    m_type = "放电";
                    break;
                default:
                    m_type = "XXX";
                    break;
            }

            switch (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceTypeLevel)
            {
                case 0:
                    m_level = "没有";
                    break;
                case 1:
                    m_level = "高端";
                    break;
                case 2:
                    m_level = "平台";
                    break;
                case 3:
                    m_level = "低端";
                    break;
                case 4:
                    m_level = "强制"; 
                    break;
                default:
                    m_level = "###";
                    break;
            }

            switch (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceSystemStatus)
            {
                case 0:
                    m_SystemStatus = "非静态";
                    break;
                case 1:
                    m_SystemStatus = "静态";
                    break;
                case 2:
                    m_SystemStatus = "放电伪静态";
                    break;
                default:
                    m_SystemStatus = "$$$";
                    break;
            }

            switch (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceForceBalMode)
            {
                case 1:
                    m_FB = "时间";
                    break;
                case 2:
                    m_FB = "目标V";
                    break;
                case 3:
                    m_FB = "平均V";
                    break;
                default:
                    m_FB = "***";
                    break;
            }

            // Remaining time is printed multiplied by 3. Each flag field prints "0" when its text
            // is "0" and "1" for any other value, so multi-valued fields collapse to a flag. The
            // strategy field prints its first label only for "0" and the second label otherwise.
            strBuf = " CSC：" + PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCNO.ToString() + " Cell：" +
                    PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCCellNO + " 类型：" + m_type + " 剩余时间：" +
                    PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceTimeRemain*3+ " C压差：" +
                    PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceDeltaVolt + " 电源C：" +
                    PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalancePowerCurr + " 均衡等级：" + m_level +
                    " 条件判断：" + m_SystemStatus + " 策略：" +
                    (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceStrategy.ToString() == "0"
                        ? "主动均衡"
                        : "被动均衡") + " FB模式：" + m_FB +
                    " CT超限：" +
                    (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceCellTempFault.ToString() == "0"
                        ? "0"
                        : "1") + " CV采样失效：" +
                    (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceCellVoltFail.ToString() == "0"
                        ? "0"
                        : "1") + " 其他指令：" +
                    (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceCloseBallnstruct.ToString() == "0"
                        ? "0"
                        : "1") + " CCAN超时：" +
                    (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceCCanTimeOut.ToString() == "0"
                        ? "0"
                        : "1") + " C掉线：" +
                    (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceCellOffLine.ToString() == "0"
                        ? "0"
                        : "1") + " 回路故障：" +
                    (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceCircuitFault.ToString() == "0"
                        ? "0"
                        : "1") +
                    " 供电VH：" +
                    (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceSourceVoltFault.ToString() == "0"
                        ? "0"
                        : "1") + " CVH：" +
                    (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceCellVoltOverFault.ToString() == "0"
                        ? "0"
                        : "1") + " CVL：" +
                    (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceCellVoltLowFault.ToString() == "0"
                        ? "0"
                        : "1") + " PCBTH：" +
                    (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalancePCBTempFault.ToString() == "0"
                        ? "0"
                        : "1") + " 供电CL：" +
                    (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceSourceCurrLowFault.ToString() == "0"
                        ? "0"
                        : "1") + " 供电CH：" +
                    (PClassMCAN_SBMS.CscBalanceDetailStatuses[SAID_SBMU].CSCBalanceSourceCurrOverFault.ToString() == "0"
                        ? "0"
                        : "1");
            Debug.WriteLine(strBuf);

        }

        /// <summary>
        /// Returns the free space, in kilobytes, of the drive holding the given path, which may be
        /// any file or folder path. When several roots match, as with a mount point inside another
        /// drive, the longest root wins. If no root matches, 0 is returned. Example: 2 GiB free
        /// gives 2,097,152.
        /// </summary>
        public static long GetHardDiskSpace(string str_HardDiskName)
        {
            long totalSize = 0;
            // The drive the path is on: the longest drive name (C:\ or a mount point) that the path starts with.
            char separator = System.IO.Path.DirectorySeparatorChar;
            // Ending both sides with a separator keeps a path such as C:\mnt\data2 from matching a
            // mount point C:\mnt\data through a bare prefix.
            str_HardDiskName = System.IO.Path.GetFullPath(str_HardDiskName).TrimEnd(separator) + separator;
            int matched = -1;
            System.IO.DriveInfo[] drives = System.IO.DriveInfo.GetDrives();
            foreach (System.IO.DriveInfo drive in drives)
            {
                string root = drive.Name.TrimEnd(separator) + separator;
                // Case-insensitive prefix test; matched holds the length of the longest root found
                // so far, so a shorter root found later cannot replace it.
                if (str_HardDiskName.StartsWith(root, StringComparison.OrdinalIgnoreCase) && root.Length > matched)
                {
                    matched = root.Length;
                    // Free space is returned in kilobytes.
                    totalSize = drive.TotalFreeSpace / (1024);
                }
            }
            return totalSize;
        }
        /// <summary>
        /// Recursively adds to list the bare names (no folder) of all files under dir, except files
        /// last written on today's date. Files written today are therefore never handed to
        /// clearFiles.
        /// </summary>
        public void Directory1(string dir, List<string> list)
        {

            // GetFiles and GetDirectories throw for a missing or unreadable folder; clearFiles
            // checks Directory.Exists before calling and swallows any other error.
            DirectoryInfo d = new DirectoryInfo(dir);
            FileInfo[] files = d.GetFiles();//文件
            DirectoryInfo[] directs = d.GetDirectories();//文件夹
            foreach (FileInfo f in files)
            {
                // The comparison is by calendar date, so a file written late yesterday is included
                // even if it is only minutes old.
                if (f.LastWriteTime.ToString("yyyy-MM-dd") == DateTime.Now.ToString("yyyy-MM-dd"))
                {
                    continue;
                }
                list.Add(f.Name);
            }
            foreach (DirectoryInfo dd in directs)
            {

                Directory1(dd.FullName, list);
            }
        }

        /// <summary>
        /// 删除超期的文件（报错日志LogFile-7天前，报警上报AlarmLogFile-90天前）
        /// </summary>
        private void clearStorage()
        {
            // Runs clearFiles on a background thread so the caller is not held up by file scans. A
            // background thread does not keep the process alive at exit.
            var backgroundThread1 = new System.Threading.Thread(clearFiles)
            {
                Priority = ThreadPriority.Normal,
                IsBackground = true,
            };
            backgroundThread1.Start();
        }
        /// <summary>
        /// 删除超期文件；当存储空间不足1G时，从最早的文件开始删除
        /// </summary>
        private void clearFiles()
        {
            // Any exception ends the whole cleanup silently, including one from a file still in
            // use, and the remaining passes are left undone.
            try
            {
                double tmp = 0;
                string path = PClassAll.FilePath + "\\LogFile";
                List<string> list1 = new List<string>();
                if (Directory.Exists(path))
                {
                    Directory1(path, list1);
                    for (int i = 0; i < list1.Count(); i++)
                    {
                        FileInfo fileInfo = new FileInfo(path + "\\" + list1[i]);
                        // A file is deleted when its last write is more than 7 days ago: 7.5 days
                        // qualifies, exactly 7 does not.
                        if ((DateTime.Now - fileInfo.LastWriteTime).TotalDays > 7)
                        {
                            File.Delete(path + "\\" + list1[i]);
                        }
                    }
                }
                list1 = new List<string>();
                path = PClassAll.FilePath + "\\AlarmLogFile";
                if (Directory.Exists(path))
                {
                    Directory1(path, list1);
                    for (int i = 0; i < list1.Count(); i++)
                    {
                        FileInfo fileInfo = new FileInfo(path + "\\" + list1[i]);
                        if ((DateTime.Now - fileInfo.LastWriteTime).TotalDays > 90)
                        {
                            // Names containing "history" are kept, which spares
                            // historyAlarmLog.csv, the file saveBeforeAlarmlog appends to.
                            if (!(list1[i].ToString().Contains("history"))) 
                                File.Delete(path + "\\" + list1[i]);
                        }
                    }
                }
              
                // The third pass collects every file under the storage root, including those in
                // LogFile and AlarmLogFile that survived the first two passes.
                path = PClassAll.FilePath;
                List<string> list2 = new List<string>();
                if (Directory.Exists(path))
                {
                    Directory1(path, list2);
                    // Exchange sort by last write time, oldest first, so list2[0] is always the
                    // oldest remaining file when the deletion loop runs.
                    for (int i = 0; i < list2.Count() - 1; i++)
                    {
                        for (int j = i + 1; j < list2.Count(); j++)
                        {
                            FileInfo fileInfo1 = new FileInfo(path + "\\" + list2[i]);
                            FileInfo fileInfo2 = new FileInfo(path + "\\" + list2[j]);
                            if (Convert.ToDateTime(fileInfo1.LastWriteTime) > Convert.ToDateTime(fileInfo2.LastWriteTime))
                            {
                                string temp = list2[i];
                                list2[i] = list2[j];
                                list2[j] = temp;
                            }
                        }
                    }
                }
                else
                {
                    // If the storage folder itself is missing, the free-space pass is skipped.
                    return;
                }
                while (true)
                {
                    // 1048576 KB is 1 GiB, in the kilobyte unit that GetHardDiskSpace returns.
                    // Example: 900 MiB free is 921,600 KB, below the limit, so the oldest file is
                    // deleted and space is measured again. The loop ends when space reaches 1 GiB
                    // or no files remain.
                    tmp = GetHardDiskSpace(path);
                    int resver = 1048576;
                    if (tmp < resver)
                    {
                        if (list2.Count() > 0)
                        {
                            File.Delete(path + "\\" + list2[0]);
                            list2.RemoveAt(0);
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

            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns true only when one ICMP echo to ip gets a successful reply within 1000 ms. Any
        /// other status, and any exception (an unparsable address, for instance), gives false. The
        /// payload is the 10 ASCII bytes of a fixed text, with DontFragment set.
        /// </summary>
        private bool Ping(string ip)
        {
            bool pingable = false;
            try
            {
                Ping pinger = new Ping();
                PingOptions pingOptions = new PingOptions();
                pingOptions.DontFragment = true;
                string data = "Test Data!";
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                int timeout = 1000;

                PingReply reply = pinger.Send(ip, timeout, buffer, pingOptions);
                if (reply.Status == IPStatus.Success)
                {
                    pingable = true;
                }
                else
                {
                    pingable = false;
                }
            }
            catch
            {
                pingable = false;
            }

            return pingable;
        }
        /// <summary>
        /// Re-reads the default SysSetupInfo row and, as a side effect, updates PClassAll.FilePath
        /// and LanClass.LANServerIPAddress. It returns a message with one line for a missing save
        /// folder and one for an unreachable server. An empty string means neither check failed,
        /// but it also results when reading the settings throws, since the catch swallows
        /// everything.
        /// </summary>
        public string isSavePathTrue()
        {
            string str = "";
            try
            {
                // Only the first row marked CurrentDefultItem = 1 is read; an empty result throws
                // into the catch.
                DBSource_config = PClassAll.source_Config_Address + PClassAll.DataBase_SysSetupInfo;
                sqlDBHelper_DataStore = new SQLiteHelper(DBSource_config);
                DataSet ds_Statue = new DataSet();
                sqlDBHelper_DataStore.SQLCmd = "select * from SysSetupInfo Where CurrentDefultItem=1";
                ds_Statue = sqlDBHelper_DataStore.GetDs();
                sqlDBHelper_DataStore.Dispose();

                PClassAll.FilePath = Convert.ToString(ds_Statue.Tables[0].Rows[0]["StoreDataPath"]);
                LanClass.LANServerIPAddress = ds_Statue.Tables[0].Rows[0]["LANServerIPAddress"].ToString();
                if (!Directory.Exists(PClassAll.FilePath))
                {
                    str = "1、The save path does not exist, please reset!";
                }

                // The ping waits up to one second, so this method can take that long when the
                // server does not answer.
                if (!Ping(LanClass.LANServerIPAddress))
                {
                    str += "\r\n2、The IP is wrong!";
                }
            }
            catch
            {
            }

            return str;
        }

        /// <summary>
        /// 初始化保存数据
        /// </summary>
        #region
        public bool StoreDataInit()
        {

            // Returns false if anything fails, including a missing settings row, a non-boolean
            // flag value or a stored file name shorter than 28 characters.
            try
            {
                PClassAll.blStoreAlarm = ALDETOR_BMx_Monitor_RS485__TORTAVIA_.IniFiles.IniReadValue("Store", "StoreAlarm", "", Application.StartupPath + @"\SystemConfig.ini");
                DBSource_config = PClassAll.source_Config_Address + PClassAll.DataBase_SysSetupInfo;
                sqlDBHelper_DataStore = new SQLiteHelper(DBSource_config);
                DataSet ds_Statue = new DataSet();
                //查询数据文件保存地址、文件名，后期可用界面显示
                sqlDBHelper_DataStore.SQLCmd = "select * from SysSetupInfo Where CurrentDefultItem=1";
                ds_Statue = sqlDBHelper_DataStore.GetDs();
                sqlDBHelper_DataStore.Dispose();

                PClassAll.FilePath = Convert.ToString(ds_Statue.Tables[0].Rows[0]["StoreDataPath"]);
                PClassAll.FileName = Convert.ToString(ds_Statue.Tables[0].Rows[0]["StoreDataFileName"]);
                PClassAll.StoreInterval = Convert.ToInt16(ds_Statue.Tables[0].Rows[0]["StoreDataInterval"]);   //数据存储时间间隔
                // StoreDataYesNo also decides whether ReceiveDataThread passes frames to savebuf
                // and whether the file check below runs.
                PClassAll.StoreYorN = Convert.ToBoolean(ds_Statue.Tables[0].Rows[0]["StoreDataYesNo"]);        //数据存储使能(1:启动,0:禁用)
                // Each of these three optional columns is true only when it is non-blank and
                // converts to a boolean. A blank value gives false, while a non-blank value that
                // cannot be converted throws and makes this method return false.
                PClassAll.HvCMDDebug = !string.IsNullOrWhiteSpace(ds_Statue.Tables[0].Rows[0]["HvCmdType"].ToString()) &&Convert.ToBoolean(ds_Statue.Tables[0].Rows[0]["HvCmdType"]);      //正确手柄高压状态指令
                PClassAll.FanCMDDebug = !string.IsNullOrWhiteSpace(ds_Statue.Tables[0].Rows[0]["FanCmdType"].ToString()) &&Convert.ToBoolean(ds_Statue.Tables[0].Rows[0]["FanCmdType"]);      //正确手柄风机指令
                ProjectConfig.TempFormMCB = !string.IsNullOrWhiteSpace(ds_Statue.Tables[0].Rows[0]["McbTemp"].ToString()) && Convert.ToBoolean(ds_Statue.Tables[0].Rows[0]["McbTemp"]);    //高温探针

                //判断文件是否存在，不存在则在指定目录建立对应空白数据库文件
                //规则：当天第一次启动软件，则以当前目录为准进行启动存储；否则按照数据库中已有文件继续存储
                if (PClassAll.StoreYorN)
                {

                    //---------------------删除超期文件---------------------------
                    clearStorage();
                    //---------------------end---------------------------
                    string FileName = PClassAll.FileName.Substring(PClassAll.FileName.Length - 17, 10);

                    // The stored file name must end with "_StartDate_" plus a 17-character
                    // "yyyy-MM-dd HHmmss" stamp, 28 characters in all. The 10 characters starting
                    // 17 from the end are its date. If that date is today, storage continues in
                    // the same file, which is recreated from the blank template only when missing.
                    // Otherwise a new name with the current stamp is made and saved back to
                    // SysSetupInfo.
                    if ((DateTime.Now.Date).ToString("yyyy-MM-dd") == FileName)
                    {

                        if (!File.Exists(PClassAll.FilePath + PClassAll.FileName))
                        {
                            File.Copy(PClassAll.source_Config_Address + PClassAll.DataBase_BlankDetailData,
                                PClassAll.FilePath + PClassAll.FileName);
                        }

                    }
                    else
                    {
                        // Cutting 28 characters drops the old "_StartDate_" suffix, so the base
                        // name is kept and only the stamp changes. The new file is a copy of the
                        // blank template database, and no extension is added.
                        string newFileName = PClassAll.FileName.Substring(0,
                            PClassAll.FileName.Length - 28);
                        PClassAll.FileName = newFileName + "_StartDate_" +
                                             DateTime.Now.ToString("yyyy-MM-dd HHmmss");
                        File.Copy(PClassAll.source_Config_Address + PClassAll.DataBase_BlankDetailData,
                            PClassAll.FilePath + PClassAll.FileName);
                        sqlDBHelper_DataStore = new SQLiteHelper(DBSource_config);
                        sqlDBHelper_DataStore.Open();
                        // Saving the name lets the next start and DataLogTimer's day change
                        // continue from it; SqlText doubles any single quotes in it.
                        sqlDBHelper_DataStore.SQLCmd = "update SysSetupInfo set StoreDataFileName ='" +
                                                       SqlText(PClassAll.FileName) + "'where CurrentDefultItem=1";
                        sqlDBHelper_DataStore.Execute();
                        sqlDBHelper_DataStore.Close();
                        sqlDBHelper_DataStore.Dispose();

                    }
                }

                //切换值（温度）
                sb2_1 = new StringBuilder();
                // Insert headers for the detail tables list one column per cell: with
                // CscTempNum_Actual 6 and CscNum 4, the temperature header names BMSn001 to
                // BMSn024 after BMSnID and Date. DataStoreTimer appends value tuples to these
                // builders and rebuilds the same headers after each flush, so both places must
                // stay identical.
                sb2_1.Append("insert into BMSnDetailTempData([BMSnID],[Date]");
                for (int i = 0; i < PClassMCAN.CscTempNum_Actual*PClassMCAN.CscNum; i++)
                {
                    sb2_1.Append(",[BMSn" + (i + 1).ToString("000") + "]");
                }
                sb2_1.Append(") Values");
                //切换值（电压）
                sb3_1 = new StringBuilder();
                sb3_1.Append("insert into BMSnDetailVoltData ([BMSnID],[Date]");
                for (int i = 0; i < PClassMCAN.CscVolNum_Actual*PClassMCAN.CscNum; i++)
                {
                    sb3_1.Append(",[BMSn" + (i + 1).ToString("000") + "]");
                }
                sb3_1.Append(") Values");
                //状态
                sb4_1 = new StringBuilder();
                sb4_1.Append("insert into BMSnStatData Values");
                //报警
                sb5_1 = new StringBuilder();
                sb5_1.Append("insert into BMSnWarningData Values");
                //储能地址opc均衡状态
                sql_csc_1 = new StringBuilder();//大循环
                // The balance header has one column per CSC, CSC01 upward; DataStoreTimer fills
                // them from BalaenceCSCCellCBNo.
                sql_csc_1.Append("insert into BMSnDetailCSCBalanceData ([BMSnID],[Date]");
                for (int i = 0; i < PClassMCAN.CscNum; i++)
                {
                    sql_csc_1.Append(",[CSC" + (i + 1).ToString("00") + "]");
                }
                sql_csc_1.Append(") Values");


                //充电发电机
                chargeGenerator_1 = new StringBuilder();
                // DataStoreTimer appends one tuple per charge generator with every public field of
                // its record, so the table's columns have to follow the field order that
                // reflection returns.
                chargeGenerator_1.Append("insert into ChargeGeneratorData Values");
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }


        #endregion

        /// <summary>
        /// Escapes text for a single-quoted SQL literal by doubling each quote, so it's becomes
        /// it''s; null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 清理内存
        /// </summary>
        public static void ClearMemory()
        {
            //强制释放使用中的内存
            GC.Collect();
            //挂起当前进程，以等待finalization操作完成。
            GC.WaitForPendingFinalizers();
            // After a full collection and waiting for finalizers, the working-set trim hands
            // physical pages back to the system; pages touched later are brought back in.
            // ClearMemory runs on every DataStoreTimer tick and on each day change in
            // DataLogTimer. A failure of the trim is shown in a message box.
            try
            {
                //强制转换内存占用量
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + "\r\n" + exc.StackTrace);
            }
        }



        /// <summary>
        /// Writes the first part of an alarm log. It appends one CSV summary line to
        /// AlarmLogFile\historyAlarmLog.csv. It then creates or appends to an .asc file named from
        /// the BMU type, alarm name, level and start time, writing a header and every non-empty
        /// line of CanDataBufForAlarm. saveAfterAlarmlog builds the same name from the same fields
        /// and so appends to this file.
        /// </summary>
        public static bool saveBeforeAlarmlog(CanDataModel AlarmMessage)
        {
            List<dataBufStruct> tempdataBufForAlarm = new List<dataBufStruct>();
            // The variable now refers to the shared list itself, not to a copy.
            tempdataBufForAlarm = CanDataBufForAlarm;
            DateTime time = AlarmMessage.alarmStartTime;
            string bmuType = AlarmMessage.bmuType;
            string Type = AlarmMessage.alarmName;
            string Level = AlarmMessage.alarmLevel.ToString();
            string path = "";
            // Example: BMU type "SBMU", alarm name "OV", level 2 and a start time of 13:05:09 give
            // "SBMU_OV_2-yyMMdd_130509.asc", with the date digits in place of yyMMdd.
            path = PClassAll.FilePath + "\\AlarmLogFile\\" + bmuType + "_" + Type + "_" + Level + "-" +
                   time.ToString("yyMMdd_HHmmss") + ".asc";
            string path2 = PClassAll.FilePath + "\\AlarmLogFile\\" + "historyAlarmLog" + ".csv";
            if (!Directory.Exists(PClassAll.FilePath + "\\AlarmLogFile\\"))
            { 
                Directory.CreateDirectory(PClassAll.FilePath + "\\AlarmLogFile\\");
            }
            // The header time is set 10 minutes before the alarm start, matching the 10-minute
            // window that SendDataThread keeps in CanDataBufForAlarm.
            DateTime tmptime = time.AddMinutes(-10);
            // CSV columns in order: start time, BMU type, alarm name, level, maximum, minimum and
            // average voltage, current, maximum, minimum and average temperature, then the two
            // IsoRes values. Values use their default formatting and are not quoted.
            string tmstr = AlarmMessage.alarmStartTime + ",";
            tmstr = tmstr + AlarmMessage.bmuType + ",";
            tmstr = tmstr + AlarmMessage.alarmName + ",";
            tmstr = tmstr + AlarmMessage.alarmLevel.ToString() + ",";
            tmstr = tmstr + AlarmMessage.SysMaxVolt + ",";
            tmstr = tmstr + AlarmMessage.SysMinVolt + ",";
            tmstr = tmstr + AlarmMessage.SysAvgVolt + ",";
            tmstr = tmstr + AlarmMessage.Current + ",";
            tmstr = tmstr + AlarmMessage.SysMaxTemp + ",";
            tmstr = tmstr + AlarmMessage.SysMinTemp + ",";
            tmstr = tmstr + AlarmMessage.SysAvgTemp + ",";
            tmstr = tmstr + AlarmMessage.IsoResPos + ",";
            tmstr = tmstr + AlarmMessage.IsoResNeg;
            StreamWriter sw1 = new StreamWriter(path2, true);
            sw1.WriteLine(tmstr);//先日期后文件名
            sw1.Close();
            // The .asc file is opened for appending, so a second call for the same name, level and
            // second adds another header and another copy of the buffer to the same file.
            StreamWriter sw = new StreamWriter(path, true);

            // Day is indexed by the numeric DayOfWeek (Sunday is 0) and Month by month number
            // minus 1. The first-letter capitalisation leaves these already-capitalised names
            // unchanged. hh with tt gives a 12-hour clock with AM/PM in the en-US culture, so the
            // first header line has the form "date Ddd Mmm dd hh:mm:ss AM yyyy".
            string tmpday = Day[Convert.ToInt32(tmptime.DayOfWeek.ToString("d"))].ToString();
            string tmpmonth = Month[Convert.ToInt32(tmptime.ToString("MM")) - 1].ToString();
            sw.WriteLine("date " + tmpday.Remove(1).ToUpper() + tmpday.Substring(1) + " " +
                         tmpmonth.Remove(1).ToUpper() + tmpmonth.Substring(1) + " " + tmptime.ToString("dd") + " " +
                         tmptime.ToString("hh:mm:ss tt", new CultureInfo("en-us")) + " " + tmptime.ToString("yyyy") +
                         "\t");
            // The second header line declares hex IDs with absolute timestamps; each non-empty
            // buffer line is then written exactly as stored.
            sw.WriteLine("base hex timestamps absolute" + "\t");
            for (int i = 0; i < tempdataBufForAlarm.Count; i++)
            {
                string str = tempdataBufForAlarm[i].dataBuf;

              
                if (!string.IsNullOrEmpty(str))
                {
                    sw.WriteLine(str);
                }
            }
            tempdataBufForAlarm = null;
            sw.Close();
            return true;
        }

        /// <summary>
        /// Finishes an alarm log begun by saveBeforeAlarmlog. It rebuilds the same .asc path from
        /// the same message fields, appends every non-empty line now in CanDataBufForAlarm and ends
        /// with "End Triggerblock". If saveBeforeAlarmlog has not run for this alarm, the file has
        /// no header.
        /// </summary>
        public static bool saveAfterAlarmlog(CanDataModel AlarmMessage)
        {
            List<dataBufStruct> tempdataBufForAlarm = new List<dataBufStruct>();
            tempdataBufForAlarm = CanDataBufForAlarm;
            DateTime time = AlarmMessage.alarmStartTime;
            string bmuType = AlarmMessage.bmuType;
            string Type = AlarmMessage.alarmName;
            string Level = AlarmMessage.alarmLevel.ToString();
            string path = "";
            path = PClassAll.FilePath + "\\AlarmLogFile\\" + bmuType + "_" + Type + "_" + Level + "-" +
                   time.ToString("yyMMdd_HHmmss") + ".asc";
            if (!Directory.Exists(PClassAll.FilePath + "\\AlarmLogFile\\"))
            {
                Directory.CreateDirectory(PClassAll.FilePath + "\\AlarmLogFile\\");
            }
            StreamWriter sw = new StreamWriter(path, true);
            for (int i = 0; i < tempdataBufForAlarm.Count; i++)
            {
                string str = tempdataBufForAlarm[i].dataBuf;
                if (!string.IsNullOrEmpty(str))
                {
                    sw.WriteLine(str);
                }
            }
            tempdataBufForAlarm = null;
            sw.WriteLine("End Triggerblock" + "\t");
            sw.Close();
            return true;
        }
        /// <summary>
        /// Writes one half of the two-row CanDataBuf trace buffer to
        /// LogFile\&lt;yy_MMdd_HHmmss&gt;_&lt;DataBufIndex&gt;.ASC, named from Datestartime. The
        /// row is (DataBufIndex - 1) % 2, so index 3 selects row 0 and index 4 row 1. With the
        /// unsigned index at 0, the subtraction wraps to 4294967295, which selects row 1.
        /// </summary>
        public static bool savelog()
        {
            string path = "";
            path = PClassAll.FilePath + "\\LogFile\\" + Datestartime.ToString("yy_MMdd_HHmmss") + "_" + DataBufIndex +
                   ".ASC";
            if (!Directory.Exists(PClassAll.FilePath + "\\LogFile\\"))
            {
                Directory.CreateDirectory(PClassAll.FilePath + "\\LogFile\\");
            }
            // Opened for appending; the name contains both the start time and DataBufIndex, so
            // each half written under a new index goes to its own file.
            StreamWriter sw = new StreamWriter(path, true);

            string tmpday = Day[Convert.ToInt32(Datestartime.DayOfWeek.ToString("d"))].ToString();
            string tmpmonth = Month[Convert.ToInt32(Datestartime.ToString("MM")) - 1].ToString();
            sw.WriteLine("date " + tmpday.Remove(1).ToUpper() + tmpday.Substring(1) + " " +
                         tmpmonth.Remove(1).ToUpper() + tmpmonth.Substring(1) + " "
                         + Datestartime.ToString("dd") + " " +
                         Datestartime.ToString("hh:mm:ss tt", new CultureInfo("en-us")) + " " +
                         Datestartime.ToString("yyyy"));
            sw.WriteLine("base hex no timestamps absolute");
            // Lines are written and reset to "" up to the first empty string. Null entries are
            // turned into "" and skipped over, so an empty string, not null, marks the end of the
            // data.
            for (int i = 0; i < CanDataBuf.GetLength(1); i++)
            {
                if (CanDataBuf[(DataBufIndex - 1) % 2, i] == null)
                {
                    CanDataBuf[(DataBufIndex - 1) % 2, i] = "";
                }
                else
                {
                    if (CanDataBuf[(DataBufIndex - 1) % 2, i].Length > 0)
                    {
                        sw.WriteLine(CanDataBuf[(DataBufIndex - 1) % 2, i]);
                        CanDataBuf[(DataBufIndex - 1) % 2, i] = "";
                    }
                    else
                    {
                        break;
                    }
                }
            }
            sw.WriteLine("End Triggerblock");
            sw.Close();
            return true;


        }
        /// <summary>
        /// Writes queued SQL to the current data file. LogDataTimer is switched off for the write
        /// and switched back on in finally. DataStoreTimer hands over new statements only while
        /// that timer is enabled, so data is not replaced during the write.
        /// </summary>
        public void DataLogTimer(Object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // savelogflag is cleared before savelog runs, so each setting of the flag yields
                // one trace file; it starts true, so the first tick writes one.
                if (savelogflag)
                {
                    savelogflag = false;
                    savelog();
                }
                
                DevExpressFormMain.LogDataTimer.Enabled = false;
                // DataStoreTimer drops LogFlag only while it swaps a new list into data, so a tick
                // during the swap skips the write.
                if (data.Count > 0 && LogFlag)
                {
                    // A new calendar day since PClassAll.StartTime starts a fresh data file, after
                    // old-file cleanup and a memory trim. The file is named and recorded as in
                    // StoreDataInit, the CAN signal definitions are reloaded and StartTime moves
                    // to now.
                    TimeSpan ts = DateTime.Now.Date - PClassAll.StartTime.Date;
                    if (ts.Days > 0)
                    {
                        //---------------------删除超期文件---------------------------
                        clearStorage();
                        ClearMemory();
                        //---------------------end---------------------------  

                        string newFileName = PClassAll.FileName.Substring(0,
                            PClassAll.FileName.Length - 28);
                        PClassAll.FileName = newFileName + "_StartDate_" +
                                             DateTime.Now.ToString("yyyy-MM-dd HHmmss");
                        // File.Copy throws when a file with the new name already exists; the
                        // exception leaves the method before any statement is written, so data
                        // stays queued.
                        File.Copy( PClassAll.source_Config_Address + PClassAll.DataBase_BlankDetailData, PClassAll.FilePath + PClassAll.FileName);
                        sqlDBHelper_DataStore = new SQLiteHelper(DBSource_config);
                        sqlDBHelper_DataStore.Open();
                        sqlDBHelper_DataStore.SQLCmd = "update SysSetupInfo set StoreDataFileName ='" + SqlText(PClassAll.FileName) + "'where CurrentDefultItem =1";
                        sqlDBHelper_DataStore.Execute();
                        sqlDBHelper_DataStore.Close();
                        sqlDBHelper_DataStore.Dispose();

                        FormHelper tmpFormHelper = new FormHelper();
                        tmpFormHelper.ReadCanSignals();
                        PClassAll.StartTime = DateTime.Now;
                    }
                    // Any statement that splits on ')' into more than 400 pieces is replaced by
                    // statements of up to 300 value tuples each, every one repeating the insert
                    // header. countIncrease then moves i past the inserted pieces: for three
                    // pieces it ends at 2, and with the loop's own i++ the next pass starts right
                    // after them.
                    int countIncrease = 0;
                    for (int i = 0; i < data.Count; i++)
                    {
                        i += countIncrease;
                        countIncrease = 0;
                        if (i >= data.Count)
                            break;
                        int length = data[i].Split(')').Count();
                        if (length > 400)
                        {
                            string[] temd = data[i].Split(')');
                            string data_1 = "";
                            data_1 = data[i];
                            // The original is removed before its pieces are inserted at the same
                            // position, so statement order is kept.
                            data.RemoveRange(i, 1);
                            for (int j = 0; j < temd.Count(); j += 300)
                            {
                                StringBuilder sql = new StringBuilder();
                                int k = 1;
                                // If the first ')' comes before " Value", the statement has a
                                // column list and temd[0] is that header, repeated in every piece.
                                // Otherwise temd[0] already holds "insert into X Values(" plus the
                                // first tuple: the first piece keeps it whole, and later pieces
                                // cut it back to "insert into X".
                                if (data_1.IndexOf(")") < data_1.IndexOf(" Value"))
                                {
                                    sql.Append(temd[0]).Append(")");
                                }
                                else
                                {
                                    if (j == 0)
                                    {
                                        sql.Append(temd[0]).Append(")");
                                    }
                                    else
                                    {
                                        sql.Append(temd[0].Substring(0, temd[0].IndexOf(" Value")));
                                    }
                                }
                                // Later pieces start with " Values" and their first tuple, minus
                                // the comma left at its front by the "),(" split.
                                if (j != 0)
                                {
                                    sql.Append(" Values");
                                    sql.Append(temd[j].Remove(0, 1)).Append(")");
                                }
                                // Adds up to 299 more pieces, giving at most 300 tuples per
                                // statement.
                                for (k = 1; k < 300 && k + j < temd.Count(); k++)
                                {
                                    sql.Append(temd[k + j]).Append(")");
                                }
                                sql.Append(";");

                                // On the last piece, the split leaves a final ";" element, so the
                                // text ends in "););". Removing the third- and second-to-last
                                // characters leaves ");".
                                if (k + j >= temd.Length)
                                {
                                    sql.Remove(sql.Length - 3, 2);
                                }
                                data.Insert(i + countIncrease, sql.ToString());
                                countIncrease += 1;
                            }
                        }
                        if (countIncrease != 0)
                        {
                            countIncrease -= 1;
                        }
                    }

                    // All statements run through one ExecuteSqlList call on the current data file,
                    // then the queue is emptied.
                    sqlDBHelper_DataStore = new SQLiteHelper(PClassAll.FilePath+PClassAll.FileName);
                    sqlDBHelper_DataStore.SQLCmdList = data;
                    sqlDBHelper_DataStore.ExecuteSqlList();
                    sqlDBHelper_DataStore.Dispose();
                    DataClearFlag = true;
                    if (DataClearFlag)
                    {
                        data.Clear();
                    }

                    DataClearFlag = false;

                    // Re-enabled here after a write; finally covers the error path and ticks that
                    // found nothing to write.
                    DevExpressFormMain.LogDataTimer.Enabled = true;

                }

            }
            catch (Exception err)
            {

                // Rethrown after the finally block has re-enabled LogDataTimer.
                throw err;
            }
            finally
            {
                if(!DevExpressFormMain.LogDataTimer.Enabled)
                    DevExpressFormMain.LogDataTimer.Enabled = true;

            }
        }

        
        /// <summary>
        /// Appends one multi-row insert for tableName to sqlLogList: one tuple per list in
        /// tableList, numbered from 1, holding the current time and each signal's Value as quoted
        /// text. Example: two lists holding "3" and "4" give insert into T
        /// Values(1,'&lt;now&gt;','3'),(2,'&lt;now&gt;','4'), and the trailing comma becomes ";"
        /// when DataStoreTimer flushes.
        /// </summary>
        private void insertBMUValue(string tableName, List<CanSigModel>[] tableList)
        {
            StringBuilder sql = new StringBuilder("insert into " + tableName + " Values");

            for (int i = 0;
                 i < tableList.Count();
                 i++)
            {
                sql.Append("(" + (i + 1) + ",");
                // DateTime.Now.ToString() uses the current culture's format, so the stored date
                // text follows the machine's regional settings.
                sql.Append("'" + DateTime.Now.ToString());
                for (int j = 0; j < tableList[i].Count(); j++)
                {
                    sql.Append("','" + SqlText(tableList[i][j].Value));
                }
                sql.Append("'),");
            }
            sqlLogList.Add(sql.ToString());
        }

        /// <summary>
        /// While PClassMCAN.SaveFlag is set, snapshots the MBMU, SBMU, detail, balance, cooling and
        /// charge generator values into SQL insert text. When allowed, it moves all pending text
        /// into data for DataLogTimer. The class-level builders keep collecting rows across ticks
        /// until a flush happens. The body runs under a lock, so two ticks never build at once.
        /// </summary>
        public void DataStoreTimer(Object source, System.Timers.ElapsedEventArgs e)
        {
            lock ("do")
            {
                try
                {
                    // The working set is trimmed on every tick, before any data is collected.
                    ClearMemory();
                    if (PClassMCAN.SaveFlag)
                    {

                        DateTime time = DateTime.Now;
                        // This tick's statements are added in a fixed order: temperature first,
                        // which the flush test reads at index 0, then voltage and balance, then
                        // cooling rows and the charge generator insert.
                        List<string> tempdataBufList = new List<string>(15);


                        insertBMUValue("BMSMBMUData", PClassMCAN_MBMS.List_MBMUData);

                        insertBMUValue("BMSSBMUData", PClassMCAN_SBMS.List_SBMUData);

                        // The overall warning level is the larger of the MBMU and SBMU levels set
                        // by ReceiveDataThread's alarm handling. Alarm tables are stored only
                        // while allMaxLevelWarningCount is above zero.
                        PClassMCAN.WarningInfo_MaxLevel = Math.Max(PClassMCAN.WarningInfo_MBMUMaxLevel,
                            PClassMCAN.WarningInfo_SBMUMaxLevel);
                        if (PClassMCAN.allMaxLevelWarningCount > 0)
                        {
                            insertBMUValue("BMSMBMUAlarm", PClassMCAN_MBMS.List_MBMUAlarm);
                            insertBMUValue("BMSSBMUAlarm", PClassMCAN_SBMS.List_SBMUAlarm);
                        }

                        //只记录Detail数据
                        #region Detail数据存储
                        //温度
                        for (int i_1 = 0; i_1 < PClassMCAN.SbmuNum; i_1++)
                        {
                            // One tuple per SBMU: its 1-based number, the timestamp text and every
                            // temperature in DetailTemp order. The count comes from the same
                            // product, CscTempNum_Actual * CscNum, as the header's column list.
                            sb2_1.Append(("(" + (i_1 + 1)));
                            sb2_1.Append(",");
                            sb2_1.Append("'" + time.ToString() + "'");
                            int ncopyNum = 0;
                            for (int j_1 = 0; j_1 < PClassMCAN.CscTempNum_Actual * PClassMCAN.CscNum; j_1++)
                            {
                                sb2_1.Append(("," + PClassMCAN_SBMS.DetailTemp[i_1, ncopyNum]));
                                ncopyNum += 1;
                            }
                            sb2_1.Append("),");
                        }
                        tempdataBufList.Add(sb2_1.ToString());
                        //电压
                        for (int i_1 = 0; i_1 < PClassMCAN.SbmuNum; i_1++)
                        {
                            // Voltage rows mirror the temperature rows, with CscVolNum_Actual *
                            // CscNum values each.
                            sb3_1.Append(("(" + (i_1 + 1))).Append(",");
                            sb3_1.Append("'" + time.ToString() + "'");
                            int ncopyNum = 0;
                            for (int j_1 = 0; j_1 < PClassMCAN.CscVolNum_Actual * PClassMCAN.CscNum; j_1++)
                            {
                                sb3_1.Append(("," + PClassMCAN_SBMS.DetailVol[i_1, ncopyNum]));
                                ncopyNum += 1;
                            }
                            sb3_1.Append("),");
                        }
                        tempdataBufList.Add(sb3_1.ToString());

                        //电池模块均衡状态
                        for (int i_1 = 0; i_1 < PClassMCAN.SbmuNum; i_1++)
                        {
                            sql_csc_1.Append("(").Append(i_1 + 1).Append(",");
                            sql_csc_1.Append(("'" + time.ToString() + "'"));
                            for (int j = 0; j < PClassMCAN.CscNum; j++)
                            {
                                // CSC columns are read from index j + 1, so BalaenceCSCCellCBNo is
                                // used 1-based and needs CscNum + 1 entries per SBMU.
                                sql_csc_1.Append("," + PClassMCAN_SBMS.BalaenceCSCCellCBNo[i_1, j + 1]);
                            }
                            sql_csc_1.Append("),");
                        }
                        tempdataBufList.Add(sql_csc_1.ToString());

                        //冷却模块opc数据
                        if (ProjectConfig.ESS_PLAT_VER == 1)
                        {
                            // Cooling rows are written only on platform version 1, as one separate
                            // insert per module that has signals. Blank values are stored as the
                            // text 'null', not as SQL NULL.
                            if (PClassMCAN_SBMS.CoolingModelList_SBMU[0] != null)
                            {
                                StringBuilder collingSBMUData = new StringBuilder();
                                for (int i_1 = 0; i_1 < PClassMCAN.SbmuNum; i_1++)
                                {
                                    if (PClassMCAN_SBMS.CoolingModelList_SBMU[i_1].Count > 0)
                                    {
                                        collingSBMUData = new StringBuilder("insert into BMSCooling_SBMU  Values(");
                                        collingSBMUData.Append("'" + (i_1 + 1) + "',");
                                        collingSBMUData.Append("'" + time.ToString() + "',");
                                        foreach (
                                            CanSigModel var in PClassMCAN_SBMS.CoolingModelList_SBMU[i_1])
                                        {
                                            CanSigModel m = var;
                                            if (string.IsNullOrWhiteSpace(m.Value))
                                            {
                                                collingSBMUData.Append("'" + "null" + "',");
                                            }
                                            else
                                            {
                                                collingSBMUData.Append("'" + SqlText(m.Value) + "',");
                                            }
                                        }

                                        // Removing the last character drops the comma after the
                                        // final value before the tuple is closed.
                                        collingSBMUData.Remove(collingSBMUData.Length - 1, 1);

                                        collingSBMUData.Append("),");
                                        tempdataBufList.Add(collingSBMUData.ToString());
                                    }
                                }
                            }

                            // MBMU cooling rows follow the SBMU ones, with one insert per MBMU
                            // that has signals.
                            if (PClassMCAN_MBMS.CoolingModelList_MBMU[0] != null)
                            {
                                StringBuilder collingMBMUData = new StringBuilder();
                                for (int i_1 = 0; i_1 < PClassMCAN.MbmuNum; i_1++)
                                {
                                    if (PClassMCAN_MBMS.CoolingModelList_MBMU[i_1].Count > 0)
                                    {
                                        collingMBMUData = new StringBuilder("insert into BMSCooling_MBMU  Values(");
                                        collingMBMUData.Append("'" + (i_1 + 1) + "',");
                                        collingMBMUData.Append("'" + time.ToString() + "',");
                                        foreach (
                                            CanSigModel var in PClassMCAN_MBMS.CoolingModelList_MBMU[i_1])
                                        {
                                            CanSigModel m = var;
                                            if (string.IsNullOrWhiteSpace(m.Value))
                                            {
                                                collingMBMUData.Append("'" + "null" + "',");
                                            }
                                            else
                                            {
                                                collingMBMUData.Append("'" + SqlText(m.Value) + "',");
                                            }
                                        }

                                        collingMBMUData.Remove(collingMBMUData.Length - 1, 1);

                                        collingMBMUData.Append("),");
                                        tempdataBufList.Add(collingMBMUData.ToString());
                                    }
                                }
                            }
                        }

                        #endregion

                        #region 充电机数据表
                        //充电机数据
                        for (int i = 0; i < PClassEMS.ChargeGeneratorNum; i++)
                        {
                            // Each generator's tuple starts with its 1-based number and a
                            // timestamp with milliseconds, unlike the culture-formatted time used
                            // in the other tables.
                            chargeGenerator_1.Append("(");
                            chargeGenerator_1.Append(i + 1);
                            chargeGenerator_1.Append(",");
                            chargeGenerator_1.Append("'" + time.ToString("yyyy-MM-dd HHmmss.fff") + "'");
                            // Columns come from reflection over the public fields of each record.
                            // Strings are quoted and escaped, and other values are written with
                            // their default text. A null field becomes the text Null: unquoted
                            // that is SQL NULL, but for a string field it is stored as 'Null'.
                            var props = PClassEMS.emsDataStruct[i].GetType().GetFields();
                            foreach (var prop in props)
                            {
                                var value = prop.GetValue(PClassEMS.emsDataStruct[i]);
                                if (value == null)
                                {
                                    value = "Null";
                                }
                                if ((prop.FieldType).Equals(typeof(string)))
                                {
                                    chargeGenerator_1.Append(",'" + SqlText(value.ToString()) + "'");
                                }
                                else
                                {
                                    chargeGenerator_1.Append("," + value);
                                }
                            }
                            chargeGenerator_1.Append("),");
                        }
                        // The generator statement is queued only when at least one generator
                        // exists; otherwise it would be a bare header.
                        if (PClassEMS.ChargeGeneratorNum != 0)
                        {
                            tempdataBufList.Add(chargeGenerator_1.ToString());
                        }
                        #endregion

                        // Pending text is handed over only when the temperature statement is
                        // longer than 100 characters and LogDataTimer is enabled. Until then the
                        // class-level builders and sqlLogList keep growing, while the cooling rows
                        // built on this tick are not kept.
                        if (tempdataBufList[0].Length > 100 &&DevExpressFormMain.LogDataTimer.Enabled)
                        {
                            // The per-module statements from insertBMUValue come first, followed
                            // by this tick's detail, balance, cooling and generator statements.
                            sqlLogList.AddRange(tempdataBufList);
                            for (int index = 0; index < sqlLogList.Count; index++)
                            {
                                // Each statement's last character, the comma after its final
                                // tuple, is replaced by ";".
                                sqlLogList[index] = sqlLogList[index].Remove(sqlLogList[index].Length - 1, 1);
                                sqlLogList[index] = sqlLogList[index].Insert(sqlLogList[index].Length, ";");
                            }
                            // LogFlag is false while data is replaced by a copy of the queue;
                            // DataLogTimer writes only while the flag is true.
                            LogFlag = false;
                            data = new List<string>(sqlLogList);
                            LogFlag = true;
                            sqlLogList.Clear();

                            // Headers are rebuilt exactly as in StoreDataInit, ready for the next
                            // tick's rows.
                            sb2_1 = new StringBuilder();
                            sb2_1.Append("insert into BMSnDetailTempData([BMSnID],[Date]");
                            for (int i = 0; i < PClassMCAN.CscTempNum_Actual*PClassMCAN.CscNum; i++)
                            {
                                sb2_1.Append(",[BMSn" + (i + 1).ToString("000") + "]");
                            }
                            sb2_1.Append(") Values");
                            //切换值（电压）
                            sb3_1 = new StringBuilder();
                            sb3_1.Append("insert into BMSnDetailVoltData ([BMSnID],[Date]");
                            for (int i = 0; i < PClassMCAN.CscVolNum_Actual*PClassMCAN.CscNum; i++)
                            {
                                sb3_1.Append(",[BMSn" + (i + 1).ToString("000") + "]");
                            }
                            sb3_1.Append(") Values");
                            //状态
                            sb4_1 = new StringBuilder();
                            sb4_1.Append("insert into BMSnStatData Values");
                            //报警
                            sb5_1 = new StringBuilder();
                            sb5_1.Append("insert into BMSnWarningData Values");
                            //储能地址opc均衡状态
                            sql_csc_1 = new StringBuilder();//大循环
                            sql_csc_1.Append("insert into BMSnDetailCSCBalanceData ([BMSnID],[Date]");
                            for (int i = 0; i < PClassMCAN.CscNum; i++)
                            {
                                sql_csc_1.Append(",[CSC" + (i + 1).ToString("00") + "]");
                            }
                            sql_csc_1.Append(") Values");


                            //充电机
                            chargeGenerator_1 = new StringBuilder();
                            chargeGenerator_1.Append("insert into ChargeGeneratorData Values");
                        }
                        // Counts ticks that ran with SaveFlag set and is reset to 0 once it passes
                        // 200.
                        PClassMCAN.DataStoreAliveSignal++;
                        if (PClassMCAN.DataStoreAliveSignal > 200)
                        {
                            PClassMCAN.DataStoreAliveSignal = 0;
                        }
                    }
                }
                catch (Exception exp)
                {
                    // Rethrown after the lock is released.
                    throw exp;
                }                
            }
        }

        //创建数据表
        #region

        /// <summary>
        /// 校验空白表中表名
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public bool CheckTable(string tableName)
        {
            // Queries only once per instance: the first call counts rows named tableName in
            // sqlite_master of the blank template database and sets ChectResault. Every later call
            // returns true without querying, whatever name it is given.
            if (!ChectResault)
            {
                DataBaseClass DataBase = new DataBaseClass();
                DataBase.OpenDBConnect(PClassAll.source_Config_Address + PClassAll.DataBase_BlankDetailData);
                StringBuilder FrameSql = new StringBuilder("SELECT count(*) from sqlite_master where name='" + tableName +
                                                           "'");
                DataBase.sql = FrameSql.ToString();
                DataTable dt = DataBase.SelectDB();
                int ret = int.Parse(dt.Rows[0][0].ToString());
                DataBase.CloseDBConnect();
                ChectResault = true;
                if (ret > 0)
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// 创建空白数据文件中表
        /// </summary>
        /// <param name="listModel"></param>
        /// <param name="tableName"></param>
        public void CreateTable(List<CanSigModel> listModel, string tableName)
        {
            // Builds the text of a CREATE TABLE statement with one REAL column per signal, each
            // name in single quotes and separated by commas. Signals A and B give CREATE TABLE T
            // ('A'  REAL,  'B'  REAL);. A connection to the blank template is opened before and
            // closed after.
            DataBaseClass DataBase = new DataBaseClass();
            DataBase.OpenDBConnect(PClassAll.source_Config_Address + PClassAll.DataBase_BlankDetailData);
            StringBuilder FrameSql = new StringBuilder("CREATE TABLE " + tableName + " (");
            for (int i = 0; i < listModel.Count(); i++)
            {
                if (i == listModel.Count() - 1)
                {
                    FrameSql.Append("'" + listModel[i].SignName + "'" + "  REAL");
                }
                else
                {
                    FrameSql.Append("'" + listModel[i].SignName + "'" + "  REAL" + ",  ");
                }
            }
            FrameSql.Append(");");
            DataBase.CloseDBConnect();
        }
        #endregion

        private DataBaseClass DataBase = new DataBaseClass();
        /// <summary>
        /// Settings and data-file helper; each use here creates a new instance and disposes it
        /// afterwards.
        /// </summary>
        private SQLiteHelper sqlDBHelper_DataStore;
        /// <summary>
        /// Path of the settings database, built when an instance is created and set again by
        /// StoreDataInit and isSavePathTrue.
        /// </summary>
        string DBSource_config = PClassAll.source_Config_Address+ PClassAll.DataBase_SysSetupInfo;
        string DBSource = PClassAll.source_Config_Address;
        bool DataClearFlag = false;
        /// <summary>
        /// Insert statements added by insertBMUValue on this and earlier unflushed DataStoreTimer
        /// ticks; emptied on each flush.
        /// </summary>
        public List<string> sqlLogList = new List<string>();
        /// <summary>
        /// Statements handed from DataStoreTimer to DataLogTimer: replaced on each flush, split
        /// into smaller pieces when oversized, and cleared after each write.
        /// </summary>
        List<string> data = new List<string>();
        public UInt32 sqlIndex = 0;
        public Byte sqlBuffIndex = 0;
        /// <summary>
        /// DataLogTimer writes data only while this is true; DataStoreTimer lowers it only while
        /// swapping in a new list.
        /// </summary>
        public bool LogFlag = false;
        public bool BuffFlag = false;

        #region Store
        /// <summary>
        /// Multi-row insert builders with headers from StoreDataInit: sb2_1 gets temperature tuples
        /// and sb3_1 voltage tuples from DataStoreTimer until the next flush.
        /// </summary>
        StringBuilder sb2_1 = new StringBuilder();
        StringBuilder sb3_1 = new StringBuilder();

        StringBuilder sb4_1 = new StringBuilder();

        StringBuilder sb5_1 = new StringBuilder();

        /// <summary>
        /// Balance insert builder, one tuple per SBMU per tick until the next flush.
        /// </summary>
        StringBuilder sql_csc_1 = new StringBuilder();

        /// <summary>
        /// Charge generator insert builder, one tuple per generator per tick until the next flush.
        /// </summary>
        StringBuilder chargeGenerator_1 = new StringBuilder();
        #endregion

        /// <summary>
        /// Set by CheckTable's first query; after that CheckTable returns true without looking.
        /// </summary>
        public bool ChectResault = false;

        #region 记录的数据
        static public List<BranoVio.Model.CanDataModel> ltAlarmMessage = new List<BranoVio.Model.CanDataModel>();
        static public List<BranoVio.Model.CanDataModel> ltAlarmMessageForRecord = new List<BranoVio.Model.CanDataModel>();//报警数据筛选后，符合存储规矩的数据
        static public int recordAlarmTime = 10;
        /// <summary>
        /// Lock taken in ReceiveDataThread around each savebuf call.
        /// </summary>
        static public object ob1 = new object();
        /// <summary>
        /// Starts true, so DataLogTimer writes a trace file on its first tick; it is cleared there
        /// before each savelog call.
        /// </summary>
        static public bool savelogflag = true;
        static public long BufCount = 0;
        /// <summary>
        /// Start time used in savelog's file name and date header.
        /// </summary>
        static public DateTime Datestartime;
        /// <summary>
        /// Two rows of trace lines used alternately. savelog writes row (DataBufIndex - 1) % 2 and
        /// clears it, and an empty string ends a row's data.
        /// </summary>
        static public string[,] CanDataBuf = new string[2, 800000];

        /// <summary>
        /// Recent frame lines with their times. SendDataThread trims it to about 10 minutes, and
        /// saveBeforeAlarmlog and saveAfterAlarmlog write it into alarm logs.
        /// </summary>
        static public List<dataBufStruct> CanDataBufForAlarm = new List<dataBufStruct>();

        /// <summary>
        /// time drives the 10-minute trim in SendDataThread; dataBuf is the text line written to
        /// the .asc file, and empty lines are skipped.
        /// </summary>
        public struct dataBufStruct
        {
            public DateTime time;
            public string dataBuf;
        }

        /// <summary>
        /// Selects the CanDataBuf row for savelog and is part of the trace file name; because it is
        /// unsigned, 0 makes (0 - 1) % 2 wrap to row 1.
        /// </summary>
        static public uint DataBufIndex = 0;
        /// <summary>
        /// Three-letter names for the .asc date header, indexed by month minus 1 and by DayOfWeek
        /// with Sunday at 0.
        /// </summary>
        static public String[] Month = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
        static public String[] Day = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };
        static public List<dataBufForSave> ltDataBuf = new List<dataBufForSave>();

        public struct dataBufForSave
        {
            public uint arbid;
            public byte[] dataarr;
            public byte Canindex;
            public string direction;
        }


        #endregion
    }
}
