/*
 * Runs a Modbus TCP register server for the charging-station data and derives per-charger charging
 * statistics for it to serve. LanInit starts three workers in order: a one-second timer
 * (CalculaateEMSData) that samples live readings into per-charger lists, a 100 ms loop
 * (LanEMSDataProcess) that turns those lists into accuracy, capacity, SOC and health figures once
 * a charge reaches status 3, and a TCP server whose ServerOnDataIn answers read and write
 * requests. Registers are kept as strings in LanServerDataDictionary, written through
 * SetLanDataDictionary and read back by function 0x03. Writes to register 266 drive the harness
 * relay over CAN through Relay. CloseLan stops these workers again, in roughly the reverse order.
 */
using MelvaVo.Helper;
using CANBus;
using LiamTcpFramework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Net;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Diagnostics;
using Microsoft.Win32;
using System.Management;

namespace BranoVio
{
    public static class LanClass
    {
        public static Boolean LANServerYesNo = false;                               //是否读取Lan服务端数据
        public static String LANServerIPAddress;                                    //Lan服务基站IP
        public static String LANServerPort;                                         //Lan服务基站Port
        public static byte[,] LanServerDataTable;                                   //Lan服务基站数据接收寄存器
        /// <summary>
        /// Starts at 255, is set to 254 when the server starts or an exception reply is sent, and
        /// otherwise counts successful replies from 0 to 200 and wraps. After 254, the next reply
        /// makes it 255, which is above 200, so it resets to 0.
        /// </summary>
        public static byte LanAliveSignal = 255;                                    //Lan服务基站生存信号
        public static AlarmAliveSignalClass LanAliveSignalClass = new AlarmAliveSignalClass();  //Lan基站生存信号获取类
        public static Server LanServerClass;                                        //Lan服务基站驱动类
        private static Thread LANDataDisposalThread;                                //Lan服务基站数据处理线程

        public static Boolean ToPCSLanServerYesNo = false;                               //是否向PCS发送数据
        public static String ToPCSLanServerIPAddress;                                    //Lan服务基站IP
        public static String ToPCSLanServerPort;                                         //Lan服务基站Port
        /// <summary>
        /// Sequential layout keeps the four fields in declared order when marshaled. With default
        /// packing each ushort is aligned to 2 bytes, giving offsets 0, 2, 4 and 6 and a marshaled
        /// size of 8.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct MBMSSBMSDataSendToPCS
        {
            public Byte BMSState;
            public ushort WarningInfo;
            public ushort ESState;
            public Byte ReserveByte;
        }
        public static byte[] ToPCSLanServerDataTable;             //Lan服务基站数据接收寄存器
        public static MBMSSBMSDataSendToPCS[] MBMSSBMSDataSendToPCSInfo;
        public static byte ToPCSLanAliveSignal = 0;                             //Lan服务基站生存信号
        public static Server ToPCSLanServerClass;                               //Lan服务基站驱动类
        
        /// <summary>
        /// These eleven arrays are parallel and are indexed by charger number. Each list is created
        /// in InitEMSList, filled once a second by CalculaateEMSData while a charger has status 2,
        /// read by LanEMSDataProcess at status 3 and cleared by it at status 1.
        /// </summary>
        public static List<double>[] ChargeGeneratorVoltage;    // 充电机电压
        public static List<double>[] ChargeGeneratorCurrent;    // 充电机电流
        public static List<double>[] ChargeBMSVoltage;          // BMS总电压
        public static List<double>[] ChargeBMSCurrent;          // BMS总电流
        public static List<double>[] TempDiff;                  // 温度差
        public static List<double>[] HighTemp;                  // 高温
        public static List<double>[] BMSSOC;                    // BMSSOC
        public static List<double>[] ChargeVoltageSOC;          // 电压采样时的BMSSOC
        public static List<double>[] BMSActualSOC;              // BMS实际SOC
        public static List<double>[] ChargeGeneratorCapacity;   // 充电机充电容量
        public static List<double>[] CalculateCapacityEverySecond; // 计算实际充电容量
        public static List<double> listtemp;
        /// <summary>
        /// Reply buffer, reallocated for every request in ServerOnDataIn or replaced by a 9-byte
        /// exception frame.
        /// </summary>
        private static byte[] DataSend;

        /// <summary>
        /// Created by LanInit with a 1000 ms start delay and a 1000 ms period. Each tick adds one
        /// sample per charging charger, which is what makes the divide-by-3600 charge count work
        /// out to hours.
        /// </summary>
        public static System.Threading.Timer EMSCalculateDataFreshTimer;  //ATL电站计算数据刷新计时器
        private static Thread LANEMSDataProcessThread;                    //EMS数据处理线程
        /// <summary>
        /// Polled by LanEMSDataProcess on each 100 ms pass. CloseLan clears it before aborting the
        /// thread.
        /// </summary>
        public static Boolean LANEMSDataProcessThreadRun = false;         //EMS数据处理线程启用标志
        /// <summary>
        /// Highest-temperature grades use strict greater-than: a maximum of 55 exceeds 50 but not
        /// 60, so it gets grade 2.
        /// </summary>
        public static byte HighTempThresholdLevel = 40;                   // 报警阈值1 暂时按照保护值
        public static byte HighTempThresholdLeve2 = 50;                   // 报警阈值2 暂时按照保护值
        public static byte HighTempThresholdLeve3 = 60;                   // 报警阈值3 暂时按照保护值
        /// <summary>
        /// Temperature-difference grades also use strict greater-than: a largest difference of 3.5
        /// exceeds 3 but not 4, so it gets grade 2, and exactly 2 gets grade 0.
        /// </summary>
        public static byte TempDiffThresholdLevel = 2;                    // 报警阈值1
        public static byte TempDiffThresholdLeve2 = 3;                    // 报警阈值2
        public static byte TempDiffThresholdLeve3 = 4;                    // 报警阈值3
        /// <summary>
        /// The upper limit gates both the capacity estimate and the SOC-accuracy pass. The lower
        /// limit decides whether the pre-charge maximum cell voltage is captured when a charger
        /// returns to status 1.
        /// </summary>
        public static double SOCUpperLimit = 97;                          //SOC上限
        public static double SOCLowerLimit = 30;                          //SOC下限

        /// <summary>
        /// Maps a register number to its value stored as text. Function 0x03 converts each text
        /// back to a 16-bit value, sending 0 for a missing register or for a value outside
        /// 0..65535.
        /// </summary>
        public static Dictionary<int, string> LanServerDataDictionary = new Dictionary<int, string>();    //Lan通讯数据基站数据接收寄存器
        /// <summary>
        /// Selects byte and word order in two places: the order in which
        /// SetLanDataDictionaryManyReg maps words to registers, and the order in which reply bytes
        /// are written in ServerOnDataIn.
        /// </summary>
        public static Boolean LanModel = false;

