/*
 * Declares the data types and shared static state used by this partial form class. ExcelValue is a
 * mutable row of parameter data that can hold child rows for its X and Y axes. SnapShot and
 * DCDCSendArr are plain value records, and DebugFunctoinCode names byte-sized codes. Every field
 * declared here is static, so all instances of the form share the display limits, flags, seed
 * counters and frame counters.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using log4net;
using log4net.Repository.Hierarchy;
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Data.SQLite;
using XcpDll.Xcp;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Most values are kept as strings; only Length, Dim, Factor and Offset are numeric, so any
        /// arithmetic on the string values needs parsing first.
        /// </summary>
        public class ExcelValue                    //Excel表格的数据列
        {
            public string Describe;            //参数描述
            public string Name;                //参数名称
            public string FirstValue;          //第一帧数据
            public string NowValue;            //当前数据
            public string CaliValue;           //标定值
            public int Length;                 //参数占用的字节长度
            public string Uint;                //单位
            public int Dim;                    //数组总长度
            public string Explain;             //公式解释
            public double Factor;              //物理量换算系数
            public double Offset;
            public string Address;             //地址
            public bool ReadOrnot;             //读写权限
            public string X_axisPts;           //X轴的数组元素数目
            public string Y_axisPts;           //Y轴的数组元素数目
            public string X_name;              //X轴的变量名
            public string Y_name;              //Y轴的变量名
            public bool Sign;                  //不显示
            public System.Drawing.Color Color;
            /// <summary>
            /// Each axis list holds further ExcelValue rows, so a row can nest other rows; both
            /// lists stay null until they are assigned.
            /// </summary>
            public List<ExcelValue> Child_List_X;
            public List<ExcelValue> Child_List_Y;
            /// <summary>
            /// This array is null until it is assigned, so readers must check for null before
            /// indexing.
            /// </summary>
            public string[] ArrayValue;
        }

        /// <summary>
        /// This field is static, so one mode setting applies to every open instance of the form.
        /// </summary>
        public static bool ISAdjustVol = false;                //是否电流电压1A控制模式
        /// <summary>
        /// These seed fields and counters start at zero and are private to this class, but one copy
        /// is shared by all instances.
        /// </summary>
        private static uint diag_seedflag = 0;
        private static uint diag_seedcheck = 0;
        private static int countseed = 0;
        private static int countkey = 0;
        private static uint seed = 0;
        public static int dispLineNum = 5000;				   //最大显示5000行
        /// <summary>
        /// The flag is a byte rather than a bool; per the comments, 0 means hidden and 0x01 means
        /// shown.
        /// </summary>
        public static byte dispAllCtrlFlag = 0;				   // 显示所有的控制信息  默认为0  不显示
        public static byte dispRecvDataFlag = 0x01;			   // 显示接收数据，默认为0x01 ， 显示接收信息
        public static byte dispSendDataFlag = 0x01;			   // 显示发送数据，默认为0x01 ， 显示发送信息
        /// <summary>
        /// These uint counters wrap to 0 after uint.MaxValue when they are incremented in the
        /// default unchecked context.
        /// </summary>
        public static uint FrameNumptr = 0;
        public static uint csFrameNumptr = 0;
        public static uint FrameIndex = 0;
        public static List<string> ltFrameDisplay = new List<string>();

        private delegate void del_timerDisplay();

        #region A2L文件信息
        private delegate void lb_XCP_Log_Show(string strData);
        #endregion



        /// <summary>
        /// 变量快照
        /// </summary>
        private struct SnapShot
        {
            public string DID;
            public string DIDDes;
            public string StartByte;
            public string ByteLength;
            public string Factor;
            public string Offset;
            public string Unit;
            public double PhyValue;
        }

        /// <summary>
        /// The byte backing type lets each code fit in a single byte, with values running from 0x01
        /// through 0x0B without gaps.
        /// </summary>
        enum DebugFunctoinCode : byte 
        { 
            PowerWarnStatus = 0x01,   //系统上下电状态
            SystemPowerOnOFFtimes = 0X02,//系统上下电次数
            MainRelayWarnStatus = 0X03,  //主接触器闭合故障状态
            SystemRuntime = 0X04,         //系统运行时间
            SystemChargeDischargeTime = 0x05,//系统充放电时间
            SystemSOC=0x06,               //系统SOC
            AHIntegralCycleTimes=0x07,   //安时积分循环次数
            AHIntegralSOC = 0x08,        //安时积分SOC
            CloseCycleSOC = 0X09,        //闭环SOC
            RelayInsideVoltage=0X0A,     //继电器内阻电压
            BalanceStatus=0x0B,         //均衡状态
        }

        /// <summary>
        /// As a struct, a new DCDCSendArr starts with every number at zero, and it is copied
        /// whenever it is assigned.
        /// </summary>
        struct DCDCSendArr
        {
            public int DCDCNumber;
            public int DCDCWorkModeSwitch;
            public int DCDCWorkModeSet;
            public double DCDCOutputVol;
            public double DCDCOutputCur;
        }
    }
}
