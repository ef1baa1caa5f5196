/*
 * Drives a USB-CAN adapter through the zlgCanDllU native calls. OpenDevice opens the device, and
 * OpenPort then sets the reference value and initialises, starts and clears one channel.
 * Transmit_MSg sends single frames, and Receive_Message reads polled batches. Settings live in
 * m_set and InitConfig: the constructor fills them, and OpenPort rewrites part of them from
 * PublicValue.FormSetting.Baudrate. Received frames are pushed to the subscribers of two events,
 * one of which also gets the channel number. Status and error text is appended to a shared string
 * that ResultMessage hands out and clears, so each message is read once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace BranoVio
{
    class ZLG_CAN_2E_U
    {
        /// <summary>
        /// Success value for every VCI call here; any other return, including 0 and 0xFFFFFFFF,
        /// counts as failure.
        /// </summary>
        private const uint STATUS_OK = 1;
        /// <summary>
        /// Starts as null. The first append in Show_Msg gives just the appended text, since string
        /// concatenation treats null as empty, but ResultMessage returns null if nothing has been
        /// logged yet.
        /// </summary>
        private string ActionResultMessage = null;//操作结果信息
        /***接收消息的回调事件***/
        public delegate int Receive_Msg_Delegate(UInt32 can_id, byte[] msg);
        /// <summary>
        /// Backing delegate for Receive_Cbk, invoked from Receive_Message with the ID and data of
        /// each received frame.
        /// </summary>
        private Receive_Msg_Delegate bc = null;
        public event Receive_Msg_Delegate Receive_Cbk
        {
            // Adds without a lock. It builds the combined delegate from the value just read and
            // stores it only if bc still holds that value; if another thread changed bc meanwhile,
            // CompareExchange returns the newer delegate and the loop retries from it.
            add
            {
                Receive_Msg_Delegate oldHander, newHander, orgHander;
                orgHander = bc;
                do
                {
                    oldHander = orgHander;
                    newHander = (Receive_Msg_Delegate)Delegate.Combine(oldHander, value);
                    orgHander = System.Threading.Interlocked.CompareExchange<Receive_Msg_Delegate>(ref bc, newHander, oldHander);
                } while (orgHander != oldHander);
            }
            // Same retry loop as add, but removing the handler; removing one that was never added
            // leaves the list as it was.
            remove
            {
                Receive_Msg_Delegate oldHander, newHander, orgHander;
                orgHander = bc;
                do
                {
                    oldHander = orgHander;
                    newHander = (Receive_Msg_Delegate)Delegate.Remove(oldHander, value);
                    orgHander = System.Threading.Interlocked.CompareExchange<Receive_Msg_Delegate>(ref bc, newHander, oldHander);
                } while (orgHander != oldHander);
            }
        }

        public delegate int Receive_Msg_Show_Delegate(UInt32 can_id, byte[] msg, byte ch);
        /// <summary>
        /// Backing delegate for Receive_Cbk_Show, which also receives the channel passed to
        /// Receive_Message; its add and remove use the same compare-and-retry loop.
        /// </summary>
        private Receive_Msg_Show_Delegate bd = null;
        public event Receive_Msg_Show_Delegate Receive_Cbk_Show
        {
            add
            {
                Receive_Msg_Show_Delegate oldHander, newHander, orgHander;
                orgHander = bd;
                do
                {
                    oldHander = orgHander;
                    newHander = (Receive_Msg_Show_Delegate)Delegate.Combine(oldHander, value);
                    orgHander = System.Threading.Interlocked.CompareExchange<Receive_Msg_Show_Delegate>(ref bd, newHander, oldHander);
                } while (orgHander != oldHander);
            }
            remove
            {
                Receive_Msg_Show_Delegate oldHander, newHander, orgHander;
                orgHander = bd;
                do
                {
                    oldHander = orgHander;
                    newHander = (Receive_Msg_Show_Delegate)Delegate.Remove(oldHander, value);
                    orgHander = System.Threading.Interlocked.CompareExchange<Receive_Msg_Show_Delegate>(ref bd, newHander, oldHander);
                } while (orgHander != oldHander);
            }
        }

        /// <summary>
        /// 端口打开状态
        /// </summary>
        private bool m_bPortOpen = false;
        /// <summary>
        /// 错误信息
        /// </summary>
        private string MsgListStr = "";

        /// <summary>
        /// VCI相关参数
        /// </summary>
        private VCI_Setting m_set = new VCI_Setting();
        VCI_INIT_CONFIG InitConfig = new VCI_INIT_CONFIG();

        /// <summary>
        /// Device addressing and frame options. OpenPort changes CANIndex, Transmit_MSg reads
        /// SendType and frameformat, and filtertype and Mode are copied into the init
        /// configuration.
        /// </summary>
        public struct VCI_Setting
        {
            public Byte DevType;	//设备类型 进位制   CAN卡时MAX=10，USB转CAN时MAX=21
            public Byte DevIndex;	//设备索引通道号   MAX=10
            public Byte CANIndex;	//通道 => 对应设备输出COM通道   USBCAN为2路输出:1通道，2通道  CAN卡根据卡型显示对应路数
            public Byte SendType;	//标识发送帧ID类型，0标准帧类型，1扩展帧类型
            public Byte frametype;	//发送帧格式，0数据帧格式，1远程帧格式
            public Byte frameformat;	//发送帧类型，0CAN格式，1 CANFD格式
            public Byte filtertype;	//滤波类型，(波特率)，此处为：0-1M;1-800k;2-615k;3-500k;4-250k;5-200k;6-125k;7-100k;8-50k;9-20k;a-10k;b-5k
            public Byte Mode;	//是否激活终端电阻；0，PeliCAN 1，SJA1000NORMAL 2，加入终端电阻
        };
        /// <summary>
        /// Defaults target device type 21, device index 0 and channel 0. The timing bytes set here
        /// are replaced in OpenPort when Baudrate is 0 or 1.
        /// </summary>
        public ZLG_CAN_2E_U()
        {
            m_set.DevType = 21;                 //USB-CAN设置 21
            m_set.DevIndex = 0;                 //设备索引 默认为0
            m_set.CANIndex = 0;                 //输出的CAN通道，默认为CAN1
            m_set.SendType = 0;                 //发送类型默认为正常发送
            m_set.frametype = 0;                //1 报文格式 标准帧 1扩展帧
            m_set.frameformat = 0;              //1 frametype = 0 为数据帧
            m_set.filtertype = 1;
            m_set.Mode = 0;                     // 0 普通发送，1正常

            InitConfig.AccCode = 0;
            // The unchecked cast of -1 sets all 32 mask bits, giving 0xFFFFFFFF.
            InitConfig.AccMask = unchecked((uint)-1);   //自动选择波特率
            InitConfig.Filter = m_set.filtertype;
            InitConfig.Mode = m_set.Mode;

            InitConfig.Timing0 = 0;
            InitConfig.Timing1 = 0x1C;

        }

        /// <summary>
        /// 开启USB-CAN设备
        /// </summary>
        public int OpenDevice()
        {
            // When no device is open yet, any earlier handle on the same type and index is closed
            // first, so the open starts from a closed device. When a device is already open, the
            // open call is repeated without that close.
            if (m_bPortOpen == false)
            {
                zlgCanDllU.VCI_CloseDevice(m_set.DevType, m_set.DevIndex);

                // Open succeeds on STATUS_OK only, like the other calls. A missing adapter returns
                // 0xFFFFFFFF.
                if (zlgCanDllU.VCI_OpenDevice(m_set.DevType, m_set.DevIndex, 0) == STATUS_OK)
                {
                    m_bPortOpen = true;
                    return 1;
                }
                else
                {
                    ErrMsg("Problem Opening Device");
                    return 0;
                };
            }
            else
            {
                if (zlgCanDllU.VCI_OpenDevice(m_set.DevType, m_set.DevIndex, 0) == STATUS_OK)
                {
                    m_bPortOpen = true;
                    return 1;
                }
                else
                {
                    ErrMsg("Problem Opening Device");
                    return 0;
                }
            }

        }

        /// <summary>
        /// 开启CAN通道
        /// </summary>
        /// <param name="CANIndex"></param>
        /// <returns></returns>
        public int OpenPort(int CANIndex)
        {
            // Only 0 and 1 change the channel; any other value keeps the channel chosen by the
            // constructor or an earlier call.
            if (CANIndex == 1)
            {
                m_set.CANIndex = 1;
            }
            if (CANIndex == 0)
            {
                m_set.CANIndex = 0;
            }

            // Baudrate 0 and 1 pick the Timing0 byte; other values keep the earlier timing.
            // Example: Baudrate 1 gives Timing0 0x01, Timing1 0x1C and the table entry at index 3.
            if (BranoVio.PublicValue.FormSetting.Baudrate == 0)
            {
                InitConfig.Timing0 = 0x00;
                InitConfig.Timing1 = 0x1C;      //暂时统一500k
            }
            if (BranoVio.PublicValue.FormSetting.Baudrate == 1)
            {
                InitConfig.Timing0 = 0x01;
                InitConfig.Timing1 = 0x1C;
            }

            // Needs OpenDevice to have succeeded; otherwise the method returns 0 without logging.
            if (m_bPortOpen == true)
            {
                // Uses index 2 of the table by default and index 3 when Baudrate is 1. The local's
                // address is passed to VCI_SetReference, which unsafe code allows for a stack
                // variable without pinning.
                uint Reference = zlgCanDllU.GCanBrTab[2];      //设置波特率

                if (BranoVio.PublicValue.FormSetting.Baudrate == 1)
                {
                    Reference = zlgCanDllU.GCanBrTab[3];       //设置波特率
                }
                unsafe        //出现unsafe需要设置工程属性=》生成=》点击允许不安全代码
                {
                    if (zlgCanDllU.VCI_SetReference(m_set.DevType, m_set.DevIndex, m_set.CANIndex, 0, (byte*)&Reference) != STATUS_OK)
                    {
                        ErrMsg("Problem Opening Device");
                        // A failed reference set closes the whole device before returning 0.
                        zlgCanDllU.VCI_CloseDevice(m_set.DevType, m_set.DevIndex);
                        return 0;
                    }

                    // A fresh config is built from InitConfig and passed by ref, with Filter and
                    // Mode taken from m_set.
                    VCI_INIT_CONFIG InitConfig1 = new VCI_INIT_CONFIG();
                    InitConfig1.AccCode = InitConfig.AccCode;
                    InitConfig1.AccMask = InitConfig.AccMask;
                    InitConfig1.Timing0 = InitConfig.Timing0;
                    InitConfig1.Timing1 = InitConfig.Timing1;
                    InitConfig1.Filter = m_set.filtertype;          //滤波
                    InitConfig1.Mode = m_set.Mode;

                    //初始化 指定CAN
                    if (zlgCanDllU.VCI_InitCAN(m_set.DevType, m_set.DevIndex, m_set.CANIndex, ref InitConfig1) != STATUS_OK)
                    {
                        ErrMsg("Problem inital CAN port!");
                        return 0;
                    }
                    OkMsg("Connet Device OK!");

                    //开启指定CAN端口
                    if (zlgCanDllU.VCI_StartCAN(m_set.DevType, m_set.DevIndex, m_set.CANIndex) != STATUS_OK)
                    {
                        ErrMsg("Problem Start CAN!");
                        return 0;
                    }
                    OkMsg("Start CAN OK!");

                    // Runs only after init and start succeed. A failed clear is logged, but the
                    // method still returns 1.
                    if (zlgCanDllU.VCI_ClearBuffer(m_set.DevType, m_set.DevIndex, m_set.CANIndex) != STATUS_OK)
                    {
                        ErrMsg("Error Clear CAN Buff!");
                    }

                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// 关闭USB-CAN端口
        /// </summary>
        /// <returns>端口关闭成功返回true</returns>
        public bool ClosePort()
        {
            //关闭USB-CAN端口
            if (zlgCanDllU.VCI_CloseDevice(m_set.DevType, m_set.DevIndex) == STATUS_OK)
            {
                // The close targets the device for this type and index, not a single channel. The
                // open flag is cleared only when the close reports success; a failure returns
                // false without a message.
                m_bPortOpen = false;
                OkMsg("Port Closed OK!");
                return true;
            }
            return false;
        }

        /// <summary>  
        /// 发送  
        /// </summary>  
        public int Transmit_Msg(udscan_frame txframe)
        {
            // Passes the frame's ID, data, length and channel straight on; the channel comes from
            // the frame, not from m_set.
            return Transmit_MSg(txframe.can_id, txframe.data, txframe.can_dlc, txframe.can_ch);
        }

        /// <summary>
        /// 发送报文函数
        /// </summary>
        /// <param name="arbid">帧ID</param>
        /// <param name="data">帧数据，对于发送的CAN帧是数据帧或远程帧，则只包含要发送的数据；如果发送的CAN帧是错误帧，则只包含第1、2个字节帧类型、错误原因</param>
        /// <param name="iCount">发送数据的长度，仅对数据帧和远程帧有效，可设置为0至8之间的值，而对错误帧则无效</param>
        /// <returns>
        /// 返回1 成功
        /// 返回0 失败
        /// </returns>
        public unsafe int Transmit_MSg(UInt32 arbid, byte[] data, byte iCount, byte CanIndex)
        {
            VCI_CAN_OBJ sendmsg = new VCI_CAN_OBJ();
            if (IsPortOpen == true)
            {
                sendmsg.ID = arbid;
                // Lengths above 8 are clamped to 8, and data must hold at least that many bytes.
                if (iCount > 8)
                {
                    iCount = 8;
                }
                sendmsg.DataLen = iCount;
                sendmsg.ExternFlag = 0;
                byte form = m_set.frameformat;
                // Uses extended format when bit 31 is set or the ID exceeds the 11-bit maximum
                // 0x7FF. Example: 0x7E0 stays standard and 0x18DA10F1 goes out extended; the ID
                // itself is written unchanged.
                if ((((arbid & 0x80000000) != 0)) | (arbid > 0x7FF))
                {
                    sendmsg.ExternFlag = 1;
                }
                // The remote flag comes from m_set.frameformat, which the constructor sets to 0.
                sendmsg.RemoteFlag = form;
                sendmsg.SendType = m_set.SendType;
                for (int i = 0; i < iCount; i++)
                {
                    sendmsg.Data[i] = data[i];
                }
                // Sends exactly one frame, on the CanIndex argument.
                if (zlgCanDllU.VCI_Transmit(m_set.DevType, m_set.DevIndex, CanIndex, ref sendmsg, 1) != STATUS_OK)
                {
                    ErrMsg("Trasmit Fail!");
                    return 0;
                }
                return 1;
            }
            else
            {
                // With the device closed, nothing is sent and 0 is returned after logging.
                ErrMsg("Port No Open!");
            }
            return 0;
        }


        /// <summary>
        /// 接收处理函数
        /// </summary>
        /// <param name="mcount">消息长度</param>
        /// <returns>接收到的数据</returns>
        public unsafe can_frame[] Receive_Message(ref uint mcount, byte CanIndex)
        {
            uint res;              //接收状态
            uint len = 5000;
            // rbuf holds 5001 entries, but only the first mcount are filled; the rest keep default
            // values with null Data.
            can_frame[] rbuf = new can_frame[5001];            //接收消息缓存区
            VCI_ERR_INFO errInfo = new VCI_ERR_INFO();      //错误信息

            // The pending count is read for m_set.CANIndex, the channel last set by OpenPort,
            // while VCI_Receive below reads from the CanIndex argument. Counts above 5000 are
            // capped to fit rbuf, and a count of 0 still requests up to 5000 frames.
            len = zlgCanDllU.VCI_GetReceiveNum(m_set.DevType, m_set.DevIndex, (byte)m_set.CANIndex);
            if (len > 5000)
            {
                len = 5000;
            }
            if (len == 0)
            {
                len = 5000;
            }
            // Unmanaged buffer sized for len native frames. It is freed after copying, so callers
            // only get managed copies.
            IntPtr rubuffer = Marshal.AllocHGlobal((int)(Marshal.SizeOf(typeof(VCI_CAN_OBJ)) * len));

            res = zlgCanDllU.VCI_Receive(m_set.DevType, m_set.DevIndex, CanIndex, rubuffer, len, 30);

            // mcount gets the raw result, so on failure the caller can see 0xFFFFFFFF, not only 0.
            mcount = res;
            // res is unsigned, so res <= 0 means exactly 0. The error info read here is not
            // returned to the caller.
            if ((res <= 0) || (res == 0xFFFFFFFF))
            {
                //读错误信息
                zlgCanDllU.VCI_ReadErrInfo(m_set.DevType, m_set.DevIndex, CanIndex, ref errInfo);
            }
            else
            {
                for (uint i = 0; i < res; ++i)
                {
                    // Frame i sits i times the struct size past the buffer start, and
                    // PtrToStructure copies it into a managed struct.
                    VCI_CAN_OBJ sobj = (VCI_CAN_OBJ)Marshal.PtrToStructure((IntPtr)((long)rubuffer + i * Marshal.SizeOf(typeof(VCI_CAN_OBJ))), typeof(VCI_CAN_OBJ));
                    // Data is 8 bytes long; only the first can_dlc bytes are copied, and the rest
                    // stay zero.
                    rbuf[i].Data = new byte[8];
                    rbuf[i].ID = sobj.ID;
                    rbuf[i].TimeStamp = sobj.TimeStamp;
                    rbuf[i].can_dlc = sobj.DataLen;
                    for (int j = 0; j < rbuf[i].can_dlc; j++)
                        rbuf[i].Data[j] = sobj.Data[j];
                    // The same Data array goes to both handlers and stays in rbuf, so a handler
                    // that changes it changes the returned frame.
                    bd?.Invoke(rbuf[i].ID, rbuf[i].Data, CanIndex);
                    if (bc != null)
                    {
                        // Before each frame reaches Receive_Cbk, this waits up to 200 ms for
                        // ISOTP_Class.manual to be signalled. The frame is delivered after either
                        // the signal or the timeout, so a batch can slow by up to 200 ms per
                        // frame.
                        ISOTP_Class.manual.WaitOne(200);
                        bc?.Invoke(rbuf[i].ID, rbuf[i].Data);
                    }
                }
            }
            Marshal.FreeHGlobal(rubuffer);
            return rbuf;
        }

        /// <summary>
        /// ZLGCAN驱动消息
        /// </summary>
        /// <returns></returns>
        public string ReceiveMsgStr
        {
            get
            {
                // Returns the text gathered in MsgListStr and empties it, so the next read only
                // sees newer text.
                string osttr = MsgListStr;
                MsgListStr = "";
                return osttr;
            }
        }


        private void ErrMsg(string msg)
        {
            Show_Msg("", "[ZLG CAN]" + msg);
        }

        private void OkMsg(string msg)
        {
            Show_Msg("[ZLG CAN]" + msg, "");
        }

        private void Show_Msg(string okstr, string errstr)
        {
            // An empty errstr marks success. Example: ErrMsg("Trasmit Fail!") appends "Err: [ZLG
            // CAN]Trasmit Fail!" and a CRLF, while OkMsg gives an "OK : " prefix instead.
            ActionResultMessage += (errstr == "" ? "OK : " + okstr : "Err: " + errstr) +
                "\r\n";
        }

        public string ResultMessage
        {
            get
            {
                // Hands out the accumulated log and resets it, so each line is returned once.
                string str = ActionResultMessage;
                ActionResultMessage = "";
                return str;
            }
        }


        /// <summary>
        /// 检测CAN分析仪通道打开状态
        /// </summary>
        public bool IsPortOpen
        {
            get
            {
                // Becomes true once OpenDevice succeeds, before any channel is started, and
                // becomes false again only after a successful ClosePort.
                return m_bPortOpen;
            }
        }
    }
}
