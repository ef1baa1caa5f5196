/*
 * Acts as the IEC 104 controlled station: ServerOnDataIn joins each connection's bytes into APDUs,
 * ApduProcess handles I, S and U frames, and AsduProcess answers a general interrogation with
 * every point in LanServer104DataDictionaryA. DataChange pushes a changed value to each started
 * connection. Outgoing I-frames go through SendIFrame, which queues them while the send window K
 * is used up; Acknowledge drains that queue and TransmitIFrame fills in the sequence numbers. The
 * data-in handler, DataChange and the one-second timer all lock iec104StructA, so per-slot state
 * is changed by one of them at a time. Iec104Init must run first, since it creates the server, the
 * timer and the data thread.
 */
using LiamTcpFramework;
using MelvaVo.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;

namespace BranoVio
{
    /// <summary>
    /// IEC 60870-5-104 controlled station (slave) for the EMS. Points are the registers that FreshLanData hands to
    /// iec61850ServerA.SetLan61850DataDictionary: registers up to 16384 are single-point information (M_SP_NA_1,
    /// YX), registers above are measured values as short floats (M_ME_NC_1, YC). The register number is the
    /// information object address.
    /// </summary>
    public static class IEC104ServerA
    {
        #region 字段
        public const byte IEC_104_APCI_LENGTH = 6;         //APCI长度(启动字符,长度,4个控制域)
        public const byte IEC_104_ASDU_HEAD = 6;           //类型标识,可变结构限定词,2字节传送原因,2字节公共地址
        /// <summary>
        /// Both counts keep a frame within the 253 limit of the length byte: 60 points × 4 bytes +
        /// 6 ASDU header + 4 control bytes = 250, and 30 × 8 + 6 + 4 = 250 as well.
        /// </summary>
        public const byte IEC_104_ONCE_YX_COUNT = 60;      //每帧遥信个数 (3字节地址+1字节SIQ)
        public const byte IEC_104_ONCE_YC_COUNT = 30;      //每帧遥测个数 (3字节地址+4字节浮点+1字节QDS)
        /// <summary>
        /// Connection ids share slots modulo this count, so ids 3 and 258 both use slot 3; a new id
        /// in a slot resets that slot in ServerOnDataIn.
        /// </summary>
        public const int IEC_104_MAX_LINK = 255;
        /// <summary>
        /// Compared in milliseconds against LinkValidTime by Iec104TimerCheck.
        /// </summary>
        public const int IEC_104_T1 = 15000;               //发送I帧后等待确认的超时 ms

        //传送原因
        public const byte COT_SPONT = 3;                   //突发
        /// <summary>
        /// A received cause is matched after masking with 0x3F, which drops the test and negative
        /// bits.
        /// </summary>
        public const byte COT_ACT = 6;                     //激活
        public const byte COT_ACTCON = 7;                  //激活确认
        public const byte COT_ACTTERM = 10;                //激活终止
        public const byte COT_INROGEN = 20;                //响应站召唤

        /// <summary>
        /// Key is the register (information object address), value the text form of the value;
        /// DataChange compares texts, and PointAsdu turns them back into numbers, with "" sent as
        /// 0.
        /// </summary>
        public static Dictionary<int, string> LanServer104DataDictionaryA = new Dictionary<int, string>();
        public static Server LanServerClass104;
        public static Thread LAN104DataDisposalThread;
        private static System.Threading.Timer Iec104Timer;

        /// <summary>
        /// One slot per connection, at connection id modulo IEC_104_MAX_LINK. NetRunSign is 1 between STARTDT and
        /// STOPDT, SendMeNumber is V(S), ReceiveHimNumber holds V(R) as it goes into the control field, K counts the
        /// I-frames that may still go out unacknowledged and W the I-frames that may still come in before an S-frame.
        /// </summary>
        private static iec61850ServerA.IEC_61850_Struct[] iec104StructA = new iec61850ServerA.IEC_61850_Struct[IEC_104_MAX_LINK];
        /// <summary>
        /// Holds whole frames whose control bytes are still zero; TransmitIFrame fills them when K
        /// allows.
        /// </summary>
        private static Queue<byte[]>[] iec104SendQueue = new Queue<byte[]>[IEC_104_MAX_LINK];
        #endregion