        //LAN通讯寄存器添加
        public static void SetLanDataDictionary(int RegCount, object TempData)
        {
            // Inserts or overwrites, so writing the same register twice keeps only the last value.
            // Any object is stored through Convert.ToString.
            if (!(LanServerDataDictionary.ContainsKey(RegCount)))
            {
                LanServerDataDictionary.Add(RegCount, Convert.ToString(TempData));
            }
            else
            {
                LanServerDataDictionary[RegCount] = Convert.ToString(TempData);
            }
        }

        //LAN通讯多数据寄存器添加
        public static void SetLanDataDictionaryManyReg(int RegCount, byte[] bytes, int RegNum)
        {
            // Splits a byte array into RegNum 16-bit words starting at register RegCount.
            // BitConverter reads each word in machine byte order. Words that lie wholly past the
            // end of the array are stored as 0.
            UInt16 TempResult;
            if (LanModel)
            {
                // With LanModel the words map in ascending order. For RegNum 3 and six bytes,
                // bytes 0–1 go to RegCount, bytes 2–3 to RegCount+1 and bytes 4–5 to RegCount+2.
                for (int i = 0; i < (Convert.ToInt16(RegNum * 2)); i = i + 2)
                {
                    if (i < bytes.Length)
                    {
                        TempResult = BitConverter.ToUInt16(bytes, i);
                    }
                    else
                    {
                        TempResult = 0;
                    }
                    SetLanDataDictionary(RegCount, TempResult);
                    RegCount++;
                }
            }
            else
            {
                // Without LanModel the walk starts at the last word, so the word order is
                // reversed. For RegNum 3, bytes 4–5 go to RegCount, bytes 2–3 to RegCount+1 and
                // bytes 0–1 to RegCount+2.
                for (int i = ((RegNum - 1) * 2); i >= 0; i = i - 2)
                {
                    if (i >= bytes.Length)
                    {
                        TempResult = 0;
                    }
                    else
                    {
                        TempResult = BitConverter.ToUInt16(bytes, i);
                    }
                    SetLanDataDictionary(RegCount, TempResult);
                    RegCount++;
                }
            }
        }

