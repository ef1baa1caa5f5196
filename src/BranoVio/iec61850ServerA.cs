/*
 * Feeds battery-system values to an IEC 61850 server in a native library. A background thread
 * started by iec61850Init runs FreshLanData each second, which walks the SBMU and MBMU point
 * lists, derives register addresses and passes each value to SetLan61850DataDictionary, where
 * PClassAll.lanType picks Modbus TCP, IEC 104 or, for IEC61850, DataChange. DataChange compares
 * against LanServer61850DataDictionaryA and pushes changes through Update61850Data: status
 * addresses up to 16384 and other measurements on any change, cell voltages and temperatures only
 * past a threshold. YKCallback, shaped as the native callback, turns one command address into a
 * CAN frame, and iec61850Close stops the thread before closing the library.
 */
using LiamTcpFramework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace BranoVio
{
    /// <summary>
    /// Every member is static, so the process carries a single copy of this server's state, shared
    /// by the worker thread and by whatever code calls the public methods.
    /// </summary>
    public static class iec61850ServerA
    {
        #region 类型
        /// <summary>
        ///104通讯规约中定义的各类型标识
        /// </summary>
        public enum TypeID
        {
            M_SP_NA_1 = 1,  //单点信息
            M_DP_NA_1 = 3,  //双点信息
            M_ST_NA_1 = 5,  //带变位检索的步位置信息
            M_BO_NA_1 = 7,  //带变位检索的32比特串
            M_ME_NA_1 = 9,  //测量值，归一化值
            M_ME_NB_1 = 11, //测试值，标度化值
            M_ME_NC_1 = 13, //测量值，短浮点数
            M_IT_NA_1 = 15, //累计量
            M_ME_ND_1 = 21, //测量值，不带品质描述的归一化值
            M_SP_TB_1 = 30, //带CP56TIME2A时标的单点信息
            M_DP_TB_1 = 31, //带CP56TIME2A时标的双点信息
            M_ST_TB_1 = 32, //带CP56TIME2A时标的位置步信息
            M_BO_TB_1 = 33, //带CP56TIME2A时标的带32比特串
            M_ME_TD_1 = 34, //带CP56TIME2A时标的测量值，标度化值
            M_ME_TE_1 = 35, //带CP56TIME2A时标的测量值，短浮点数
            M_ME_TF_1 = 36, //带CP56TIME2A时标的测量值，短浮点数
            M_IT_TB_1 = 37, //带CP56TIME2A时标的累计电度量
            M_EP_TD_1 = 38, //带CP56TIME2A时标的继电器保护设备事件
            M_EP_TE_1 = 39, //带CP56TIME2A时标的继电器保护设备出动信息
            M_EP_TF_1 = 40, //带CP56TIME2A时标的继电器保护设备成组启动事件
            C_SC_NA_1 = 45, //单命令
            C_DC_NA_1 = 46, //双命令
            C_RC_NA_1 = 47, //调节步命令
            C_SE_NA_1 = 48, //设定命令值，归一化值
            C_SE_NB_1 = 49, //设定命令，标度化值
            C_SE_NC_1 = 50, //设定命令，短浮点值
            C_BO_NA_1 = 51, //32比特串
            C_SC_TA_1 = 58, //带CP56TIME2A时标的单命令
            C_DC_TA_1 = 59, //带CP56TIME2A时标的双命令
            C_RC_TA_1 = 60, //带CP56TIME2A时标的调节步命令
            C_SE_TA_1 = 61, //带CP56TIME2A时标的设定命令值，归一化值	
            C_SE_TB_1 = 62, //带CP56TIME2A时标的设定命令值，标度化值	
            C_SE_TC_1 = 63, //带CP56TIME2A时标的设定命令值，短浮点数	
            C_BO_TA_1 = 64, //带CP56TIME2A时标的32比特串
            M_E1_NA_1 = 0x46,

            C_IC_NA_1 = 100, //总召唤命令	
            C_CI_NA_1 = 101, //电能量召唤命令	
            C_RD_NA_1 = 102, //读命令
            C_CS_NA_1 = 103, //时钟同步命令
            C_RP_NA_1 = 104, //复位进程命令
            C_TS_TA_1 = 105, //带长时标的测试命令
            P_ME_NA_1 = 110, //装载参数命令，归一化值
            P_ME_NB_1 = 111, //装载参数命令，标度化值
            P_ME_NC_1 = 112, //装载参数命令，短浮点数
            P_AC_NA_1 = 113, //参数激活
            F_FR_NA_1 = 120, //文件已准备好
            F_SR_NA_1 = 121, //节已就绪
            F_SC_NA_1 = 122, //召唤目录,选择文件，召唤文件，召唤节
            F_LS_NA_1 = 123, //最后的节，最后的段
            F_AF_NA_1 = 124, //确认文件，确认节
            F_SG_NA_1 = 125, //段
            F_DR_TA_1 = 126, //目录
            F_SC_NB_1 = 127, //QueryLog-请求存档文件
        }
        #endregion
        #region 结构体
        /// <summary>
        /// Per-connection protocol state kept in the 255 slots of iec61850StructA. Because it is a
        /// struct, fields must be changed through the array element (iec61850StructA[i].Field = …);
        /// copying an element into a local and editing the copy leaves the array untouched, while
        /// the array fields inside it remain shared references.
        /// </summary>
        public struct IEC_61850_Struct
        {
            public Int32 NsNewSocketId;

            /// <summary>
            /// Starts at DISCONNECTED (32) after iec61850Init; CONNECTED is 2.
            /// </summary>
            public byte LinkState;
            public UInt64 LinkValidTime;

            public byte Card;

            public UInt16 Port;

            /// <summary>
            /// Allocated with IEC_61850_RECEIVEBUFFER (128) bytes, and Recvive scans all of them.
            /// </summary>
            public byte[] ReceiveBuffer;
            /// <summary>
            /// Allocated with IEC_61850_SENDBUFFER (256) bytes.
            /// </summary>
            public byte[] SendBuffer;
            public UInt16 SendLength;
            public UInt16 ReceiveLength;
            public UInt16 ReceiveIndex;
            public UInt16 ReceiveIndexLength;
            public byte ApciCode;

            public byte[] TransmitReason;
            public byte[] CommonAsduAddress;
            public byte[] InformationObject;

            public byte FormatType;
            public byte UCommand;
            public byte[] ReceiveHimNumber;
            public UInt16 SendMeNumber;
            public UInt16 ApduLength;

            public byte AsduType;
            public byte AsduQualifier;
            public byte Qcc;
            public byte FreezeSign;
            public byte PulseGroup;

            /// <summary>
            /// Allocated as seven bytes, the size of a CP56Time2a time tag named throughout TypeID.
            /// </summary>
            public byte[] TimeSave;

            public byte Table;

            public UInt16 HasSendNumber;
            public UInt16 NeedSendNumber;
            public UInt16 LeftSendNumber;
            /// <summary>
            /// Seeded from iec61850_MAX_K and iec61850_MAX_W.
            /// </summary>
            public UInt16 K;
            public UInt16 W;

            public UInt16 ReceiveYkId;
            public byte YkCellAction;
            public UInt16 YkCellNumber;
            public UInt16 YkKgNumber;
            public byte YkNowState;
            public UInt16 MediaNumber;
            public byte YkError;
            public byte YkYtType;
            public byte YkStartSign;

            public UInt64 YkStartTime;
            public UInt16 SystemState;
            public byte[] DataBuff;

            public byte SetTimeFlag;
            

            /// <summary>
            /// Jagged array: iec61850Init creates IEC_61850_MAX_GROUP (200) rows of 256 bytes each,
            /// and GroupSendLength gets the same 200 entries.
            /// </summary>
            public byte[][] GroupSendBuffer;

            public UInt16[] GroupSendLength;

            public UInt16[] YcLastValue;

            public byte[] YcNap;

            public byte YcChangeCycle;

            public UInt16 YcLibIndex;

            public UInt16 YcChangeCount;

            public byte CosSign;

            public byte NetRunSign;

            public byte SetNetSign;

            public byte TableNo;

            public UInt16 XYcNum;

            public UInt16 XYcCycleNum;
        };
        public enum NetSign : byte {OFF = 0,ON = 1};

        #endregion
        #region 字段

        /// <summary>
        /// Sizes iec61850Init uses for every slot's receive and send buffers.
        /// </summary>
        public const int IEC_61850_RECEIVEBUFFER = 128;
        public const int IEC_61850_SENDBUFFER = 256;
        public const int IEC_61850_MAX_GROUP = 200;
        public const int IEC_61850_MAX_YC = 200;
        /// <summary>
        /// LinkState values; every slot starts as DISCONNECTED.
        /// </summary>
        public const byte CONNECTED = 2;
        public const byte DISCONNECTED = 32;

        /// <summary>
        /// Field widths in bytes of the cause of transmission, common ASDU address and information
        /// object address; iec61850Init sizes TransmitReason, CommonAsduAddress and
        /// InformationObject to the same 2, 2 and 3 bytes.
        /// </summary>
        public const byte IEC_61850_REASONBYTE = 2;
        public const byte IEC_61850_ASDUADDRESSBYTE = 2;
        public const byte IEC_61850_INFORMATIONBYTE = 3;
        public const byte IEC_61850_TOTAL_YX_TIMES = 8;
        public const byte IEC_61850_1_YC_TIMES = 1;
        public const byte IEC_61850_7_YC_TIMES = 1;
        public const byte IEC_61850_6_YC_TIMES = 7;
        public const byte IEC_61850_2_YC_TIMES = 2;
        public const int IEC_61850_ONCE_YC_SYSTEM = 22;
        public const int IEC_61850_ONCE_YC_CU_1 = 13;
        public const int IEC_61850_ONCE_YC_CU_2 = 34;
        public const int IEC_61850_ONCE_YC_CU_3 = 34;
        public const int YX_INTERVAL_ADDR = 256;
        /// <summary>
        /// First measurement address: DataChange treats addresses up to 16384 as status points and
        /// anything from 16385 up as measurements. The derived constants below resolve to 16433,
        /// 16465 and 16865.
        /// </summary>
        public const int YC_INTERVAL_ADDR = 16385;
        public const int YC_INTERVAL_ADDR_CU_Z = (16385 + 48);
        public const int YC_INTERVAL_ADDR_CU_U = (16385 + 80);
        public const int YC_INTERVAL_ADDR_CU_T = (16385 + 480);
        public const int YC_INTERVAL_ADDR_CU_JG = 544;
        public const int number1 = 0;

        public const byte iec61850_GROUP_BEGIN = 0x15;
        public const byte iec61850_GROUP_END = 0x24;
        public const byte IEC_61850_GROUP_BYTE = 15;

        /// <summary>
        /// Activation bits of the first control octet in a U-format frame, for STARTDT, STOPDT and
        /// TESTFR.
        /// </summary>
        public const byte IEC_61850_STARTDT = 0x04;
        public const byte IEC_61850_STOPDT = 0x10;
        public const byte IEC_61850_TESTFR = 0x40;

        public const byte IEC_61850_TIME_POSITION = 15;
        /// <summary>
        /// Six bytes is the APCI: start byte 0x68, the length byte and four control octets.
        /// </summary>
        public const byte IEC_61850_MIN_LENGTH = 6;
        public const byte IEC_61850_HEAD = 0x68;

        /*在帧的结尾使用boolean数组存储则使用起始位置定义*/
        public const byte STARTREASON = 8;
        /// <summary>
        /// Offsets follow from the six-byte APCI plus the type identifier and variable structure
        /// qualifier bytes: 6 + 1 + 1 = 8 for STARTREASON, 8 + 2 = 10 for the common address, 10 +
        /// 2 = 12 for the object address, 12 + 3 = 15 for the first element.
        /// </summary>
        public const byte STARTASDUADDRESS = 10;
        public const byte STARTINFORMATION = 12;
        public const byte STARTQUALIFIER = 15;

        public const byte iec61850_PERMIT_TIME = 30;  /*30*/
        public const byte iec61850_USE_CYCLE = 5;
        /// <summary>
        /// 12 and 8 are the usual IEC 104 defaults for the window sizes k and w; they seed each
        /// slot's K and W.
        /// </summary>
        public const byte iec61850_MAX_K = 12;
        public const byte iec61850_MAX_W = 8;

        public const byte iec61850_MAX_GROUP = 30;
        public const int iec61850_MAX_YC = 512;

        public const byte iec61850_CHANGE_YC_CYCLE = 16;
        /// <summary>
        /// Evaluates to 16 * 2 = 32; as a byte constant the product has to fit 0–255.
        /// </summary>
        public const byte iec61850_ONCE_YC_COUNT = iec61850_CHANGE_YC_CYCLE * 2;

        /// <summary>
        /// iec61850Close acts only when this flag is set; FreshLanData gates its work on
        /// LanClass.LANServerYesNo, a separate flag.
        /// </summary>
        public static bool LANServerYesNo;
        /// <summary>
        /// Loop condition of iec61850DataTableThread; iec61850Init sets it true and iec61850Close
        /// sets it false.
        /// </summary>
        public static bool LANThreadRun;
        public static Thread LANiec61850DataDisposalThread;
        public static Thread LANiec61850DataSendThread;
        /// <summary>
        /// Assigned at the end of iec61850Init; the three send methods skip the native update while
        /// it is still null.
        /// </summary>
        public static Server LanServerClassA;
        /// <summary>
        /// Set to 0xfe by iec61850Init; the counter FreshLanData advances each pass is
        /// LanClass.LanAliveSignal, not this field.
        /// </summary>
        public static byte LanAliveSignal;
        public static DataInEventArgs LanServerDataInEventArgs;
        public static string LanServeState;
        public static bool iec61850SendU;
        public static bool iec61850SendI;
        public static bool iec61850SendS;
        /// <summary>
        /// TcpI1 is the reference time Recvive measures SReceiveTime against.
        /// </summary>
        public static DateTime TcpU;
        public static DateTime TcpI1;
        public static DateTime TcpS;
        public static byte iec61850Number;
        public static int eDataNumber;
        public static int eDataLength;
        public static byte[,] ReceiveBuffer;
        public static byte[] ReciverLength;
        public static int ReciverSnumber;
        /// <summary>
        /// Whenever a send method finds it equal to "NULL" it moves it to "PersonCall".
        /// </summary>
        public static string iec61850State;
        /// <summary>
        /// Incremented on every iec61850SendChangeYc call, while date1 records the time of the
        /// latest such call.
        /// </summary>
        private static int sendFrameCount;
        private static bool aLlCallFlag;
        /// <summary>
        /// Holds a delegate meant for native code; a delegate passed to Init61850Dll3 must stay
        /// referenced like this for as long as the library may call it, or the garbage collector
        /// can reclaim it.
        /// </summary>
        public static DllcallBack dcBack;
        private static DateTime date1;

        public static byte IEC_61850_ONCE_YX_BYTES = 14;
        public static ushort[] iec61850Nap = new ushort[] { 120, 15, 20, 25, 30 };
        /// <summary>
        /// 255 connection slots, filled by iec61850Init; NowID picks the one Recvive reads.
        /// </summary>
        public static IEC_61850_Struct[] iec61850StructA = new IEC_61850_Struct[255];
        /// <summary>
        /// Last value per address, as a string, that DataChange compares new values against;
        /// SetLan61850DataDictionary seeds missing addresses with "0", and the send methods
        /// overwrite entries when a value is pushed.
        /// </summary>
        public static Dictionary<int, string> LanServer61850DataDictionaryA = new Dictionary<int, string>();
        /// <summary>
        /// Written only by iec61850SendChangeYX, keyed by status-point address.
        /// </summary>
        public static Dictionary<int, string> LanServer61850DataBaseDictionaryA = new Dictionary<int, string>();
        public static int ConnectionIDCount = 0;//有效连接数量
        public static int NowID;
        public static int TotalID;
        /// <summary>
        /// Replaced with an empty dictionary on every iec61850Init.
        /// </summary>
        private static Dictionary<string, int> Rankings = new Dictionary<string, int>();
        public static byte[] ReceiveLength = new byte[1000];

        /// <summary>
        /// Cycles 0 to 4 at the end of every FreshLanData pass and is forwarded as the Count
        /// argument to the IEC104 and IEC61850 change handlers.
        /// </summary>
        private static int _count = 0;
        /// <summary>
        /// Default start addresses of the cell voltage, cell temperature and balancing blocks,
        /// replaced each pass by SBMU 0's configured addresses when those entries exist. With the
        /// defaults, voltages span 416 addresses (16480–16895) and temperatures 64 (16896–16959),
        /// the same widths as the windows DataChange tests.
        /// </summary>
        private static ushort volStartNum = 16480;
        private static ushort tempStartNum = 16896;
        private static ushort balStartNum = 16960;

        /// <summary>
        /// These backups persist across passes, so the MBMS section sends each derived value only
        /// when it differs from the one it last sent.
        /// </summary>
        private static int totalFaultBackUp = 0;        // 电池组当前总故障
        private static int totalWarnBackUp = 0;         // 电池组当前总告警
        private static int notAllowDC = 0;              // 禁止放电
        private static int notAllowCC = 0;              // 禁止充电

        private static int CCstatue = 0;                // 电池组充放电状态
        private static double allowCCEnergy = 0.0;      // 可充电量
        private static double allowDCEnergy = 0.0;      // 可放电量
        private static float allowDCPower = 0;          // 允许最大放电功率
        private static float allowCCPower = 0;          // 允许最大充电功率

        #endregion
        #region DLLimport
        /// <summary>
        /// Windows API that reports whether the local system has an internet connection.
        /// </summary>
        [DllImport("wininet.dll")]
        public extern static bool InternetGetConnectedState(out int connetionDescription, int reservedValue);

        /// <summary>
        /// Entry points of the native IEC 61850 library, all cdecl; string arguments are marshaled
        /// with the default ANSI character set.
        /// </summary>
        [DllImport("simone.dll", CallingConvention = CallingConvention.Cdecl)]
        public extern static void Init61850Dll();

        [DllImport("simone.dll", CallingConvention = CallingConvention.Cdecl)]
        public extern static void Init61850Dll2(string ipstr1, string ipstr2);

        [DllImport("simone.dll", CallingConvention = CallingConvention.Cdecl)]
        public extern static void Init61850Dll3(string ipstr1, string ipstr2, DllcallBack pFunc);

        /// <summary>
        /// Pushes one value for a register address into the native server; in this class the three
        /// send methods are its callers.
        /// </summary>
        [DllImport("simone.dll", CallingConvention = CallingConvention.Cdecl)]
        public extern static void Update61850Data(int RegCount, double val);

        [DllImport("simone.dll", CallingConvention = CallingConvention.Cdecl)]
        public extern static void Exit61850Dll();

        /// <summary>
        /// Cdecl function pointer the native side calls with an address and a value; YKCallback has
        /// this signature.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int DllcallBack(int addr, int val);
        #endregion
        #region IEC61850方法
        /// <summary>
        /// 初始化61850服务端
        /// </summary>
        public static void iec61850Init()
        {
            // Resets slot bookkeeping, allocates every slot, then starts the worker thread before
            // the TCP server object exists, so during that window the send methods see
            // LanServerClassA as null. The worker waits three seconds before its first pass.
            TotalID = 0;
            NowID = 0;
            // Each of the 255 slots gets its own buffers; GroupSendBuffer rows are allocated one
            // by one because a jagged array's rows start out null.
            for (int i = 0; i < iec61850StructA.Length; i++)
            {
                iec61850StructA[i].SendBuffer = new byte[IEC_61850_SENDBUFFER];
                iec61850StructA[i].ReceiveBuffer = new byte[IEC_61850_RECEIVEBUFFER];
                iec61850StructA[i].GroupSendBuffer = new byte[IEC_61850_MAX_GROUP][];
                iec61850StructA[i].ReceiveHimNumber = new byte[2];
                iec61850StructA[i].TransmitReason = new byte[2];
                iec61850StructA[i].CommonAsduAddress = new byte[2];
                iec61850StructA[i].InformationObject = new byte[3];
                iec61850StructA[i].GroupSendLength = new ushort[IEC_61850_MAX_GROUP];
                iec61850StructA[i].TimeSave = new byte[7];
                for (int j = 0; j < IEC_61850_MAX_GROUP; j++)
                {
                    //使用二维数组传递多维数组，每一维数组被初始化为指定大小
                    iec61850StructA[i].GroupSendBuffer[j] = new byte[IEC_61850_SENDBUFFER];
                }
                iec61850StructA[i].K = iec61850_MAX_K;
                iec61850StructA[i].W = iec61850_MAX_W;
                iec61850StructA[i].LinkState = DISCONNECTED;
                iec61850StructA[i].ReceiveIndex = 0;
                iec61850StructA[i].ReceiveIndexLength = 0;
                iec61850StructA[i].SendMeNumber = 0;
                iec61850StructA[i].HasSendNumber = 0;
                iec61850StructA[i].NeedSendNumber = 0;
                iec61850StructA[i].LeftSendNumber = 0;

                iec61850StructA[i].Table = 0;
                iec61850StructA[i].NetRunSign = 0;
                iec61850StructA[i].SetNetSign = 0;
            }

            // Must be true before Start, or the worker's loop would exit at once.
            LANThreadRun = true;
            LANiec61850DataDisposalThread = new Thread(iec61850DataTableThread);
            LANiec61850DataDisposalThread.Priority = ThreadPriority.Normal;
            // As a background thread it does not keep the process alive at exit.
            LANiec61850DataDisposalThread.IsBackground = true;
            LANiec61850DataDisposalThread.Start();
            Rankings = new Dictionary<string, int>();
            IPAddress IP = IPAddress.Parse(PClassAll.LANServerIPAddressA);
            // Only ports 0–32767 fit Convert.ToInt16; a larger configured port throws
            // OverflowException here, and a malformed address makes IPAddress.Parse throw
            // FormatException on the line before.
            short port = Convert.ToInt16(PClassAll.LANServerIP61850);
            LanServerClassA = new Server(IP, port, 10);
            LanAliveSignal = 0xfe;
        }
        /// <summary>
        /// Matches DllcallBack, so it can be handed to Init61850Dll3. It builds one extended CAN
        /// frame with eight data bytes, transmits it only for address 8194, and returns addr + val
        /// for every address, e.g. 8194 and 1 give 8195.
        /// </summary>
        public static int YKCallback(int addr, int val)
        {
            var frame = new CANBus.Can_Frame.FrameInfo[1];
            frame[0].Init();
            frame[0].ExternFlag = (byte)1;//扩展帧  
            frame[0].SendType = (byte)0;//发送类型(0:正常发送;1:单次发送;2:自发自收_正常发送;3:自发自收_单次发送)
            frame[0].DataLen = (byte)8; //数据长度8
            frame[0].ID = (UInt32)(0x0011AAEE);
            switch (addr)
            {
                // Addresses 8193 and 8195 send nothing, and neither does any address not listed.
                case 8193://带储能启动,若不带储能则停机
                    {
                        break;
                    }
                case 8194://停机
                    // val is shifted two bits left and ORed into data byte 3 after truncation to a
                    // byte: val 1 sets 0x04, val 3 sets 0x0C, and val 64 shifts to 256, which the
                    // cast reduces to 0 under the default unchecked context.
                    frame[0].Data[3] |= (byte)(val << 2);
                    // Num is not examined afterwards.
                    Int32 Num = CANBus.CanApi.Transmit_Message(frame, 0, 1); //发送帧信息
                    break;
                case 8195://待机，停机且不带储能
                    {
                        break;
                    }
            }

            return addr + val;
        }
        /// <summary>
        /// 关闭服务
        /// </summary>
        public static void iec61850Close()
        {
            // Does nothing unless LANServerYesNo is set. The worker is stopped before
            // Exit61850Dll, so no FreshLanData pass calls into the native library while it shuts
            // down.
            try
            {
                if (LANServerYesNo)
                {
                    LANThreadRun = false;
                    // Abort ends the worker even in mid-sleep, and Join waits until it has
                    // finished. Any exception on this path, including a null thread when
                    // iec61850Init never ran, lands in the catch and shows the message box instead
                    // of propagating.
                    LANiec61850DataDisposalThread.Abort();
                    LANiec61850DataDisposalThread.Join();
                    Thread.Sleep(100);
                    Exit61850Dll();
                    Thread.Sleep(2000);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("关闭与主站的A网连接。");
            }
        }
        /// <summary>
        /// 实时发送变化遥信数据
        /// </summary>
        /// <param name="RegCount">遥信地址</param>
        /// <param name="TempData">遥信值</param>
        public static void iec61850SendChangeYXTime(int RegCount, object TempData)
        {
            // Second half of a status-point send: DataChange calls it right after
            // iec61850SendChangeYX has set PClassAll.iec61850SendChangeYXTime. It pushes the value
            // again, stores it in LanServer61850DataDictionaryA as the new baseline and clears the
            // flag, so a later call without a fresh iec61850SendChangeYX does nothing.
            try
            {
                if (PClassAll.iec61850SendChangeYXTime)
                {
                    //遥信变化发送
                    if (LanServerClassA != null)
                    {
                        PClassAll.UISend = true;
                        Update61850Data(RegCount, Convert.ToDouble(TempData));
                        if (iec61850State == "NULL")
                        {
                            iec61850State = "PersonCall";
                        }
                        // For status points only this line moves the baseline; while
                        // LanServerClassA is null it is skipped, so DataChange keeps seeing the
                        // old baseline and retries the change on the next pass.
                        LanServer61850DataDictionaryA[RegCount] = Convert.ToString(TempData);
                    }
                    // Cleared even when the server is null.
                    PClassAll.iec61850SendChangeYXTime = false;
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 实时发送变化遥信数据
        /// </summary>
        /// <param name="RegCount">遥信地址</param>
        /// <param name="TempData">遥信值</param>
        public static void iec61850SendChangeYX(int RegCount, object TempData)
        {
            // Pushes the change to the native server when one exists, stores it in
            // LanServer61850DataBaseDictionaryA either way, and finally sets the flag that lets
            // DataChange call iec61850SendChangeYXTime. An exception anywhere leaves the flag
            // unset, so the baseline is not moved and the change is retried next pass.
            try
            {
                if (LanServerClassA != null)
                {
                    PClassAll.UISend = true;
                    Update61850Data(RegCount, Convert.ToDouble(TempData));
                    if (iec61850State == "NULL")
                    {
                        iec61850State = "PersonCall";
                    }
                }
                // Keeps one entry per address: added on first sight, overwritten afterwards.
                if (!LanServer61850DataBaseDictionaryA.ContainsKey(RegCount))
                {
                    LanServer61850DataBaseDictionaryA.Add(RegCount, Convert.ToString(TempData));
                }
                else
                {
                    LanServer61850DataBaseDictionaryA[RegCount] = Convert.ToString(TempData);
                }
                PClassAll.iec61850SendChangeYXTime = true;
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 实时发送变化遥测数据
        /// </summary>
        /// <param name="RegCount">遥测地址</param>
        /// <param name="TempData">遥测值</param>
        public static void iec61850SendChangeYc(int RegCount, object TempData)
        {
            // Unlike the status path, a measurement is pushed and recorded as the new baseline in
            // one step, so the stored value is always the last one pushed. Threshold checks in
            // DataChange compare against it, so slow drift adds up: with a 0.01 threshold, 3.300
            // then 3.305 sends nothing, but 3.311 differs from 3.300 by 0.011 and is sent.
            try
            {
                // sendFrameCount and date1 change even when nothing is pushed because the server
                // is null.
                sendFrameCount++;
                date1 = System.DateTime.Now;
                if (LanServerClassA != null)
                {
                    PClassAll.UISend = true;
                    Update61850Data(RegCount, Convert.ToDouble(TempData));
                    if (iec61850State == "NULL")
                    {
                        iec61850State = "PersonCall";
                    }
                    LanServer61850DataDictionaryA[RegCount] = Convert.ToString(TempData);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Counts into iec61850ConnectAALL the bytes at positions 4, 10, 16, … of the current
        /// slot's receive buffer that are below 162, but only when TcpI1 is at least SReceiveTime
        /// seconds before now.
        /// </summary>
        public static void Recvive()
        {
            // sub is 1-based, so in the 128-byte buffer the tested bytes are the 21 at positions
            // 4, 10, …, 124. The time condition is the same for every byte, so either all bytes
            // below 162 are counted or none are; a throw partway through leaves the partial count,
            // since the counter is reset first.
            try
            {
                int sub = 0;
                DateTime timeSend = DateTime.Now;
                PClassAll.iec61850ConnectAALL = 0;
                byte cDataTemp;
                byte[] RecviveBuffer = iec61850StructA[NowID].ReceiveBuffer;
                foreach (byte val in RecviveBuffer)
                {
                    cDataTemp = val;
                    sub++;
                    if (sub % 6 == 4)
                    {
                        if ((cDataTemp < 162)
                            && (timeSend - TcpI1).TotalSeconds >= Convert.ToInt16(PClassAll.SReceiveTime))//判断发送时间
                        {
                            PClassAll.iec61850ConnectAALL++;
                        }
                    }
                }
            }
            catch (Exception) { }

        }
        /// <summary>
        /// Worker loop started by iec61850Init: waits three seconds, then runs FreshLanData once a
        /// second. LANThreadRun is checked only between passes, so clearing it ends the loop after
        /// the current sleep and pass.
        /// </summary>
        public static void iec61850DataTableThread()
        {
            Thread.Sleep(3000);
            while (LANThreadRun)
            {
                Thread.Sleep(1000);

                FreshLanData();
            }
        }
        /// <summary>
        /// One refresh pass in fixed order: SBMU alarms, SBMU fixed data, SBMU cell voltages and
        /// temperatures, MBMU alarms, MBMU fixed data, then the alive counter and _count. Every
        /// value goes through SetLan61850DataDictionary. The single catch means an exception
        /// anywhere skips the rest of the pass, including the counter steps, and the next pass
        /// starts afresh a second later.
        /// </summary>
        private static void FreshLanData()
        {
            Object TempData = 0;
            Object rowTempData = 0;
            UInt16 i = 0;
            int RegCount = 0;
            int Count = 0;
            try
            {
                // When this is false, only the alive counter and _count advance.
                if (LanClass.LANServerYesNo)
                {
                    #region SBMS
                    #region 报警信息
                    // For each SBMU j and each point it exports, the source alarm whose Comment
                    // equals the point's Name is looked up. A match with SendToEMS false ends the
                    // search; otherwise the value is reduced to 0 or 1, sent and SendToEMS
                    // cleared, so each raised flag is sent once.
                    for (int j = 0; j < PClassMCAN.SbmuNum; j++)
                    {
                        if (PClassMCAN_SBMS.List_ToEMS_SBMUAlarm[j] != null)
                        {
                            for (int k = 0; k < PClassMCAN_SBMS.List_ToEMS_SBMUAlarm[j].Count(); k++)
                            {
                                for (int g = 0; g < PClassMCAN_SBMS.List_SBMUAlarm[j].Count(); g++)
                                {
                                    if (PClassMCAN_SBMS.List_ToEMS_SBMUAlarm[j][k].Name == PClassMCAN_SBMS.List_SBMUAlarm[j][g].Comment)
                                    {
                                        if (!PClassMCAN_SBMS.List_SBMUAlarm[j][g].SendToEMS)
                                        {
                                            break;
                                        }

                                        TempData = Convert.ToInt16(PClassMCAN_SBMS.List_SBMUAlarm[j][g].Value) == 0 ? 0 : 1;
                                        // Each SBMU gets its own address block: with startAddress
                                        // 100 and an interval of 500, SBMU 2 sends to 100 + 500 *
                                        // 2 = 1100.
                                        RegCount = PClassMCAN_SBMS.List_ToEMS_SBMUAlarm[j][k].startAddress + PClassMCAN_SBMS.ToEMS_SBMUAlarm_interval * j;
                                        SetLan61850DataDictionary(RegCount, TempData, TempData, _count);
                                        PClassMCAN_SBMS.List_SBMUAlarm[j][g].SendToEMS = false;
                                        break;
                                    }

                                }
                            }
                        }
                    }
                    #endregion

                    #region 详细数据_固定参数
                    // Same matching as the alarms, but both the scaled Value and the raw rowValue
                    // are passed, so each protocol branch can take the one it stores.
                    for (ushort j = 0; j < PClassMCAN.SbmuNum; j++)
                    {
                        if (PClassMCAN_SBMS.List_ToEMS_SBMUData[j] != null)
                        {
                            for (int k = 0; k < PClassMCAN_SBMS.List_ToEMS_SBMUData[j].Count(); k++)
                            {
                                for (int g = 0; g < PClassMCAN_SBMS.List_SBMUData[j].Count(); g++)
                                {
                                    if (PClassMCAN_SBMS.List_ToEMS_SBMUData[j][k].Name == PClassMCAN_SBMS.List_SBMUData[j][g].Comment)
                                    {
                                        if (!PClassMCAN_SBMS.List_SBMUData[j][g].SendToEMS)
                                        {
                                            break;
                                        }

                                        TempData = Convert.ToDouble(PClassMCAN_SBMS.List_SBMUData[j][g].Value);
                                        rowTempData = Convert.ToDouble(PClassMCAN_SBMS.List_SBMUData[j][g].rowValue);
                                        RegCount = PClassMCAN_SBMS.List_ToEMS_SBMUData[j][k].startAddress + PClassMCAN_SBMS.ToEMS_SBMUData_interval * j;
                                        SetLan61850DataDictionary(RegCount, TempData, rowTempData, _count);
                                        PClassMCAN_SBMS.List_SBMUData[j][g].SendToEMS = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region 详细数据_上传变化参数
                    // Cell block start addresses come from SBMU 0's point list and are reused for
                    // every SBMU, offset by the interval; names that aren't found leave the
                    // previous or default address in place.
                    if (PClassMCAN_SBMS.List_ToEMS_SBMUData[0] != null)
                    {
                        for (int k = 0; k < PClassMCAN_SBMS.List_ToEMS_SBMUData[0].Count(); k++)
                        {
                            if (PClassMCAN_SBMS.List_ToEMS_SBMUData[0][k].Name == "详细数据-单体电压")
                            {
                                volStartNum = PClassMCAN_SBMS.List_ToEMS_SBMUData[0][k].startAddress;
                            }
                            else if (PClassMCAN_SBMS.List_ToEMS_SBMUData[0][k].Name == "详细数据-单体温度")
                            {
                                tempStartNum = PClassMCAN_SBMS.List_ToEMS_SBMUData[0][k].startAddress;
                            }
                            else if (PClassMCAN_SBMS.List_ToEMS_SBMUData[0][k].Name == "详细数据-均衡状态")
                            {
                                balStartNum = PClassMCAN_SBMS.List_ToEMS_SBMUData[0][k].startAddress;
                            }
                        }
                    }
                    ushort sbmsId = 0;
                    RegCount = 0;
                    UInt16 cellId = 0;

                    //详细数据_单体电压
                    for (sbmsId = 0; sbmsId < PClassMCAN.SbmuNum; sbmsId++)
                    {
                        cellId = 0;
                        RegCount = PClassMCAN_SBMS.ToEMS_SBMUData_interval * sbmsId + volStartNum;
                        // RegCount advances with every cell whether or not it changed, so
                        // addresses stay aligned: with interval 1000, SBMU 1 cell 5 is 1000 +
                        // 16480 + 5 = 17485. Only cells whose changed flag is set are sent, and
                        // the flag is cleared afterwards.
                        for (i = 0; i < PClassMCAN.CscNum * PClassMCAN.CscVolNum_Actual; i++)
                        {
                            if (PClassMCAN_SBMS.DetailVolChanged[sbmsId, cellId])
                            {
                                TempData = Convert.ToSingle(PClassMCAN_SBMS.DetailVol[sbmsId, cellId]);
                                rowTempData = Convert.ToSingle(PClassMCAN_SBMS.rowDetailVol[sbmsId, cellId]);
                                SetLan61850DataDictionary(RegCount, TempData, rowTempData, _count);
                                PClassMCAN_SBMS.DetailVolChanged[sbmsId, cellId] = false;
                            }
                            RegCount++;
                            cellId++;
                        }
                    }

                    //详细数据_单体温度
                    for (sbmsId = 0; sbmsId < PClassMCAN.SbmuNum; sbmsId++)
                    {
                        // Temperatures use the same layout, with CscNum * CscTempNum_Actual cells
                        // per SBMU.
                        RegCount = PClassMCAN_SBMS.ToEMS_SBMUData_interval * sbmsId + tempStartNum;
                        cellId = 0;
                        for (i = 0; i < PClassMCAN.CscNum * PClassMCAN.CscTempNum_Actual; i++)
                        {
                            if (PClassMCAN_SBMS.DetailTempChanged[sbmsId, cellId])
                            {
                                TempData = Convert.ToSingle(PClassMCAN_SBMS.DetailTemp[sbmsId, cellId]);
                                rowTempData = Convert.ToSingle(PClassMCAN_SBMS.rowDetailTemp[sbmsId, cellId]);
                                SetLan61850DataDictionary(RegCount, TempData, rowTempData, _count);
                                PClassMCAN_SBMS.DetailTempChanged[sbmsId, cellId] = false;
                            }
                            RegCount++;
                            cellId++;
                        }
                    }

                    #endregion
                    #endregion

                    #region MBMS
                    // These locals restart at zero every pass and are filled only while the list
                    // is scanned, so what they hold at any point depends on list order.
                    int totalFaultBuff = 0;
                    int totalWarnBuff = 0;
                    int EMSCommand = 0;
                    int commandSign = 0;
                    #region 报警信息
                    if (PClassMCAN_MBMS.List_ToEMS_MBMUAlarm[0] != null)
                    {
                        for (int k = 0; k < PClassMCAN_MBMS.List_ToEMS_MBMUAlarm[0].Count(); k++)
                        {
                            // The total fault and total warning points report the OR of the fault
                            // or warning entries processed earlier in this same pass; entries
                            // listed after them count only from the point they are reached. Each
                            // total is sent only when it differs from its backup.
                            if (PClassMCAN_MBMS.List_ToEMS_MBMUAlarm[0][k].Name == "电池组BMS故障总")
                            {
                                if (totalFaultBackUp != totalFaultBuff)
                                {
                                    SetLan61850DataDictionary(PClassMCAN_MBMS.List_ToEMS_MBMUAlarm[0][k].startAddress, totalFaultBuff, totalFaultBuff, _count);
                                    totalFaultBackUp = totalFaultBuff;
                                }
                            }
                            else if (PClassMCAN_MBMS.List_ToEMS_MBMUAlarm[0][k].Name == "电池组BMS告警总")
                            {
                                if (totalWarnBackUp != totalWarnBuff)
                                {
                                    SetLan61850DataDictionary(PClassMCAN_MBMS.List_ToEMS_MBMUAlarm[0][k].startAddress, totalWarnBuff, totalWarnBuff, _count);
                                    totalWarnBackUp = totalWarnBuff;
                                }
                            }
                            else if (PClassMCAN_MBMS.List_ToEMS_MBMUAlarm[0][k].Name == "禁止放电")
                            {
                                // EMSCommand is the run-state value seen earlier in this pass:
                                // state 3 sets discharge-forbidden to 1, state 2 sets
                                // charge-forbidden in the next branch, any other state leaves both
                                // at 0. Each is sent only on change.
                                commandSign = EMSCommand == 3 ? 1 : 0;
                                if (notAllowDC != commandSign)
                                {
                                    SetLan61850DataDictionary(PClassMCAN_MBMS.List_ToEMS_MBMUAlarm[0][k].startAddress, commandSign, commandSign, _count);
                                    notAllowDC = commandSign;
                                }
                            }
                            else if (PClassMCAN_MBMS.List_ToEMS_MBMUAlarm[0][k].Name == "禁止充电")
                            {
                                commandSign = EMSCommand == 2 ? 1 : 0;
                                if (notAllowCC != commandSign)
                                {
                                    SetLan61850DataDictionary(PClassMCAN_MBMS.List_ToEMS_MBMUAlarm[0][k].startAddress, commandSign, commandSign, _count);
                                    notAllowCC = commandSign;
                                }
                            }
                            else
                            {
                                // On a match the value joins the fault or warning OR by
                                // MessageType before the SendToEMS check, so it counts toward the
                                // totals even when nothing new is sent. Sources passed over before
                                // the match are checked for the run-state entry, which sets
                                // EMSCommand.
                                for (int g = 0; g < PClassMCAN_MBMS.List_MBMUAlarm[0].Count(); g++)
                                {
                                    if (PClassMCAN_MBMS.List_ToEMS_MBMUAlarm[0][k].Name == PClassMCAN_MBMS.List_MBMUAlarm[0][g].Comment)
                                    {
                                        if (PClassMCAN_MBMS.List_ToEMS_MBMUAlarm[0][k].MessageType == "故障")
                                        {
                                            totalFaultBuff |= Convert.ToInt16(PClassMCAN_MBMS.List_MBMUAlarm[0][g].Value);
                                        }
                                        else if (PClassMCAN_MBMS.List_ToEMS_MBMUAlarm[0][k].MessageType == "告警")
                                        {
                                            totalWarnBuff |= Convert.ToInt16(PClassMCAN_MBMS.List_MBMUAlarm[0][g].Value);
                                        }
                                        if (!PClassMCAN_MBMS.List_MBMUAlarm[0][g].SendToEMS)
                                        {
                                            break;
                                        }
                                        TempData = Convert.ToInt16(PClassMCAN_MBMS.List_MBMUAlarm[0][g].Value) == 0 ? 0 : 1;
                                        SetLan61850DataDictionary(PClassMCAN_MBMS.List_ToEMS_MBMUAlarm[0][k].startAddress, TempData, TempData, _count);
                                        PClassMCAN_MBMS.List_MBMUAlarm[0][g].SendToEMS = false;
                                        break;
                                    }
                                    if (PClassMCAN_MBMS.List_MBMUAlarm[0][g].Comment == "系统运行状态")
                                    {
                                        EMSCommand = Convert.ToInt16(PClassMCAN_MBMS.List_MBMUAlarm[0][g].Value);
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region 114集簇解析数据
                    // Like the alarm totals, these are collected from non-matching sources during
                    // the scan, and each derived point below uses whatever was collected before it
                    // in the list.
                    Double curval = 0, SOCval = 0, SOHval = 0;
                    double dischargeableAmount = 0;     // 按原始值计算的可放电量
                    double rechargeableAmount = 0;      // 按原始值计算的可充电量
                    double VOLval = 0;
                    double INUSEdCur = 0, INUSEcCur = 0;
                    Double rowcurval = 0, rowSOCval = 0, rowSOHval = 0;
                    Double rowVOLval = 0;
                    Double rowINUSEdCur = 0, rowINUSEcCur = 0;
                    float powerValue = 0;
                    #region 固定参数
                    if (PClassMCAN_MBMS.List_ToEMS_MBMUData[0] != null)
                    {
                        for (int k = 0; k < PClassMCAN_MBMS.List_ToEMS_MBMUData[0].Count(); k++)
                        {
                            if (PClassMCAN_MBMS.List_ToEMS_MBMUData[0][k].Name == "电池组充放电状态")
                            {
                                // Current above 10 reports state 2, below −10 state 1, anything in
                                // between 0; e.g. 12.5 gives 2 and −3 gives 0. Sent only when the
                                // state changes.
                                if (curval > 10)
                                {
                                    if (CCstatue != 2)
                                    {
                                        SetLan61850DataDictionary(PClassMCAN_MBMS.List_ToEMS_MBMUData[0][k].startAddress, 2, 2, _count);
                                        CCstatue = 2;
                                    }
                                }
                                else if (curval < -10)
                                {
                                    if (CCstatue != 1)
                                    {
                                        SetLan61850DataDictionary(PClassMCAN_MBMS.List_ToEMS_MBMUData[0][k].startAddress, 1, 1, _count);
                                        CCstatue = 1;
                                    }
                                }
                                else
                                {
                                    if (CCstatue != 0)
                                    {
                                        SetLan61850DataDictionary(PClassMCAN_MBMS.List_ToEMS_MBMUData[0][k].startAddress, 0, 0, _count);
                                        CCstatue = 0;
                                    }
                                }
                            }
                            else if (PClassMCAN_MBMS.List_ToEMS_MBMUData[0][k].Name == "当前可充电量")
                            {
                                double DCOV = SOCval * 0.01;        // SOC比例
                                double SOHCC = SOHval * 0.01;       // SOH比例
                                double DCOV0 = rowSOCval * 0.01;    // 原始SOC比例
                                double SOHCC0 = rowSOHval * 0.01;   // 原始SOH比例

                                // Rated energy × SOH × unfilled share: with Threshold_SystemPower
                                // 1000, SOH 98 and SOC 60, 1000 × 0.98 × 0.40 = 392. The scaled
                                // result goes out as the value; the raw-based result decides
                                // whether to send and becomes the backup.
                                PClassMCAN_MBMS.RechargeableAmount = PClassAll.Threshold_SystemPower * SOHCC * (1 - DCOV);
                                rechargeableAmount = PClassAll.Threshold_SystemPower * SOHCC0 * (1 - DCOV0);
                                if (allowCCEnergy != rechargeableAmount)
                                {
                                    SetLan61850DataDictionary(PClassMCAN_MBMS.List_ToEMS_MBMUData[0][k].startAddress, PClassMCAN_MBMS.RechargeableAmount, rechargeableAmount, _count);
                                    allowCCEnergy = rechargeableAmount;
                                }
                            }
                            else if (PClassMCAN_MBMS.List_ToEMS_MBMUData[0][k].Name == "当前可放电量")
                            {
                                double DCOV = SOCval * 0.01;        // SOC比例
                                double SOHDC = SOHval * 0.01;       // SOH比例
                                double DCOV0 = rowSOCval * 0.01;    // 原始SOC比例
                                double SOHDC0 = rowSOHval * 0.01;   // 原始SOH比例

                                // Rated energy × SOH × SOC: the same inputs give 1000 × 0.98 ×
                                // 0.60 = 588.
                                PClassMCAN_MBMS.DischargeableAmount = PClassAll.Threshold_SystemPower * SOHDC * DCOV;
                                dischargeableAmount = PClassAll.Threshold_SystemPower * SOHDC0 * DCOV0;
                                if (allowDCEnergy != dischargeableAmount)
                                {
                                    SetLan61850DataDictionary(PClassMCAN_MBMS.List_ToEMS_MBMUData[0][k].startAddress, PClassMCAN_MBMS.DischargeableAmount, dischargeableAmount, _count);
                                    allowDCEnergy = dischargeableAmount;
                                }
                            }
                            else if (PClassMCAN_MBMS.List_ToEMS_MBMUData[0][k].Name == "电池组当前总最大允许放电功率")
                            {
                                // Voltage × allowed current / 1000: 768 and 200 give 153.6. The
                                // change test uses the raw-based figure, converted to float to
                                // match the float backup.
                                TempData = Convert.ToSingle(VOLval * INUSEdCur / 1000);
                                powerValue = Convert.ToSingle(rowVOLval * rowINUSEdCur / 1000);
                                if (allowDCPower != powerValue)
                                {
                                    SetLan61850DataDictionary(PClassMCAN_MBMS.List_ToEMS_MBMUData[0][k].startAddress, TempData, powerValue, _count);
                                    allowDCPower = powerValue;
                                }
                            }
                            else if (PClassMCAN_MBMS.List_ToEMS_MBMUData[0][k].Name == "电池组当前总最大允许充电功率")
                            {
                                TempData = Convert.ToSingle(VOLval * INUSEcCur / 1000);
                                powerValue = Convert.ToSingle(rowVOLval * rowINUSEcCur / 1000);
                                if (allowCCPower != powerValue)
                                {
                                    SetLan61850DataDictionary(PClassMCAN_MBMS.List_ToEMS_MBMUData[0][k].startAddress, TempData, powerValue, _count);
                                    allowCCPower = powerValue;
                                }
                            }
                            else
                            {
                                // Same Comment matching as the alarm scan, and the same collection
                                // of current, SOC, SOH, voltage and current limits from sources
                                // passed over.
                                for (int g = 0; g < PClassMCAN_MBMS.List_MBMUData[0].Count(); g++)
                                {
                                    if (PClassMCAN_MBMS.List_ToEMS_MBMUData[0][k].Name == PClassMCAN_MBMS.List_MBMUData[0][g].Comment)
                                    {
                                        if (!PClassMCAN_MBMS.List_MBMUData[0][g].SendToEMS)
                                        {
                                            break;
                                        }
                                        TempData = Convert.ToSingle(PClassMCAN_MBMS.List_MBMUData[0][g].Value);
                                        rowTempData = Convert.ToSingle(PClassMCAN_MBMS.List_MBMUData[0][g].rowValue);
                                        SetLan61850DataDictionary(PClassMCAN_MBMS.List_ToEMS_MBMUData[0][k].startAddress, TempData, rowTempData, _count);
                                        PClassMCAN_MBMS.List_MBMUData[0][g].SendToEMS = false;
                                        break;
                                    }
                                    if (PClassMCAN_MBMS.List_MBMUData[0][g].Comment == "电流")
                                    {
                                        curval = Convert.ToDouble(PClassMCAN_MBMS.List_MBMUData[0][g].Value);
                                        rowcurval = Convert.ToDouble(PClassMCAN_MBMS.List_MBMUData[0][g].rowValue);
                                    }
                                    else if (PClassMCAN_MBMS.List_MBMUData[0][g].Comment == "显示SOC")
                                    {
                                        SOCval = Convert.ToDouble(PClassMCAN_MBMS.List_MBMUData[0][g].Value);
                                        rowSOCval = Convert.ToDouble(PClassMCAN_MBMS.List_MBMUData[0][g].rowValue);
                                    }
                                    else if (PClassMCAN_MBMS.List_MBMUData[0][g].Comment == "SOH")
                                    {
                                        SOHval = Convert.ToDouble(PClassMCAN_MBMS.List_MBMUData[0][g].Value);
                                        rowSOHval = Convert.ToDouble(PClassMCAN_MBMS.List_MBMUData[0][g].rowValue);
                                    }
                                    else if (PClassMCAN_MBMS.List_MBMUData[0][g].Comment == "测量电压")
                                    {
                                        VOLval = Convert.ToDouble(PClassMCAN_MBMS.List_MBMUData[0][g].Value);
                                        rowVOLval = Convert.ToDouble(PClassMCAN_MBMS.List_MBMUData[0][g].rowValue);
                                    }
                                    else if (PClassMCAN_MBMS.List_MBMUData[0][g].Comment == "最大允许充电电流")
                                    {
                                        INUSEcCur = Convert.ToDouble(PClassMCAN_MBMS.List_MBMUData[0][g].Value);
                                        rowINUSEcCur = Convert.ToDouble(PClassMCAN_MBMS.List_MBMUData[0][g].rowValue);
                                    }
                                    else if (PClassMCAN_MBMS.List_MBMUData[0][g].Comment == "最大允许放电电流")
                                    {
                                        INUSEdCur = Convert.ToDouble(PClassMCAN_MBMS.List_MBMUData[0][g].Value);
                                        rowINUSEdCur = Convert.ToDouble(PClassMCAN_MBMS.List_MBMUData[0][g].rowValue);
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    #endregion
                    #endregion
                }
                #region 状态指示
                // The counter climbs to 201 and resets to 0 at once, so between passes it holds 0
                // to 200.
                LanClass.LanAliveSignal++;
                if (LanClass.LanAliveSignal > 200)
                {
                    LanClass.LanAliveSignal = 0;
                }
                #endregion
                // Runs 0, 1, 2, 3, 4, 0, …, one step per pass.
                _count = _count == 4 ? 0 : _count + 1;
            }
            catch (Exception) { }

        }
        /// <summary>
        /// Routes one point by PClassAll.lanType: Modbus TCP stores the raw value string; IEC104
        /// registers the scaled value once and hands it to IEC104ServerA.DataChange; IEC61850 seeds
        /// the baseline and calls DataChange. Any other lanType drops the value, and exceptions are
        /// swallowed so one bad point doesn't end the pass.
        /// </summary>
        public static void SetLan61850DataDictionary(int RegCount, object TempData, object rowTempData, int Count)
        {
            try
            {

                if (PClassAll.lanType == "Modbus TCP")
                {
                    if (!LanClass.LanServerDataDictionary.ContainsKey(RegCount))
                    {
                        LanClass.LanServerDataDictionary.Add(RegCount, Convert.ToString(rowTempData));
                    }
                    else
                    {
                        LanClass.LanServerDataDictionary[RegCount] = Convert.ToString(rowTempData);

                    }
                }
                else if (PClassAll.lanType == "IEC104")
                {
                    if (!IEC104ServerA.LanServer104DataDictionaryA.ContainsKey(RegCount))
                    {
                        IEC104ServerA.LanServer104DataDictionaryA.Add(RegCount, Convert.ToString(TempData));
                    }
                    IEC104ServerA.DataChange(RegCount, TempData, Count);
                }
                else if (PClassAll.lanType == "IEC61850")
                {

                    if (!LanServer61850DataDictionaryA.ContainsKey(RegCount))
                    {
                        // Seeding "0" means that for status points and plain-compare measurements
                        // a first value printing as "0" is no change, while any other first value
                        // is sent.
                        LanServer61850DataDictionaryA.Add(RegCount, "0");
                    }
                    DataChange(RegCount, TempData, Count);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Decides whether a value differs enough from the stored baseline to be pushed. Addresses
        /// up to 16384 are status points compared as strings; higher ones are measurements, split
        /// into cell voltage, cell temperature and everything else.
        /// </summary>
        private static void DataChange(int RegCount, object TempData, int Count)
        {
            try
            {
                #region 遥信点表
                if (RegCount <= 16384)
                {
                    //数据字典中存储的是上次的数据值
                    if ((LanServer61850DataDictionaryA[RegCount] != "") && (LanServer61850DataDictionaryA[RegCount] != Convert.ToString(TempData)))
                    {
                        // Status points go out in two calls: iec61850SendChangeYX pushes the value
                        // and sets the flag, and only if it finished does iec61850SendChangeYXTime
                        // push again and move the baseline.
                        iec61850SendChangeYX(RegCount, TempData.ToString());
                        if (PClassAll.iec61850SendChangeYXTime)
                        {
                            iec61850SendChangeYXTime(RegCount, TempData.ToString());
                        }
                    }
                }
                #endregion
                #region 遥测点表
                else
                {
                    //单体电压数据，变化大时发送
                    if (RegCount >= volStartNum && (RegCount - volStartNum) % PClassMCAN_SBMS.ToEMS_SBMUData_interval <= 415)
                    {
                        // An address is in the voltage window when its offset from volStartNum,
                        // modulo the SBMU interval, is 0–415: with interval 1000, 17485 gives 1005
                        // % 1000 = 5. It is sent once the absolute change reaches
                        // Threshold_CellVoltage; parsing uses the current culture, and an
                        // unparsable value throws into the catch.
                        if (LanServer61850DataDictionaryA[RegCount] != "" &&
                            (float)Math.Abs(
                                Convert.ToDouble(LanServer61850DataDictionaryA[RegCount]) - Convert.ToDouble(TempData.ToString())) >= PClassAll.Threshold_CellVoltage)
                        {
                            iec61850SendChangeYc(RegCount, TempData.ToString());
                        }
                    }
                    //单体温度数据，变化大时发送
                    else if (RegCount >= tempStartNum && (RegCount - tempStartNum) % PClassMCAN_SBMS.ToEMS_SBMUData_interval <= 63)
                    {
                        // Temperature window: offsets 0–63 from tempStartNum, sent once the change
                        // reaches Threshold_CellTemp. An address inside both windows is handled by
                        // the voltage branch, which is tested first.
                        if (LanServer61850DataDictionaryA[RegCount] != "" &&
                            (float)Math.Abs(
                                Convert.ToDouble(LanServer61850DataDictionaryA[RegCount]) - Convert.ToDouble(TempData.ToString())) >= PClassAll.Threshold_CellTemp)
                        {
                            iec61850SendChangeYc(RegCount, TempData.ToString());
                        }
                    }
                    //其他数据有变化
                    else
                    {
                        // Every other measurement is sent on any change of its string form.
                        if ((LanServer61850DataDictionaryA[RegCount] != "") &&
                            (LanServer61850DataDictionaryA[RegCount] != Convert.ToString(TempData.ToString())))
                        {
                            iec61850SendChangeYc(RegCount, TempData.ToString());
                        }
                    }
                }
                #endregion

            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region 外部方法

        /// <summary>
        /// Reads temp as a hexadecimal byte and returns the one ASCII character for it: "41" gives
        /// "A", while "0" returns an empty string rather than a NUL character. Values above "7F"
        /// decode to "?" under ASCIIEncoding, and text that is not hex or exceeds "FF" makes
        /// Convert.ToByte throw.
        /// </summary>
        public static string StringToASCII(string temp)
        {
            if (temp == "0")

                return "";
            byte[] ASCIIBuf = new byte[1];
            ASCIIBuf[0] = Convert.ToByte(temp, 16);
            System.Text.ASCIIEncoding dd = new System.Text.ASCIIEncoding();
            string StrRec = dd.GetString(ASCIIBuf, 0, 1);
            return StrRec;
        }
        #endregion

    }
}