        #region IEC104方法
        /// <summary>
        /// 初始化104服务端: 数据刷新线程, 监听 LANServerIPAddressA:LANServerIP104
        /// </summary>
        public static void Iec104Init()
        {
            // Every slot starts disconnected and stopped, so the first byte of any connection
            // initialises its slot.
            for (int i = 0; i < iec104StructA.Length; i++)
            {
                iec104StructA[i].LinkState = iec61850ServerA.DISCONNECTED;
                iec104StructA[i].NetRunSign = 0;
            }
            iec61850ServerA.iec61850State = "NULL";

            iec61850ServerA.LANThreadRun = true;
            // Runs iec61850ServerA's data-table loop, which LANThreadRun keeps going.
            LAN104DataDisposalThread = new Thread(iec61850ServerA.iec61850DataTableThread);
            LAN104DataDisposalThread.Priority = ThreadPriority.Normal;
            LAN104DataDisposalThread.IsBackground = true;
            LAN104DataDisposalThread.Start();

            IPAddress IP = IPAddress.Parse(PClassAll.LANServerIPAddressA);
            int port = Convert.ToInt32(PClassAll.LANServerIP104);
            LanServerClass104 = new Server(IP, port, 10);
            LanServerClass104.OnDataIn += new OnDataInHandler(ServerOnDataIn);
            LanServerClass104.Start();
            // First check after one second, then once a second.
            Iec104Timer = new System.Threading.Timer(new TimerCallback(Iec104TimerCheck), null, 1000, 1000);
        }

        /// <summary>
        /// 关闭服务
        /// </summary>
        public static void Iec104Close()
        {
            try
            {
                // The flag is cleared before Abort and Join so the thread's loop can also end by
                // itself; if Iec104Init never ran, the null thread throws here, the error is
                // logged and the later steps are skipped.
                iec61850ServerA.LANThreadRun = false;
                LAN104DataDisposalThread.Abort();
                LAN104DataDisposalThread.Join();
                Iec104Timer.Dispose();
                LanServerClass104.Stop();
                lock (iec104StructA)
                {
                    for (int i = 0; i < iec104StructA.Length; i++)
                    {
                        iec104StructA[i].LinkState = iec61850ServerA.DISCONNECTED;
                        iec104StructA[i].NetRunSign = 0;
                    }
                }
            }
            catch (Exception ee)
            {
                LogHelper.Error(ee.Message + "\r\n" + ee.StackTrace);
            }
        }