        /// <summary>
        /// Stops the LAN workers. Only the parts whose enable flags are set are touched, and any
        /// exception along the way is logged and ends the shutdown at that point.
        /// </summary>
        public static void CloseLan()
        { 
            try
            {
                // The shared data-table thread was started when either server was enabled, so it
                // is stopped under the same condition. Its run flag is cleared first, then the
                // thread is aborted and joined so it has ended before the servers are stopped.
                if (LANServerYesNo || ToPCSLanServerYesNo)
                {
                    iec61850ServerA.LANThreadRun = false;//线程关闭
                    LANDataDisposalThread.Abort();
                    LANDataDisposalThread.Join();
                    Thread.Sleep(100);
                }
                if (LANServerYesNo)
                {
                    LanServerClass.Stop();
                    // Two-second pause after stopping the main server, before the PCS server and
                    // the EMS workers are shut down.
                    Thread.Sleep(2000);
                }
                if (ToPCSLanServerYesNo)
                {
                    ToPCSLanServerClass.Stop();
                }
                // The timer is disposed before the EMS thread is stopped, so no new samples are
                // added while that thread is brought down.
                if (EMSCalculateDataFreshTimer != null)
                {
                    EMSCalculateDataFreshTimer.Dispose();
                }
                // Clears the loop flag and waits 100 ms so the loop can leave on its own, then
                // aborts and joins the thread in case it has not.
                if ((LANEMSDataProcessThread != null) && (LANServerYesNo))
                {
                    LANEMSDataProcessThreadRun = false;
                    Thread.Sleep(100);
                    LANEMSDataProcessThread.Abort();
                    LANEMSDataProcessThread.Join();
                }
            }
            catch(Exception ee)
            {
                LogHelper.Error(ee.Message + "\r\n" + ee.StackTrace);
            }  
        }
        //整个LAN数据处理线程  LAN线程初始化
        public static void LanInit()
        {
            // InitEMSList must run before the timer is created, because the timer callback indexes
            // the per-charger lists, which are null until then.
            if (LANServerYesNo)
            {
                InitEMSList();  //初始化EMS计算List

                LANEMSDataProcessThreadRun = true;
                // The callback receives no state object; the first tick comes after 1 s and then
                // every 1 s.
                EMSCalculateDataFreshTimer = new System.Threading.Timer(new TimerCallback(CalculaateEMSData), null, 1000, 1000);  //EMS 计算数据 处理线程初始化         
                LANEMSDataProcessThread = new Thread(new ThreadStart(LanEMSDataProcess));
                LANEMSDataProcessThread.Priority = ThreadPriority.Normal;//设置LAN线程优先级
                LANEMSDataProcessThread.IsBackground = true;
                LANEMSDataProcessThread.Start();
                Thread.Sleep(1000);
            }
            
            // The data-table thread is shared by the main server and the PCS path, so it starts if
            // either is enabled.
            if (LANServerYesNo || ToPCSLanServerYesNo)
            {
                iec61850ServerA.LANThreadRun = true;
                LANDataDisposalThread = new Thread(new ThreadStart(iec61850ServerA.iec61850DataTableThread));
                LANDataDisposalThread.Priority = ThreadPriority.Normal;//设置LAN线程优先级
                LANDataDisposalThread.IsBackground = true;
                LANDataDisposalThread.Start();
                Thread.Sleep(1000);
            }

            if (LANServerYesNo)
            {
                //LAN 线程初始化
                IPAddress ip = IPAddress.Parse(LANServerIPAddress);
                // The port text must parse to a value that fits in Int16, up to 32767, or
                // Convert.ToInt16 throws.
                Int16 port = Convert.ToInt16(LANServerPort);
                LanServerClass = new Server(ip, port, 10);
                LanServerClass.OnDataIn += new OnDataInHandler(ServerOnDataIn);
                LanServerClass.Start();
                // Marks the server as freshly started; the first successful reply moves the
                // counter to 0, as traced at the LanAliveSignal field.
                LanAliveSignal = 254;
            }
        }
        //LAN数据接收处理
        public static void ServerOnDataIn(object sender, DataInEventArgs e)
        {
            // The Modbus TCP frame is an MBAP header followed by the request: bytes 0–3 are echoed
            // into the reply, bytes 4–5 hold the length, byte 6 is the unit, byte 7 the function
            // code, and bytes 8–11 the start register and the count or value. The 300-byte
            // allocation is replaced at once by the received array.
            Byte[] LanDataBuffer = new Byte[300];
            LanDataBuffer = e.Data;
            // Frames under 12 bytes cannot hold a function code plus start and count, so they are
            // dropped with no reply.
            if (LanDataBuffer.Length < 12)
            {
                return;
            }
            // Both fields are big-endian. Bytes 0x00 0x0A give register 10; for function 0x06, the
            // second field is the value being written rather than a count.
            int Reg_Cmd = Convert.ToUInt16(LanDataBuffer[8] * 256 + LanDataBuffer[9]);
            UInt32 Reg_Num = Convert.ToUInt16(LanDataBuffer[10] * 256 + LanDataBuffer[11]);
            // Read holding registers is handled only when the length low byte is 6, the size of a
            // standard read request, and the count is between 1 and 126. A count out of that range
            // is answered instead by the exception branch further down, and a read with any other
            // length byte gets no reply from this branch.
            if ((LanDataBuffer[5] == 0x06) && (LanDataBuffer[7] == 0x03) && ((Reg_Num > 0) && (Reg_Num < 127)))
            {
                try
                {
                    // A fresh zero-filled buffer, so any register slot this loop skips stays 0 in
                    // the reply.
                    DataSend = new byte[300];
                    for (int i = 0; i < 4; i++)
                    {
                        DataSend[i] = LanDataBuffer[i];
                    }
                    // The MBAP length counts unit, function and byte-count bytes plus the data.
                    // For 10 registers: bytecount 20, length 23, and 9 + 20 = 29 bytes are sent.
                    Byte bytecount = Convert.ToByte(Reg_Num * 2);
                    Byte len = (byte)(bytecount + 3);
                    DataSend[4] = (byte)(len / 256);
                    DataSend[5] = (byte)(len % 256);
                    DataSend[6] = LanDataBuffer[6];
                    DataSend[7] = LanDataBuffer[7];
                    DataSend[8] = bytecount;
                    UInt32 j = 0;
                    // Walks the requested registers in order; j is the offset into the data area
                    // that starts at byte 9, and it advances by two for every register, whether or
                    // not the value could be read.
                    for (int i = Reg_Cmd; i < (Reg_Cmd + Reg_Num); i++)
                    {
                        if (LanServerDataDictionary.ContainsKey(i))
                        {
                            string TempData = LanServerDataDictionary[i];
                            try
                            {
                                // The value must parse as a number; text that does not parse
                                // throws, lands in the catch below and leaves that register as two
                                // zero bytes.
                                if ((Convert.ToDouble(TempData) < 0) || (Convert.ToDouble(TempData) > 65535))
                                {
                                    TempData = "0";
                                }
                                byte[] TempResult = ConvertUnits.String2Bytes(TempData);
                                // LanModel sends element 0 of the String2Bytes result first;
                                // otherwise element 1 goes first. The byte order of the reply
                                // depends on this flag alone.
                                if (LanModel)
                                {
                                    DataSend[j + 9] = TempResult[0];
                                    j++;
                                    DataSend[j + 9] = TempResult[1];
                                    j++;
                                }
                                else
                                {
                                    DataSend[j + 9] = TempResult[1];
                                    j++;
                                    DataSend[j + 9] = TempResult[0];
                                    j++;
                                }

                            }
                            catch
                            {
                                // Skipping two bytes keeps the following registers at their
                                // correct offsets.
                                j += 2;
                            }
                        }
                        else
                        {
                            // Registers missing from the dictionary read as 0.
                            DataSend[j + 9] = 0;
                            j++;
                            DataSend[j + 9] = 0;
                            j++;
                        }
                    }
                    // Only the header plus 2 bytes per register is sent, not the whole 300-byte
                    // buffer.
                    LanServerClass.Send(e.ConnectionId, DataSend, 0, (int)Reg_Num * 2 + 9);
                    LanAliveSignal++;
                    if (LanAliveSignal > 200) LanAliveSignal = 0;
                }
                catch (Exception ee)
                {
                    LogHelper.Error(ee.Message + "\r\n" + ee.StackTrace);
                    // Exception code 4 is the Modbus server-device-failure code. MessageBox.Show
                    // does not return until the dialog is closed, so this handler waits there
                    // after the error reply has been sent.
                    DataSend = exceptionData(LanDataBuffer, 4);
                    LanServerClass.Send(e.ConnectionId, DataSend, 0, 9);
                    MessageBox.Show(ee.Message + "r/n/" + ee.StackTrace);
                }
            }

            // Write multiple registers, limited to 1–126 registers. In the request, byte 12 is the
            // byte count and the register values start at byte 13.
            if ((LanDataBuffer[7] == 0x10) && ((Reg_Num > 0) && (Reg_Num < 127)))
            {
                try
                {
                    // The reply echoes the MBAP id, unit, function, start and count, with length
                    // 6, giving a 12-byte frame.
                    DataSend = new byte[300];
                    for (int i = 0; i < 4; i++)
                    {
                        DataSend[i] = LanDataBuffer[i];
                    }
                    Byte bytecount = Convert.ToByte(Reg_Num * 2);
                    Byte len = (byte)(bytecount + 3);
                    DataSend[4] = 0x00;
                    DataSend[5] = 0x06;
                    DataSend[6] = LanDataBuffer[6];
                    DataSend[7] = LanDataBuffer[7];
                    DataSend[8] = LanDataBuffer[8];
                    DataSend[9] = LanDataBuffer[9];
                    DataSend[10] = LanDataBuffer[10];
                    DataSend[11] = LanDataBuffer[11];
                    UInt32 j = 0;
                    UInt16 powerorder = 0;
                    // Only register 266 is acted on; a write that starts above it changes nothing
                    // and is simply acknowledged.
                    if (Reg_Cmd <= (105+161))
                    {
                        for (int i = Reg_Cmd; i < (Reg_Cmd + Reg_Num); i++)
                        {
                            // j counts two bytes per register before 266. For a start of 265 and a
                            // count of 2, register 265 moves j to 2, and register 266 then reads
                            // bytes 15 and 16.
                            if (i == (105 + 161))
                            {
                                byte[] TempData = new byte[2];
                                if (LanModel)
                                {
                                    TempData[0] = LanDataBuffer[j + 13];
                                    j++;
                                    TempData[1] = LanDataBuffer[j + 13];
                                    j++;
                                    // The order in which the two bytes are combined follows
                                    // LanModel. The cast to byte keeps only the low 8 bits in
                                    // powerOrder, so 0x0102 is stored as 2.
                                    powerorder = Convert.ToUInt16(TempData[1] * 256 + TempData[0]);
                                    PClassAll.powerOrder = (byte)(TempData[1] * 256 + TempData[0]);
                                }
                                else
                                {
                                    TempData[0] = LanDataBuffer[j + 13];
                                    j++;
                                    TempData[1] = LanDataBuffer[j + 13];
                                    j++;
                                    powerorder = Convert.ToUInt16(TempData[0] * 256 + TempData[1]);
                                    PClassAll.powerOrder = (byte)(TempData[0] * 256 + TempData[1]);
                                }
                                // Relay sends its CAN frames with sleeps of several hundred
                                // milliseconds to a few seconds before it returns, so the write
                                // reply below goes out only after it finishes.
                                Relay(powerorder); //线束连接释放
                            }
                            else
                            {  
                                j += 2;
                            }

                        }
                    }
                    // The acknowledgement goes out only if nothing above threw; a failure sends
                    // exception code 4 instead.
                    LanServerClass.Send(e.ConnectionId, DataSend, 0, 12);
                    LanAliveSignal++;
                    if (LanAliveSignal > 200) LanAliveSignal = 0;
                }
                catch (Exception ee)
                {
                    LogHelper.Error(ee.Message + "\r\n" + ee.StackTrace);
                    DataSend = exceptionData(LanDataBuffer, 4);
                    LanServerClass.Send(e.ConnectionId, DataSend, 0, 9);
                }
            }
            
            // Write single register, with no count check: bytes 10–11 carry the value and the
            // reply echoes the request's first 12 bytes.
            if (LanDataBuffer[7] == 0x06)
            {
                try
                {
                    DataSend = new byte[300];
                    for (int i = 0; i < 4; i++)
                    {
                        DataSend[i] = LanDataBuffer[i];
                    }
                    DataSend[4] = 0x00;
                    DataSend[5] = 0x06;
                    DataSend[6] = LanDataBuffer[6];
                    DataSend[7] = LanDataBuffer[7];
                    DataSend[8] = LanDataBuffer[8];
                    DataSend[9] = LanDataBuffer[9];
                    DataSend[10] = LanDataBuffer[10];
                    DataSend[11] = LanDataBuffer[11];
                    UInt32 j = 0;
                    UInt16 powerorder = 0;
                    // Only register 266 triggers an action; writes to any other register are
                    // acknowledged without being stored.
                    if (Reg_Cmd == (105 + 161))
                    {
                        // Relay always receives bytes 10–11 as high byte then low byte, so a
                        // written 0x0001 calls Relay(1), whatever LanModel is set to.
                        UInt32 cmd = Convert.ToUInt16(LanDataBuffer[10] * 256 + LanDataBuffer[11]);
                        Relay(cmd); //线束连接释放

                        byte[] TempData = new byte[2];
                        // powerOrder, unlike the Relay argument, is assembled in the order
                        // LanModel selects, and again only its low byte is kept.
                        if (LanModel)
                        {
                            TempData[0] = LanDataBuffer[10];
                            j++;
                            TempData[1] = LanDataBuffer[11];
                            j++;
                            powerorder = Convert.ToUInt16(TempData[1] * 256 + TempData[0]);
                            PClassAll.powerOrder = (byte)(TempData[1] * 256 + TempData[0]);
                        }
                        else
                        {
                            TempData[0] = LanDataBuffer[10];
                            j++;
                            TempData[1] = LanDataBuffer[11];
                            j++;
                            powerorder = Convert.ToUInt16(TempData[0] * 256 + TempData[1]);
                            PClassAll.powerOrder = (byte)(TempData[0] * 256 + TempData[1]);
                        }
                    }
                    LanServerClass.Send(e.ConnectionId, DataSend, 0, 12);
                    LanAliveSignal++;
                    if (LanAliveSignal > 200) LanAliveSignal = 0;
                }
                catch (Exception ee)
                {
                    LogHelper.Error(ee.Message + "\r\n" + ee.StackTrace);
                    DataSend = exceptionData(LanDataBuffer, 4);
                    LanServerClass.Send(e.ConnectionId, DataSend, 0, 9);
                }
            }
            
            // Any function code other than 3, 6 or 16 gets exception code 1, the Modbus
            // illegal-function code, and sets the alive counter back to 254.
            if ((LanDataBuffer[7] != 0x03) && (LanDataBuffer[7] != 0x06) && (LanDataBuffer[7] != 0x10))
            {
                DataSend = exceptionData(LanDataBuffer, 1);
                LanServerClass.Send(e.ConnectionId, DataSend, 0, 9);
                LanAliveSignal = 254;
            }
            // Reads and multi-writes with a count of 0 or of 127 and above get exception code 3,
            // the illegal-data-value code. These cases never enter the two branches above, because
            // those branches require a count of 1–126.
            if (((LanDataBuffer[7] == 0x03) || (LanDataBuffer[7] == 0x10)) && (Reg_Num == 0 || Reg_Num >= 127))
            {
                DataSend = exceptionData(LanDataBuffer, 3);
                LanServerClass.Send(e.ConnectionId, DataSend, 0, 9);
                LanAliveSignal = 254;
            }

        }
        //新增异常响应数据
        private static Byte[] exceptionData(Byte[] LanDataBuffer, Byte code)
        {
            // Builds a 9-byte Modbus exception frame. It echoes the MBAP id and unit, and byte 8
            // holds the exception code.
            Byte[] data = new Byte[9];
            for (int i = 0; i < 4; i++)
            {
                data[i] = LanDataBuffer[i];
            }
            data[4] = 0x00;
            // A length of 3 covers the unit, function and code bytes.
            data[5] = 0x03;
            data[6] = LanDataBuffer[6];
            // Setting the high bit marks an exception reply; function 0x03 becomes 0x83.
            data[7] = (byte)(LanDataBuffer[7] + 0x80);
            data[8] = code;
            return data;
        }
        /// <summary>
        /// Sends a burst of one repeated CAN frame that connects (WorkData 1) or releases (WorkData
        /// 2) the harness. Any other value sends nothing.
        /// </summary>
        public static void Relay(UInt32 WorkData)
        {
            // A single extended-ID frame with 8 data bytes. Byte 0 holds a CRC8 that is recomputed
            // from the ID and the remaining bytes each time bytes 1–2 change.
            Can_Frame.FrameInfo[] SendData = new Can_Frame.FrameInfo[1];
            int Initcan = 0;
            SendData[0].Init();
            SendData[0].ExternFlag = 1;
            SendData[0].SendType = 0;
            SendData[0].DataLen = 8;
            SendData[0].ID = 0x117F91;
            SendData[0].Data[0] = 0x00;
            SendData[0].Data[3] = 0x00;
            SendData[0].Data[4] = 0x00;
            SendData[0].Data[5] = 0x00;
            SendData[0].Data[6] = 0x00;
            SendData[0].Data[7] = 0x00;

            // Connect sends byte 1 = 0x41 and byte 2 = 0x02 ten times, 150 ms apart, then byte 1 =
            // 0xFF eight times. The call blocks for about 18 × 150 ms = 2.7 s.
            if (WorkData == 1)//连接
            {
                SendData[0].Data[2] = 0x02;
                byte sendhex = Convert.ToByte(0x41);
                SendData[0].Data[1] = sendhex;
                // The CRC must be computed after bytes 1 and 2 are set; computing it earlier would
                // leave a checksum that does not match the frame.
                SendData[0].Data[0] = CRC8.Crc8_ComputeCrc(SendData[0].ID, SendData[0].Data, 1, 7);
                for (int intcount = 0; intcount < 10; intcount++)
                {
                    Initcan = ThreadClass.getTransmitStatue(SendData, 0, 1);
                    Thread.Sleep(150);
                }
                //BMS发送报文
                SendData[0].Data[2] = 0x02;
                SendData[0].Data[1] = 0xff;
                SendData[0].Data[0] = CRC8.Crc8_ComputeCrc(SendData[0].ID, SendData[0].Data, 1, 7);
                for (int intcount = 0; intcount < 8; intcount++)
                {
                    Initcan = ThreadClass.getTransmitStatue(SendData, 0, 1);
                    Thread.Sleep(150);
                }
            }
            // Release sends byte 1 = 0xFF and byte 2 = 0x00 five times, blocking for about 750 ms.
            if (WorkData == 2)//释放线束
            {
                SendData[0].Data[1] = 0xff;//关
                SendData[0].Data[2] = 0x00;
                SendData[0].Data[0] = CRC8.Crc8_ComputeCrc(SendData[0].ID, SendData[0].Data, 1, 7);
                for (int intcount = 0; intcount < 5; intcount++)
                {
                    Initcan = ThreadClass.getTransmitStatue(SendData, 0, 1);
                    Thread.Sleep(150);
                }
            }
        }
        //EMS 计算数据处理初始化
        public static void InitEMSList()                                                                     
        {
            // Every array gets one slot per charger, so ChargeGeneratorNum must already be set; a
            // count of 0 gives empty arrays and no registers.
            ChargeGeneratorVoltage = new List<double>[PClassEMS.ChargeGeneratorNum];
            ChargeGeneratorCurrent = new List<double>[PClassEMS.ChargeGeneratorNum];
            ChargeBMSVoltage = new List<double>[PClassEMS.ChargeGeneratorNum];
            ChargeBMSCurrent = new List<double>[PClassEMS.ChargeGeneratorNum];
            TempDiff = new List<double>[PClassEMS.ChargeGeneratorNum];
            HighTemp = new List<double>[PClassEMS.ChargeGeneratorNum];
            BMSSOC = new List<double>[PClassEMS.ChargeGeneratorNum];
            ChargeVoltageSOC = new List<double>[PClassEMS.ChargeGeneratorNum];
            BMSActualSOC = new List<double>[PClassEMS.ChargeGeneratorNum];
            ChargeGeneratorCapacity = new List<double>[PClassEMS.ChargeGeneratorNum];
            CalculateCapacityEverySecond = new List<double>[PClassEMS.ChargeGeneratorNum];

            for (int i = 0; i < PClassEMS.ChargeGeneratorNum; i++)
            {
                ChargeGeneratorVoltage[i] = new List<double>();
                ChargeGeneratorCurrent[i] = new List<double>();
                ChargeBMSVoltage[i] = new List<double>();
                ChargeBMSCurrent[i] = new List<double>();
                TempDiff[i] = new List<double>();
                HighTemp[i] = new List<double>();
                BMSSOC[i] = new List<double>();
                ChargeVoltageSOC[i] = new List<double>();
                BMSActualSOC[i] = new List<double>();
                ChargeGeneratorCapacity[i] = new List<double>();
                CalculateCapacityEverySecond[i] = new List<double>();

                // Each charger owns a block of 1024 registers that is pre-filled with "0", so
                // reads return 0 until real data arrives. Charger 1 owns registers 1024–2047, and
                // register 266 falls in charger 0's block.
                for(int j = i * 1024; j < (i+1) * 1024; j++)
                {
                    SetLanDataDictionary(j, "0");
                }
            }
        }
        // EMS 计算数据 处理线程
        private static void LanEMSDataProcess()
        {
            double ValueTemp;
            // Loops every 100 ms until CloseLan clears the flag. Status 1 resets a charger's run;
            // status 3 computes its results once, with CalculateStatus as the latch in between.
            while (LANEMSDataProcessThreadRun)
            {
                for (int i = 0; i < PClassEMS.ChargeGeneratorNum; i++)
                {
                    // Status 1 starts a fresh run: the sample lists are emptied and the computed
                    // figures zeroed, so results from the previous run do not leak into the next.
                    if (PClassEMS.emsDataStruct[i].ChargeGeneratorStatus == 1)
                    {
                        ChargeGeneratorVoltage[i].Clear();
                        ChargeGeneratorCurrent[i].Clear();
                        ChargeBMSVoltage[i].Clear();
                        ChargeBMSCurrent[i].Clear();
                        TempDiff[i].Clear();
                        HighTemp[i].Clear();
                        BMSSOC[i].Clear();
                        ChargeVoltageSOC[i].Clear();
                        BMSActualSOC[i].Clear();
                        ChargeGeneratorCapacity[i].Clear();
                        CalculateCapacityEverySecond[i].Clear();

                        EMSDataResetToZero(i);    //计算数据转置为0

                        // The maximum cell voltage is captured only when SOC is at or below the
                        // lower limit. That value later looks up the starting SOC fraction in the
                        // capacity estimate, and the captured value is kept as it was whenever the
                        // run starts above the limit.
                        if (PClassEMS.emsDataStruct[i].CurrentSOC <= SOCLowerLimit)
                        {
                            PClassEMS.emsDataStruct[i].BeforeChargeCellVoltageMax = PClassEMS.emsDataStruct[i].BatteryCellVoltageMax;
                        }
                        // Clearing the latch allows exactly one calculation pass once the charger
                        // reaches status 3.
                        PClassEMS.CalculateStatus[i] = 0;

                    }
                    // Status 3 runs the full calculation once and then sets CalculateStatus to 1.
                    // Later passes skip it until status 1 clears the latch again.
                    if (PClassEMS.emsDataStruct[i].ChargeGeneratorStatus == 3)
                    {
                        // The calculation pass reads lists that the timer callback filled during
                        // status 2.
                        if (PClassEMS.CalculateStatus[i] == 0)
                        {
                            //DCR
                            if ((PClassEMS.emsDataStruct[i].DCRCurrent - PClassEMS.emsDataStruct[i].DCRCurrent2) != 0)
                            {
                                // DC resistance is the absolute voltage change divided by the
                                // current change; 3.2 V and 3.1 V at 0 and 50 give 0.002. With
                                // equal currents the previous value is kept.
                                PClassEMS.emsDataStruct[i].CalculateDCRValue = Math.Abs((PClassEMS.emsDataStruct[i].DCRInitVoltage - PClassEMS.emsDataStruct[i].DCRFinishVoltage) / (PClassEMS.emsDataStruct[i].DCRCurrent - PClassEMS.emsDataStruct[i].DCRCurrent2));
                            }

                            //电压和电流精度
                            for (int j = 0; j < ChargeGeneratorVoltage[i].Count; j++)
                            {
                                // Samples are stored only when the generator voltage exceeds 2, so
                                // this guard also keeps the division below away from zero.
                                if (ChargeGeneratorVoltage[i][j] > 0)
                                {
                                    if (j == 0)//首项
                                    {
                                        // Voltage error is a percentage of the generator reading:
                                        // generator 400 and BMS 398 give |2| / 400 × 100 = 0.5.
                                        ValueTemp = Math.Abs(ChargeGeneratorVoltage[i][j] - ChargeBMSVoltage[i][j]) / ChargeGeneratorVoltage[i][j] * 100;      //计算总电压精度
                                        PClassEMS.emsDataStruct[i].TotalVoltageAccurcyMax = ValueTemp;
                                        PClassEMS.emsDataStruct[i].TotalVoltageAccurcyMin = ValueTemp;
                                        PClassEMS.emsDataStruct[i].VoltageAccuracyInterval_1 = 0;
                                        PClassEMS.emsDataStruct[i].VoltageAccuracyInterval_2 = 0;
                                        PClassEMS.emsDataStruct[i].VoltageAccuracyInterval_3 = 0;
                                    }
                                    else
                                    {
                                        ValueTemp = Math.Abs(ChargeGeneratorVoltage[i][j] - ChargeBMSVoltage[i][j]) / ChargeGeneratorVoltage[i][j] * 100;      //计算总电压精度
                                        PClassEMS.emsDataStruct[i].TotalVoltageAccurcyMax = (ValueTemp > PClassEMS.emsDataStruct[i].TotalVoltageAccurcyMax) ? ValueTemp : PClassEMS.emsDataStruct[i].TotalVoltageAccurcyMax;
                                        PClassEMS.emsDataStruct[i].TotalVoltageAccurcyMin = (ValueTemp < PClassEMS.emsDataStruct[i].TotalVoltageAccurcyMin) ? ValueTemp : PClassEMS.emsDataStruct[i].TotalVoltageAccurcyMin;

                                        // After the first sample, each error also updates the
                                        // maximum for its SOC band: above 90, from 30 to 90, or at
                                        // most 30. The first sample's error seeds only the total
                                        // maximum and minimum.
                                        if (ChargeVoltageSOC[i][j] > 90)
                                        {
                                            PClassEMS.emsDataStruct[i].VoltageAccuracyInterval_1 = (ValueTemp > PClassEMS.emsDataStruct[i].VoltageAccuracyInterval_1) ? ValueTemp : PClassEMS.emsDataStruct[i].VoltageAccuracyInterval_1;
                                        }
                                        if ((ChargeVoltageSOC[i][j] > 30) && (ChargeVoltageSOC[i][j] <= 90))
                                        {
                                            PClassEMS.emsDataStruct[i].VoltageAccuracyInterval_2 = (ValueTemp > PClassEMS.emsDataStruct[i].VoltageAccuracyInterval_2) ? ValueTemp : PClassEMS.emsDataStruct[i].VoltageAccuracyInterval_2;
                                        }
                                        if (ChargeVoltageSOC[i][j] <= 30)
                                        {
                                            PClassEMS.emsDataStruct[i].VoltageAccuracyInterval_3 = (ValueTemp > PClassEMS.emsDataStruct[i].VoltageAccuracyInterval_3) ? ValueTemp : PClassEMS.emsDataStruct[i].VoltageAccuracyInterval_3;
                                        }
                                    }
                                }
                            }
                            //电流精度
                            for (int j = 0; j < ChargeBMSCurrent[i].Count; j++)
                            {
                                // Generator current is negative and BMS current positive while
                                // charging. The percentage error is computed from their sum.
                                if ((ChargeGeneratorCurrent[i][j] < 0)  && (ChargeBMSCurrent[i][j] > 0))
                                {
                                    if (j == 0)//首项
                                    {
                                        // Generator −100 and BMS 99 give −1 × |−1| / −100 × 100 =
                                        // 1, so the result is a positive percentage.
                                        ValueTemp = -1 * Math.Abs(ChargeGeneratorCurrent[i][j] + ChargeBMSCurrent[i][j]) / ChargeGeneratorCurrent[i][j] * 100;      //计算总电流精度
                                        PClassEMS.emsDataStruct[i].TotalCurrentAccurcyMax = ValueTemp;
                                        PClassEMS.emsDataStruct[i].TotalCurrentAccurcyMin = ValueTemp;
                                        PClassEMS.emsDataStruct[i].CurrentAccuracyInterval_1 = 0;
                                        PClassEMS.emsDataStruct[i].CurrentAccuracyInterval_2 = 0;
                                    }
                                    else
                                    {
                                        ValueTemp = -1 * Math.Abs(ChargeGeneratorCurrent[i][j] + ChargeBMSCurrent[i][j]) / ChargeGeneratorCurrent[i][j] * 100;      //计算总电流精度
                                        PClassEMS.emsDataStruct[i].TotalCurrentAccurcyMax = (ValueTemp > PClassEMS.emsDataStruct[i].TotalCurrentAccurcyMax) ? ValueTemp : PClassEMS.emsDataStruct[i].TotalCurrentAccurcyMax;

                                        // Band 1 covers samples with both currents no larger than
                                        // 10 in magnitude.
                                        if ((ChargeGeneratorCurrent[i][j] < 0) && (ChargeGeneratorCurrent[i][j] >= -10) && (ChargeBMSCurrent[i][j] > 0) && (ChargeBMSCurrent[i][j] <= 10))
                                        {
                                            PClassEMS.emsDataStruct[i].CurrentAccuracyInterval_1 = (ValueTemp > PClassEMS.emsDataStruct[i].CurrentAccuracyInterval_1) ? ValueTemp : PClassEMS.emsDataStruct[i].CurrentAccuracyInterval_1;
                                        }
                                        // Band 2 covers samples with generator current at or below
                                        // −10 and BMS current above 10.
                                        if ((ChargeGeneratorCurrent[i][j] <= -10) && (ChargeBMSCurrent[i][j] > 10))
                                        {
                                            PClassEMS.emsDataStruct[i].CurrentAccuracyInterval_2 = (ValueTemp > PClassEMS.emsDataStruct[i].CurrentAccuracyInterval_2) ? ValueTemp : PClassEMS.emsDataStruct[i].CurrentAccuracyInterval_2;
                                        }
                                    }
                                    // Once there are more than 100 samples, the minimum is
                                    // replaced by the error of the sums of the last 10 samples.
                                    // This is recomputed at every index past the first, so the
                                    // last index leaves the final value.
                                    if (ChargeBMSCurrent[i].Count > 100)
                                    {
                                        double CurrentGenSum = 0;
                                        double CurrentBMSSum = 0;
                                        int CountNum = ChargeBMSCurrent[i].Count;
                                        // For sums of −1000 and 990, the error is −1 × |−10| /
                                        // −1000 × 100 = 1.
                                        for (int x = CountNum - 10; x < CountNum; x++)
                                        {
                                            CurrentGenSum = CurrentGenSum + ChargeGeneratorCurrent[i][x];
                                            CurrentBMSSum = CurrentBMSSum + ChargeBMSCurrent[i][x];
                                        }
                                        PClassEMS.emsDataStruct[i].TotalCurrentAccurcyMin = -1 * Math.Abs(CurrentGenSum + CurrentBMSSum) / CurrentGenSum * 100;
                                    }
                                }
                            }

                            //温差
                            if (TempDiff[i].Count > 0)
                            {
                                // The grade comes from the largest difference in the run, compared
                                // against the three thresholds from highest to lowest.
                                ValueTemp = TempDiff[i].Max();
                                PClassEMS.emsDataStruct[i].TempDiffWarnGrade = Convert.ToUInt16(ValueTemp > TempDiffThresholdLeve3 ? 3 : (ValueTemp > TempDiffThresholdLeve2 ? 2 : (ValueTemp > TempDiffThresholdLevel ? 1 : 0)));       //报警等级设置
                            }

                            //最高温度
                            if (HighTemp[i].Count > 0)
                            {
                                // The grade comes from the highest temperature in the run,
                                // compared the same way.
                                ValueTemp = HighTemp[i].Max();
                                PClassEMS.emsDataStruct[i].HighTempWarnGrade = Convert.ToUInt16(ValueTemp > HighTempThresholdLeve3 ? 3 : (ValueTemp > HighTempThresholdLeve2 ? 2 : (ValueTemp > HighTempThresholdLevel ? 1 : 0)));      //报警等级设置
                            }

                            //计算电池容量
                            switch (PClassEMS.emsDataStruct[i].BatteryType)
                            {
                                case 3:
                                    // Type 3, type 6 and any other type each select a voltage/SOC
                                    // table pair. The voltage is multiplied by 1000 and cast to
                                    // ushort, and dividing the result by 100 gives the starting
                                    // SOC as a fraction.
                                    ValueTemp = Convert.ToDouble(PClassEMS.Lookup_table((ushort)(PClassEMS.emsDataStruct[i].BeforeChargeCellVoltageMax * 1000), ref PClassEMS.EST_SO_P_U16_V_TABLE_LFP, ref PClassEMS.EST_SO_P_U16_SOC_TABLE_LFP, 21)) / 100;
                                    break;
                                case 6:
                                    ValueTemp = Convert.ToDouble(PClassEMS.Lookup_table((ushort)(PClassEMS.emsDataStruct[i].BeforeChargeCellVoltageMax * 1000), ref PClassEMS.EST_SO_P_U16_V_TABLE_NCM, ref PClassEMS.EST_SO_P_U16_SOC_TABLE_NCM, 21)) / 100;
                                    break;
                                default: ValueTemp = Convert.ToDouble(PClassEMS.Lookup_table((ushort)(PClassEMS.emsDataStruct[i].BeforeChargeCellVoltageMax * 1000), ref PClassEMS.EST_SO_P_U16_V_TABLE_LFP, ref PClassEMS.EST_SO_P_U16_SOC_TABLE_LFP, 21)) / 100;
                                    break;
                            }

                            // Capacity is estimated only near full charge, and only for a starting
                            // fraction in [0, 1), which also keeps the divisor above 0. Charging
                            // 60 from a starting fraction of 0.4 gives 60 / 0.6 = 100.
                            if ((PClassEMS.emsDataStruct[i].CurrentSOC >= SOCUpperLimit) && ((ValueTemp >= 0) && (ValueTemp < 1)))
                            {
                                // When the condition fails, BatteryCapacity keeps the 0 it was
                                // reset to, which disables the SOC-accuracy and health steps that
                                // follow.
                                PClassEMS.emsDataStruct[i].BatteryCapacity = PClassEMS.emsDataStruct[i].CalcuateChargingCapacity / (1 - ValueTemp);
                            }


                            //SOC精度
                            if ((PClassEMS.emsDataStruct[i].CurrentSOC >= SOCUpperLimit) && (PClassEMS.emsDataStruct[i].BatteryCapacity > 0))
                            {
                                int ListCountTemp = 0;
                                // The shorter of the two lists bounds the loop, so both can be
                                // indexed at the same j.
                                if (BMSSOC[i].Count < CalculateCapacityEverySecond[i].Count)
                                {
                                    ListCountTemp = BMSSOC[i].Count;
                                }
                                else
                                {
                                    ListCountTemp = CalculateCapacityEverySecond[i].Count;
                                }
                                if ((PClassEMS.emsDataStruct[i].CalcuateChargingCapacity > 0) && (ListCountTemp > 2))
                                {
                                    for (int j = 0; j < ListCountTemp; j++)
                                    {
                                        // Actual SOC counts back from the final charged amount:
                                        // capacity 100, final total 60 and a total of 20 at j give
                                        // 1 − 40/100 = 0.6.
                                        BMSActualSOC[i].Add(1 - (CalculateCapacityEverySecond[i][ListCountTemp - 1] - CalculateCapacityEverySecond[i][j]) / PClassEMS.emsDataStruct[i].BatteryCapacity);
                                        ValueTemp = Math.Abs(BMSActualSOC[i][j] * 100 - BMSSOC[i][j]);
                                        // The first sample's error is not counted; SOCAccuracy
                                        // becomes the largest error from index 1 onward. An actual
                                        // 0.6 against a BMS value of 58 gives 2.
                                        if (j == 0)
                                        {
                                            PClassEMS.emsDataStruct[i].SOCAccuracy = 0;
                                        }
                                        else
                                        {
                                            PClassEMS.emsDataStruct[i].SOCAccuracy = (ValueTemp > PClassEMS.emsDataStruct[i].SOCAccuracy) ? ValueTemp : PClassEMS.emsDataStruct[i].SOCAccuracy;
                                        }
                                    }
                                }
                            }

                            //电池健康度
                            if (PClassEMS.emsDataStruct[i].VehicleBatteryRatedCapacity > 0)
                            {
                                // Health is capacity as a percentage of rated capacity: 90 against
                                // 100 gives 90. Results above 100 are capped at 100.
                                PClassEMS.emsDataStruct[i].BatteryHealth = (byte)((PClassEMS.emsDataStruct[i].BatteryCapacity / PClassEMS.emsDataStruct[i].VehicleBatteryRatedCapacity) * 100);
                                if (PClassEMS.emsDataStruct[i].BatteryHealth > 100)
                                {
                                    PClassEMS.emsDataStruct[i].BatteryHealth = 100;
                                }
                            }
                            else
                            {
                                PClassEMS.emsDataStruct[i].BatteryHealth = 0;
                            }
                        }
                        // Set even when CalculateStatus was already 1, so the calculation stays
                        // latched until status 1 clears it.
                        PClassEMS.CalculateStatus[i] = 1;
                    }
                }

                // The 100 ms wait sets how fast the loop reacts to status changes.
                Thread.Sleep(100);
            }
        }

