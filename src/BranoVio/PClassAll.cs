using System;
using System.Windows.Forms;

namespace BranoVio
{
    /// <summary>
    /// Program-wide settings and state: the data directories and database names, the store settings
    /// of SysSetupInfo, the login, the calibration values, the LAN server settings and flags shared
    /// between the receive thread and the pages.
    /// </summary>
    class PClassAll
    {
        #region 数据库
        public static string DataBaseDirectory = Application.StartupPath + "\\DataBase\\";
        /// <summary>
        /// DataBaseDirectory + "Configuration\" + project + "\", set when the project is loaded.
        /// </summary>
        public static string source_Config_Address;
        // The three names below are relative to source_Config_Address.
        public static string DataBase_SysSetupInfo = "SystemSetUpInfo.db";
        public static string DataBase_UserManangeInfo = "UManager.db";
        public static string DataBase_BlankDetailData = "ALDETOR_ESS_Data.db";
        public static string DataBasePassword = "";
        #endregion

        #region 数据储存
        public static string FilePath;          //数据储存路径 (StoreDataPath)
        public static string FileName;          //数据储存文件名 <前缀>_StartDate_yyyy-MM-dd HHmmss
        public static bool StoreYorN;           //数据储存使能
        public static int StoreInterval;        //数据储存时间间隔 ms
        public static DateTime StartTime;       //当前数据文件的开始时间
        public static string blStoreAlarm = ""; //SystemConfig.ini [Store] StoreAlarm: "true"/"false"
        public static bool HvCMDDebug;
        public static bool FanCMDDebug;
        #endregion

        public static bool SystemStartStatus;   //系统已启动
        /// <summary>
        /// 0: 中文, 1: English.
        /// </summary>
        public static int Language;

        #region 用户
        public static string LoginUserName;
        public static string LoginUserPassword;
        public static string UserInfo;
        /// <summary>
        /// 1: 超级管理员, 2: 管理员, 3: 普通用户.
        /// </summary>
        public static byte LoginUserLevel;
        public static string[] UserModuleNum;
        public static string itemName;
        public static string progressBarText;
        #endregion

        #region 标定参数
        public static sbyte Toffset;
        public static sbyte TVoffset;
        public static byte EHoffset;
        public static short Ioffset;
        public static short Poffset;
        public static float BVfactor;
        public static double BVoffset;
        public static double dVoffset;
        public static double Tfactor;
        public static double EHfactor;
        public static double dVfactor;
        public static double TVfactor;
        public static double Ifactor;
        public static double Pfactor;
        public static double Powerfactor;
        public static double Cfactor;
        public static double Efactor;
        public static double SOCfactor;
        public static double SOHfactor;
        public static double SysEnergy;
        public static bool AutoChangeSOCYesNo;
        public static bool WorkingMode;
        #endregion

        #region 阀值
        public static float Threshold_CellVoltage;
        public static float Threshold_CellTemp;
        public static float Threshold_SystemPower;

        public struct ThresholdStr
        {
            public float Value;
            public string Name;
        }

        public static ThresholdStr[] thresholdStr;
        #endregion

        #region 以太网
        public static string lanType;               //"Modbus TCP" / "IEC104" / "IEC61850"
        public static string LANServerIPAddressA;
        public static string LANServerIPAddressB;
        public static string LANServerIP104;
        public static string LANServerIP61850;
        public static string SReceiveTime;
        public static bool UISend;
        public static bool iec61850SendChangeYXTime;
        public static int iec61850ConnectAALL;
        public static int iec61850ConnectAPersonal;
        public static int iec61850ConnectBPersonal;
        public static int iec61850ConnectBALL;
        public static int LanA;
        public static int LanB;
        public static byte powerOrder;
        #endregion

        public static bool CSCCodeFrameReceive;
        public static bool DebugDataReceiveFlag;

        /// <summary>
        /// Reads an unsigned signal of length bits starting at bit startBit from the 64-bit frame
        /// value. Bits are counted Intel style: ThreadClass builds the value with Data[0] as bits 0-7
        /// up to Data[7] as bits 56-63, and a signal's start bit is its least significant bit, so a
        /// 16-bit signal at bit 16 is Data[2] + Data[3] * 256.
        /// </summary>
        public static ulong getIntegerSoneBits(ulong data, int startBit, int length)
        {
            ulong mask = length >= 64 ? ulong.MaxValue : (1UL << length) - 1;
            return (data >> startBit) & mask;
        }
    }
}