        /// <summary>
        /// 数据变化: a value that differs from the stored one is stored and sent spontaneously (cause 3) to every
        /// started connection. A new point is stored by the caller first, so it goes out with the next
        /// interrogation. Count (FreshLanData's 0..4 pass counter) is not needed here.
        /// </summary>
        public static void DataChange(int RegCount, object TempData, int Count)
        {
            try
            {
                // The same lock as the receive handler and the timer, so slot state and sequence
                // numbers are never changed by two of them at once.
                lock (iec104StructA)
                {
                    string value = Convert.ToString(TempData);
                    // An unregistered register makes the indexer throw; the empty catch swallows
                    // it, so that value is neither stored nor sent.
                    if (LanServer104DataDictionaryA[RegCount] == value)
                    {
                        return;
                    }
                    LanServer104DataDictionaryA[RegCount] = value;
                    for (int i = 0; i < iec104StructA.Length; i++)
                    {
                        if (iec104StructA[i].NetRunSign == 1)
                        {
                            List<KeyValuePair<int, string>> point = new List<KeyValuePair<int, string>>();
                            point.Add(new KeyValuePair<int, string>(RegCount, value));
                            // Each started connection gets its own one-point ASDU with originator
                            // 0 and the common address that connection last used in an
                            // interrogation (1,0 until then).
                            SendIFrame(i, PointAsdu(point, RegCount < iec61850ServerA.YC_INTERVAL_ADDR, COT_SPONT, 0, iec104StructA[i].CommonAsduAddress));
                            if (iec61850ServerA.iec61850State == "NULL")
                            {
                                iec61850ServerA.iec61850State = "PersonCall";
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 104数据接收: collects the bytes of each connection into whole APDUs (0x68, length, 4 control bytes, ASDU).
        /// </summary>
        public static void ServerOnDataIn(object sender, DataInEventArgs e)
        {
            lock (iec104StructA)
            {
                int n = e.ConnectionId % IEC_104_MAX_LINK;
                // A slot that is free or held by another id starts over: V(S) and V(R) are 0, K
                // and W full, common address 1,0, and the send queue empty.
                if ((iec104StructA[n].LinkState != iec61850ServerA.CONNECTED) || (iec104StructA[n].NsNewSocketId != e.ConnectionId))
                {
                    iec104StructA[n].NsNewSocketId = e.ConnectionId;
                    iec104StructA[n].LinkState = iec61850ServerA.CONNECTED;
                    iec104StructA[n].NetRunSign = 0;
                    iec104StructA[n].SendMeNumber = 0;
                    iec104StructA[n].ReceiveHimNumber = new byte[2];
                    iec104StructA[n].K = iec61850ServerA.iec61850_MAX_K;
                    iec104StructA[n].W = iec61850ServerA.iec61850_MAX_W;
                    iec104StructA[n].ReceiveBuffer = new byte[iec61850ServerA.IEC_61850_SENDBUFFER];
                    iec104StructA[n].ReceiveLength = 0;
                    iec104StructA[n].CommonAsduAddress = new byte[] { 1, 0 };
                    iec104SendQueue[n] = new Queue<byte[]>();
                }
                foreach (byte b in e.Data)
                {
                    //等待启动字符
                    if ((iec104StructA[n].ReceiveLength == 0) && (b != iec61850ServerA.IEC_61850_HEAD))
                    {
                        continue;
                    }
                    iec104StructA[n].ReceiveBuffer[iec104StructA[n].ReceiveLength++] = b;
                    // A length outside 4..253 throws the partial frame away; the scan then waits
                    // for the next start character.
                    if ((iec104StructA[n].ReceiveLength == 2) && ((b < 4) || (b > 253)))   //长度4..253
                    {
                        iec104StructA[n].ReceiveLength = 0;
                    }
                    else if ((iec104StructA[n].ReceiveLength >= 2) && (iec104StructA[n].ReceiveLength == iec104StructA[n].ReceiveBuffer[1] + 2))
                    {
                        ApduProcess(n);
                        iec104StructA[n].ReceiveLength = 0;
                    }
                }
            }
        }

        private static void ApduProcess(int n)
        {
            byte[] buf = iec104StructA[n].ReceiveBuffer;
            // Bit 0 of the first control byte clear means an I-frame; bits 0..1 equal to 01 mean
            // an S-frame; anything else is a U-frame.
            if ((buf[2] & 0x01) == 0)
            {
                //I帧
                ushort ns = (ushort)((buf[2] >> 1) | (buf[3] << 7));
                Acknowledge(n, (ushort)((buf[4] >> 1) | (buf[5] << 7)));
                // V(R) becomes the peer's N(S) + 1 modulo 32768 and is kept already encoded for
                // the control field of later frames.
                ushort vr = (ushort)((ns + 1) & 0x7FFF);
                iec104StructA[n].ReceiveHimNumber[0] = (byte)(vr << 1);
                iec104StructA[n].ReceiveHimNumber[1] = (byte)(vr >> 7);
                iec104StructA[n].W--;
                // ASDUs are handled only after STARTDT and only when the frame holds at least the
                // 6-byte ASDU header.
                if ((iec104StructA[n].NetRunSign == 1) && (buf[1] >= 4 + IEC_104_ASDU_HEAD))
                {
                    AsduProcess(n, buf, buf[1] - 4);
                }
                // After W I-frames in without an I-frame out, an S-frame acknowledges them.
                if (iec104StructA[n].W == 0)
                {
                    SendSFrame(n);
                }
            }
            else if ((buf[2] & 0x03) == 0x01)
            {
                //S帧
                Acknowledge(n, (ushort)((buf[4] >> 1) | (buf[5] << 7)));
            }
            else
            {
                //U帧: 激活的确认位是激活位左移一位
                byte u = buf[2];
                // Each function bit is answered on its own with its confirmation bit, one position
                // to the left.
                if ((u & iec61850ServerA.IEC_61850_STARTDT) != 0)
                {
                    iec104StructA[n].NetRunSign = 1;
                    SendUFrame(n, iec61850ServerA.IEC_61850_STARTDT << 1);
                }
                if ((u & iec61850ServerA.IEC_61850_STOPDT) != 0)
                {
                    iec104StructA[n].NetRunSign = 0;
                    SendUFrame(n, iec61850ServerA.IEC_61850_STOPDT << 1);
                }
                if ((u & iec61850ServerA.IEC_61850_TESTFR) != 0)
                {
                    SendUFrame(n, iec61850ServerA.IEC_61850_TESTFR << 1);
                }
            }
        }

        /// <summary>
        /// 总召唤: ACT CON, all points (YX then YC, cause 20), ACT TERM. Other commands are only acknowledged.
        /// </summary>
        private static void AsduProcess(int n, byte[] buf, int asduLength)
        {
            // Only a general interrogation with cause activation is answered; any other ASDU gets
            // no reply beyond the sequence acknowledgement.
            if ((buf[6] != (byte)iec61850ServerA.TypeID.C_IC_NA_1) || ((buf[8] & 0x3F) != COT_ACT))
            {
                return;
            }
            // The master's originator address is echoed in the replies, and its common address is
            // kept for later spontaneous frames too.
            byte originator = buf[9];
            iec104StructA[n].CommonAsduAddress = new byte[] { buf[10], buf[11] };

            // The confirmation is the request ASDU with its cause byte set to 7; the termination
            // later reuses it with cause 10.
            byte[] mirror = new byte[asduLength];
            Array.Copy(buf, 6, mirror, 0, asduLength);
            mirror[2] = COT_ACTCON;
            SendIFrame(n, mirror);

            // Points go out in address order, split at YC_INTERVAL_ADDR; e.g. 130 single points
            // fill frames of 60, 60 and 10.
            List<KeyValuePair<int, string>> points = LanServer104DataDictionaryA.OrderBy(p => p.Key).ToList();
            List<KeyValuePair<int, string>> yx = points.Where(p => p.Key < iec61850ServerA.YC_INTERVAL_ADDR).ToList();
            List<KeyValuePair<int, string>> yc = points.Where(p => p.Key >= iec61850ServerA.YC_INTERVAL_ADDR).ToList();
            for (int i = 0; i < yx.Count; i += IEC_104_ONCE_YX_COUNT)
            {
                SendIFrame(n, PointAsdu(yx.Skip(i).Take(IEC_104_ONCE_YX_COUNT).ToList(), true, COT_INROGEN, originator, iec104StructA[n].CommonAsduAddress));
            }
            for (int i = 0; i < yc.Count; i += IEC_104_ONCE_YC_COUNT)
            {
                SendIFrame(n, PointAsdu(yc.Skip(i).Take(IEC_104_ONCE_YC_COUNT).ToList(), false, COT_INROGEN, originator, iec104StructA[n].CommonAsduAddress));
            }

            mirror = (byte[])mirror.Clone();
            mirror[2] = COT_ACTTERM;
            SendIFrame(n, mirror);
            iec61850ServerA.iec61850State = "AllCall";
        }

        /// <summary>
        /// ASDU with one object per point (SQ = 0): M_SP_NA_1 (address, SIQ) or M_ME_NC_1 (address, float, QDS).
        /// </summary>
        private static byte[] PointAsdu(List<KeyValuePair<int, string>> points, bool yx, byte cause, byte originator, byte[] commonAddress)
        {
            // 4 bytes per single point (3 address + SIQ) or 8 per measured value (3 address + 4
            // float + QDS, left 0).
            int size = yx ? 4 : 8;
            byte[] asdu = new byte[IEC_104_ASDU_HEAD + points.Count * size];
            asdu[0] = (byte)(yx ? iec61850ServerA.TypeID.M_SP_NA_1 : iec61850ServerA.TypeID.M_ME_NC_1);
            asdu[1] = (byte)points.Count;
            asdu[2] = cause;
            asdu[3] = originator;
            asdu[4] = commonAddress[0];
            asdu[5] = commonAddress[1];
            int index = IEC_104_ASDU_HEAD;
            foreach (KeyValuePair<int, string> point in points)
            {
                // The address is three bytes, low first: 16385 becomes 0x01, 0x40, 0x00.
                asdu[index] = (byte)point.Key;
                asdu[index + 1] = (byte)(point.Key >> 8);
                asdu[index + 2] = (byte)(point.Key >> 16);
                double value = (point.Value == "") ? 0 : Convert.ToDouble(point.Value);
                if (yx)
                {
                    asdu[index + 3] = (byte)(value == 0 ? 0 : 1);
                }
                else
                {
                    // BitConverter writes in host byte order, which is little-endian on x86 and
                    // x64.
                    Array.Copy(BitConverter.GetBytes((float)value), 0, asdu, index + 3, 4);
                }
                index += size;
            }
            return asdu;
        }

        /// <summary>
        /// N(R) from the master acknowledges every I-frame before it; queued I-frames go out while K allows.
        /// </summary>
        private static void Acknowledge(int n, ushort nr)
        {
            // Unacknowledged count is V(S) − N(R) modulo 32768: V(S) 5 and N(R) 3 leave 2; an N(R)
            // claiming more than are outstanding is ignored.
            int unacknowledged = (iec104StructA[n].SendMeNumber - nr) & 0x7FFF;
            if (unacknowledged > iec61850ServerA.iec61850_MAX_K - iec104StructA[n].K)
            {
                return;
            }
            iec104StructA[n].K = (ushort)(iec61850ServerA.iec61850_MAX_K - unacknowledged);
            // Each valid acknowledgement restarts the t1 time.
            iec104StructA[n].LinkValidTime = (UInt64)(DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond);
            while ((iec104StructA[n].K > 0) && (iec104SendQueue[n].Count > 0))
            {
                TransmitIFrame(n, iec104SendQueue[n].Dequeue());
            }
        }

        private static void SendIFrame(int n, byte[] asdu)
        {
            // Control bytes stay zero until TransmitIFrame fills them.
            byte[] frame = new byte[IEC_104_APCI_LENGTH + asdu.Length];
            frame[0] = iec61850ServerA.IEC_61850_HEAD;
            frame[1] = (byte)(asdu.Length + 4);
            Array.Copy(asdu, 0, frame, IEC_104_APCI_LENGTH, asdu.Length);
            // While anything is queued, new frames join the queue too, so I-frames keep their
            // order.
            if ((iec104StructA[n].K == 0) || (iec104SendQueue[n].Count > 0))
            {
                iec104SendQueue[n].Enqueue(frame);   //k个I帧未确认, 等待确认
                return;
            }
            TransmitIFrame(n, frame);
        }

        private static void TransmitIFrame(int n, byte[] frame)
        {
            // K at its maximum means nothing is outstanding, so t1 starts with this frame.
            if (iec104StructA[n].K == iec61850ServerA.iec61850_MAX_K)
            {
                iec104StructA[n].LinkValidTime = (UInt64)(DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond);
            }
            frame[2] = (byte)(iec104StructA[n].SendMeNumber << 1);
            frame[3] = (byte)(iec104StructA[n].SendMeNumber >> 7);
            frame[4] = iec104StructA[n].ReceiveHimNumber[0];
            frame[5] = iec104StructA[n].ReceiveHimNumber[1];
            iec104StructA[n].SendMeNumber = (ushort)((iec104StructA[n].SendMeNumber + 1) & 0x7FFF);
            iec104StructA[n].K--;
            // An I-frame carries N(R) as well, so it acknowledges everything received and the
            // S-frame count starts again.
            iec104StructA[n].W = iec61850ServerA.iec61850_MAX_W;   //I帧同时确认了收到的I帧
            LanServerClass104.Send(iec104StructA[n].NsNewSocketId, frame, 0, frame.Length);
        }

        private static void SendSFrame(int n)
        {
            // S-frame control field: 0x01, 0x00, then the current N(R).
            byte[] frame = new byte[] { iec61850ServerA.IEC_61850_HEAD, 4, 0x01, 0x00, iec104StructA[n].ReceiveHimNumber[0], iec104StructA[n].ReceiveHimNumber[1] };
            iec104StructA[n].W = iec61850ServerA.iec61850_MAX_W;
            LanServerClass104.Send(iec104StructA[n].NsNewSocketId, frame, 0, frame.Length);
        }

        private static void SendUFrame(int n, int function)
        {
            // U-frame: the function bits with 0x03 in the low bits, other control bytes zero.
            byte[] frame = new byte[] { iec61850ServerA.IEC_61850_HEAD, 4, (byte)(function | 0x03), 0x00, 0x00, 0x00 };
            LanServerClass104.Send(iec104StructA[n].NsNewSocketId, frame, 0, frame.Length);
        }

        /// <summary>
        /// Every second: I-frames received and not yet acknowledged get an S-frame (well within t2); a connection
        /// whose I-frames stay unacknowledged for t1 is given up (its queue dropped, no more I-frames).
        /// </summary>
        private static void Iec104TimerCheck(Object o)
        {
            try
            {
                lock (iec104StructA)
                {
                    for (int n = 0; n < iec104StructA.Length; n++)
                    {
                        if (iec104StructA[n].LinkState != iec61850ServerA.CONNECTED)
                        {
                            continue;
                        }
                        // W below its maximum means I-frames came in that no frame of ours has
                        // acknowledged yet.
                        if (iec104StructA[n].W < iec61850ServerA.iec61850_MAX_W)
                        {
                            SendSFrame(n);
                        }
                        // Some I-frame has stayed unacknowledged for IEC_104_T1 ms; only the slot
                        // is reset, and further bytes from the same connection re-initialise it as
                        // in ServerOnDataIn.
                        if ((iec104StructA[n].K < iec61850ServerA.iec61850_MAX_K) &&
                            ((UInt64)(DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond) - iec104StructA[n].LinkValidTime >= IEC_104_T1))
                        {
                            iec104StructA[n].LinkState = iec61850ServerA.DISCONNECTED;
                            iec104StructA[n].NetRunSign = 0;
                            iec104SendQueue[n].Clear();
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                LogHelper.Error(ee.Message + "\r\n" + ee.StackTrace);
            }
        }
        #endregion
    }
}