        //异常计算数据处理线程
        public static void CalculaateEMSData(Object o)
        {
            // Runs once a second from the timer and samples only chargers with status 2. Any
            // exception is logged, and the next tick starts over.
            try
            {
                double ValueTemp;
                for (int i = 0; i < PClassEMS.ChargeGeneratorNum; i++)
                {
                    //电压电流精度数据获取
                    if (PClassEMS.emsDataStruct[i].ChargeGeneratorStatus == 2)
                    {
                        // A voltage/current sample is taken only when both voltages exceed 2,
                        // generator current is below −2 and BMS current exceeds 2. This keeps the
                        // later percentage divisions away from zero.
                        if (PClassEMS.emsDataStruct[i].ChargeGeneratorVoltage > 2 && PClassEMS.emsDataStruct[i].BatteryChargeMeasuredVoltage > 2 && PClassEMS.emsDataStruct[i].ChargeGeneratorCurrent < -2 && PClassEMS.emsDataStruct[i].BatteryChargeMeasuredCurrent > 2)
                        {
                            ChargeGeneratorVoltage[i].Add(PClassEMS.emsDataStruct[i].ChargeGeneratorVoltage);
                            ChargeBMSVoltage[i].Add(PClassEMS.emsDataStruct[i].BatteryChargeMeasuredVoltage);
                            ChargeVoltageSOC[i].Add(PClassEMS.emsDataStruct[i].CurrentSOC);

                            // Current samples whose error is 10 percent or more are left out of
                            // the current lists, while the voltage lists still get that tick's
                            // sample. The two pairs of lists can therefore differ in length.
                            ValueTemp = -1 * Math.Abs(PClassEMS.emsDataStruct[i].ChargeGeneratorCurrent + PClassEMS.emsDataStruct[i].BatteryChargeMeasuredCurrent) / PClassEMS.emsDataStruct[i].ChargeGeneratorCurrent * 100;
                            if (ValueTemp < 10)
                            {
                                ChargeGeneratorCurrent[i].Add(PClassEMS.emsDataStruct[i].ChargeGeneratorCurrent);
                                ChargeBMSCurrent[i].Add(PClassEMS.emsDataStruct[i].BatteryChargeMeasuredCurrent);
                            }
                        }
                        //库伦
                        PClassEMS.emsDataStruct[i].CalcuateChargingCapacity = PClassEMS.emsDataStruct[i].CalcuateChargingCapacity + PClassEMS.emsDataStruct[i].BatteryChargeMeasuredCurrent / 3600;
                        // One running total is recorded per tick, so each entry matches the BMSSOC
                        // entry added in the same tick, and SOC accuracy pairs them by index.
                        CalculateCapacityEverySecond[i].Add(PClassEMS.emsDataStruct[i].CalcuateChargingCapacity);
                        //温差
                        TempDiff[i].Add(Math.Abs(PClassEMS.emsDataStruct[i].BatteryMaxTemp - PClassEMS.emsDataStruct[i].BatteryMinTemp));
                        //高温
                        HighTemp[i].Add(PClassEMS.emsDataStruct[i].BatteryMaxTemp);
                        //SOC
                        BMSSOC[i].Add(PClassEMS.emsDataStruct[i].CurrentSOC);
                        //充电机充电计算电池容量
                        ChargeGeneratorCapacity[i].Add(PClassEMS.emsDataStruct[i].ChargeGeneratorOutputCapacity);
                    }
                }
            }
            catch (Exception ee)
            {
                LogHelper.Error(ee.Message + "\r\n" + ee.StackTrace);
            }
        }

        // char转string
        public static string StringToASCII(string temp)
        {
            // "0" is treated as empty and returns an empty string.
            if (temp == "0") return ""; //对空的情况做特殊处理       
            byte[] array = new byte[1];
            // Any other input must be a one-byte hex number, or Convert throws: "4A" becomes the
            // single character 'J'. ASCIIEncoding turns bytes above 0x7F into '?'.
            array[0] = Convert.ToByte(temp, 16);
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            string strCharacter = asciiEncoding.GetString(array, 0, 1);
            return strCharacter;
        }

        // 计算数据复位为0
        public static void EMSDataResetToZero(int i)
        {
            // Zeroes the computed results for charger i only. BeforeChargeCellVoltageMax and
            // CalculateStatus are left as they are, because LanEMSDataProcess sets those itself
            // right after calling this.
            PClassEMS.emsDataStruct[i].SOCAccuracy = 0;
            PClassEMS.emsDataStruct[i].TotalVoltageAccurcyMax = 0;
            PClassEMS.emsDataStruct[i].TotalVoltageAccurcyMin = 0;      
            PClassEMS.emsDataStruct[i].CurrentAccuracyInterval_1 = 0;
            PClassEMS.emsDataStruct[i].CurrentAccuracyInterval_2 = 0;
            PClassEMS.emsDataStruct[i].TempDiffWarnGrade = 0;
            PClassEMS.emsDataStruct[i].HighTempWarnGrade = 0;
            PClassEMS.emsDataStruct[i].CalcuateChargingCapacity = 0;
            PClassEMS.emsDataStruct[i].TotalCurrentAccurcyMax = 0 ;
            PClassEMS.emsDataStruct[i].TotalCurrentAccurcyMin = 0;
            PClassEMS.emsDataStruct[i].VoltageAccuracyInterval_1 = 0;
            PClassEMS.emsDataStruct[i].VoltageAccuracyInterval_2 = 0;
            PClassEMS.emsDataStruct[i].VoltageAccuracyInterval_3 = 0;
            PClassEMS.emsDataStruct[i].CalculateDCRValue = 0;
            PClassEMS.emsDataStruct[i].BatteryCapacity = 0;
            PClassEMS.emsDataStruct[i].CalcuateChargingCapacity = 0;
            PClassEMS.emsDataStruct[i].BatteryHealth = 0;
        }
    }
}
