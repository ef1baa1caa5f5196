/*
 * Holds shared static state for the SBMU side, as public fields and plain data structs with no
 * methods. It includes per-SBMU lists of CanSigModel and ToEMSModel, energy counters, and debug,
 * calibration and balancing records. Arrays are sized from PClassMCAN.SbmuNum or
 * PClassMCAN.SBMUBalanceCSCNum: list-array slots start null, while struct and numeric arrays start
 * zeroed. The detail voltage and temperature tables have no SBMU dimension, so they hold one
 * SBMU's CSC data at a time, the one its summary ties to CurrentSelectSBMSNo. This class does no
 * locking.
 */
using BranoVio.Model;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace BranoVio
{
    class PClassMCAN_SBMS
    {
        /// <summary>
        /// SBMU上传EMS温度电压数据的间隔时间
        /// 单位为ms
        /// </summary>
        public static ushort ToEMS_SBMUData_interval = 0;

        /// <summary>
        /// SBMU上传EMS告警信息的间隔时间
        /// 单位为ms
        /// </summary>
        public static ushort ToEMS_SBMUAlarm_interval = 0;

        /// <summary>
        /// 详查单体电压数据
        /// [144路, 从控回应数据]
        /// </summary>
        public static double[,] DetailVol = new double[144, PClassMCAN.SBMUBalanceCSCNum];
        /// <summary>
        /// Same [144, SBMUBalanceCSCNum] shape as DetailVol, so one index pair addresses a cell's
        /// value, its changed flag and its rowDetailVol entry.
        /// </summary>
        public static bool[,] DetailVolChanged = new bool[144, PClassMCAN.SBMUBalanceCSCNum];
        public static double[,] rowDetailVol = new double[144, PClassMCAN.SBMUBalanceCSCNum];

        /// <summary>
        /// One slot per SBMU, sized by PClassMCAN.SbmuNum; every slot is null until a list is
        /// assigned.
        /// </summary>
        public static List<CanSigModel>[] CoolingModelList_SBMU = new List<CanSigModel>[PClassMCAN.SbmuNum];
        public static List<CanSigModel>[] CoolingModelList_DCDC = new List<CanSigModel>[PClassMCAN.SbmuNum];
        public static List<CanSigModel>[] CoolingModelList_Alarm = new List<CanSigModel>[PClassMCAN.SbmuNum];
        public static List<CanSigModel>[] List_SBMUData = new List<CanSigModel>[PClassMCAN.SbmuNum];
        public static List<CanSigModel>[] List_SBMUAlarm = new List<CanSigModel>[PClassMCAN.SbmuNum];
        public static List<ToEMSModel>[] List_ToEMS_SBMUData = new List<ToEMSModel>[PClassMCAN.SbmuNum];
        public static List<ToEMSModel>[] List_ToEMS_SBMUAlarm = new List<ToEMSModel>[PClassMCAN.SbmuNum];

        /// <summary>
        /// CSC采样详查温度数据
        /// [56路(最大), 从控回应数据]
        /// </summary>
        public static double[,] DetailTemp = new double[56, PClassMCAN.SBMUBalanceCSCNum];
        /// <summary>
        /// Same [56, SBMUBalanceCSCNum] shape as DetailTemp, indexed the same way as the voltage
        /// tables.
        /// </summary>
        public static bool[,] DetailTempChanged = new bool[56, PClassMCAN.SBMUBalanceCSCNum];
        public static double[,] rowDetailTemp = new double[56, PClassMCAN.SBMUBalanceCSCNum];


        public static byte BalaenceCRC;
        public static byte BalaenceCSCNo;
        /// <summary>
        /// Four UInt16 words per CSC index, 64 bits in all for each CSC.
        /// </summary>
        public static UInt16[,] BalanceState = new UInt16[4, PClassMCAN.SBMUBalanceCSCNum];

        public static byte ASPState;//模块空闲状态
        /// <summary>
        /// One status byte per CSC index, with no SBMU dimension.
        /// </summary>
        public static byte[] BalanceStatus = new byte[PClassMCAN.SBMUBalanceCSCNum];

        /// <summary>
        /// One CSC number per SBMU.
        /// </summary>
        public static byte[] BalaenceSBMUCSCNo = new byte[PClassMCAN.SbmuNum];
        /// <summary>
        /// 0：该CSC开启CB 1：该CSC关闭CB 2：未收到均衡应答信息
        /// </summary>
        public static ulong[,] BalaenceCSCCellCBNo = new ulong[PClassMCAN.SbmuNum, PClassMCAN.SBMUBalanceCSCNum];
        /// <summary>
        /// Same [SBMU, CSC] shape as BalaenceCSCCellCBNo; unlike the detail tables, these keep data
        /// for every SBMU at once.
        /// </summary>
        public static ulong[,] BalaenceCSCCellDBNo = new ulong[PClassMCAN.SbmuNum, PClassMCAN.SBMUBalanceCSCNum];

        /// <summary>
        ///解析当前详查的SBMU
        /// </summary>
        public static int CurrentSelectSBMSNo;

        /// <summary>
        /// UInt32 totals, one per SBMU, the per-unit counterparts of the single MBMU_Cumulative
        /// pair in PClassMCAN_MBMS.
        /// </summary>
        public static UInt32[] SBMU_CumulativeChargeEnergy = new UInt32[PClassMCAN.SbmuNum];
        public static UInt32[] SBMU_CumulativeDischargeEnergy = new UInt32[PClassMCAN.SbmuNum];

        /// <summary>
        /// SBMU调试信息结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct DebugData
        {

            //权限转移后新增加的告警状态，给MBMU CAN线功能引用
            public byte SBMU_pwr24V_alarm;
            public byte CSC_pwr24V_alarm;
            public byte SBMU_pwr12V_alarm;
            public byte SBMU_pwr5V_alarm;
            public byte SBMU_pwroff_current_alarm;
            public byte SBMU_pwroff_CSC_alarm;
            public byte CSC_pwr24V_initcheck_warn;
            public byte CSC_current_no_output;
            public byte CSC_current_output_ok;
            public byte CSC_current_output_err;

            /// <summary>
            /// Each MRelay_Post_* byte holds one status or alarm; the io-suffixed group further
            /// down has one field for each of the preEn to negrl3_resEn fields.
            /// </summary>
            public byte MRelay_Post_Switch_Union_Status_on;
            public byte MRelay_Post_Switch_Union_Status_force_on;
            public byte MRelay_Post_Switch_Union_Status_force_off;

            public byte MRelay_Post_Switch_Union_Status_fogerr;
            public byte MRelay_Post_Switch_Union_Status_BSHVerr;
            public byte MRelay_Post_Switch_Union_Status_Temperr;

            public byte MRelay_Post_Switch_Union_Status_InOutHV_err;
            public byte MRelay_Post_Switch_Union_Status_PreChg_Timeout_err;
            public byte MRelay_Post_Switch_Union_Status_PreOver_HV_err;
            public byte MRelay_Post_Switch_Union_Status_current_err;
            public byte MRelay_Post_Switch_Union_Status_extr_cell_alarm;
            public byte MRelay_Post_Switch_Union_Status_extr_temp_alarm;

            public byte MRelay_Post_Relay_Union_Status_preEn;
            public byte MRelay_Post_Relay_Union_Status_posEn;
            public byte MRelay_Post_Relay_Union_Status_negEn;
            public byte MRelay_Post_Relay_Union_Status_pospre_resEn;
            public byte MRelay_Post_Relay_Union_Status_negrl3_resEn;

            //I/O控制
            public byte MRelay_Post_Relay_Union_Status_preEnio;
            public byte MRelay_Post_Relay_Union_Status_posEnio;
            public byte MRelay_Post_Relay_Union_Status_negEnio;
            public byte MRelay_Post_Relay_Union_Status_pospre_resEnio;
            public byte MRelay_Post_Relay_Union_Status_negrl3_resEnio;

            //替代IO的继电器状态
            public byte MRelay_Post_Relay_Union_Status_posstuck;
            public byte MRelay_Post_Relay_Union_Status_negstuck;
            public byte MRelay_Post_Relay_Union_Status_pos_life_sign;
            public byte MRelay_Post_Relay_Union_Status_neg_life_sign;
            public byte MRelay_Post_Relay_Union_Status_pos_Hvclosefail;
            public byte MRelay_Post_Relay_Union_Status_neg_Hvclosefail;

            //继电器告警
            public byte MRelay_Post_Relay_Union_Alarm_preSTB;
            public byte MRelay_Post_Relay_Union_Alarm_preSL;
            public byte MRelay_Post_Relay_Union_Alarm_preOL;

            public byte MRelay_Post_Relay_Union_Alarm_posSTB;
            public byte MRelay_Post_Relay_Union_Alarm_posSL;
            public byte MRelay_Post_Relay_Union_Alarm_posOL;

            public byte MRelay_Post_Relay_Union_Alarm_negSTB;
            public byte MRelay_Post_Relay_Union_Alarm_negSL;
            public byte MRelay_Post_Relay_Union_Alarm_negOL;

            public byte MRelay_Post_Relay_Union_Alarm_precyc;
            public byte MRelay_Post_Relay_Union_Alarm_poscyc;
            public byte MRelay_Post_Relay_Union_Alarm_negcyc;


            //新增加主功能板上电状态检测
            public byte SBMU_pwr12V_power_status;
            public byte SBMU_pwr5V_power_status;
            public byte CSC_pwr24V_power_status;
            public byte CSC_pwr24V_ResEn_status;
            public byte CSC_pwr24V_prec_status;
            //新增加IO的状态报文
            public byte SBMU_pwr12V_power_statusio;
            public byte SBMU_pwr5V_power_statusio;
            public byte CSC_pwr24V_power_statusio;
            public byte CSC_pwr24V_ResEn_statusio;
            public byte CSC_pwr24V_prec_statusio;

            /// <summary>
            /// Summary values here are doubles or uints, while the flags above are single bytes;
            /// all of them start at 0 in every SBMU_DebugData element.
            /// </summary>
            public double PowerWarn;//电源告警状态
            public double PowerStatus;//电源状态
            public uint PowerOnNum;//上电次数
            public uint PowerDownNum;//下电次数

            public double RelayControlStatus;//继电器控制状态
            public double RelayONorOFFStatus;//继电器吸合状态
            public double RelayWarn;//继电器告警

            public uint SystemRunTime;//系统运行时间
            public uint ChargeTime;//充电时间
            public uint DischargeTime;//放电时间

            //电芯数据信息
            public double MaxSOC;//最大SOC
            public double MinSOC;//最小SOC
            public double MaxAHCycleNum;//最大AH循环次数
            public double MinAHCycleNum;//最小AH循环次数
            public double MaxAHIntegralSOC;//最大AH积分SOC
            public double MinAHIntegralSOC;//最小AH积分SOC
            public double MaxCloseCycleSOC;//最大闭环SOC
            public double MinCloseCycleSOC;//最小闭环SOC

            public double RelayInsideVoltage;//继电器内电压
            public byte BalanceForbid;//禁止均衡
            public byte BalanceRuning;//均衡进行中
            public byte BalancePermit;//允许均衡
            public byte BalanceStop;//均衡停止
            public byte BalanceWait;//均衡等待

            //均衡类型及故障
            public byte ForceBalance;//是否强制均衡
            public byte BalanceStatus;//均衡状态

            public byte ModuleTempOver;//模块温度过高
            public byte ModuleTempLow;//模块温度过低

            public byte VoltageNotAllReceive;//电压数据不全
            public byte SBMUPowerOver;//SBMU功率过高
            public byte CCANComOverTime;//CAN通信超时
            public byte BMUPreShutDown;//BMU预关机

            //从控采样与均衡相关状态信息
            public byte CSCTempOver;//从控温度过高
            public byte CSCSamplingOffLine;//从控采样数据离线
            public byte CSCBalanceCircuitFault;//从控均衡回路故障
            public byte CellVoltageOverNormal;//电池电压过高
            public byte CellVoltageLessTanNormal;//电池电压过低
            public byte ConfigForbidDisAndChBalance;//配置中禁止均衡
            public byte CSCCurrentOver;//从控电流过大
            public byte CSCCurrentLow;//从控电流过小

            public byte BalancePositionAbnormal;//均衡位置异常
            public byte BalanceStopFault;//均衡结束故障
        }

        /// <summary>
        /// One DebugData per SBMU; each element exists from the start with every field zero.
        /// </summary>
        public static DebugData[] SBMU_DebugData = new DebugData[PClassMCAN.SbmuNum];

        /// <summary>
        /// HV电量图形信息
        /// </summary>
        public static int[] HVState = new int[2] { 0, 0 };

        /// <summary>
        /// SBMU故障报文运行状态
        /// 0-无告警；-255无心跳报文；其余为故障报文托的编号
        /// </summary>
        public static byte[,] WarningInfo = new byte[2, PClassMCAN.SbmuNum + 1];

        /// <summary>
        /// 从控校准返还结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct KBValue
        {
            /// <summary>
            /// K and B calibration values are UInt16 and the result is a byte; KBValueSBMS keeps
            /// one such record per SBMU.
            /// </summary>
            public UInt16 Vol_Adjust_KValue;
            public UInt16 Vol_Adjust_BValue;
            public byte Vol_Adjust_Result;
        }

        public static KBValue[] KBValueSBMS = new KBValue[PClassMCAN.SbmuNum];

        /// <summary>
        /// One address byte per CSC index.
        /// </summary>
        public static byte[] CODE_CSC_Addr = new byte[PClassMCAN.SBMUBalanceCSCNum];
        /// <summary>
        /// 从控返回的检验码和码对数
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct CSCCodeResult
        {
            public byte CSCFaultCode;
            public byte CSCFaultNo;
        }

        /// <summary>
        /// One result per CSC index, both bytes zero until filled.
        /// </summary>
        public static CSCCodeResult[] CscCodeResults = new CSCCodeResult[PClassMCAN.SBMUBalanceCSCNum];

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct CSCBalanceDetailStatus
        {
            /// <summary>
            /// CSCNO and CSCCellNO identify which CSC and cell the record describes; the fields
            /// after them carry type, level and individual fault flags.
            /// </summary>
            public byte CSCNO;
            public byte CSCCellNO;
            public byte CSCBalanceType;//被动主动
            /// <summary>
            /// Remaining time, voltage difference and current or power are UInt16, so each tops out
            /// at 65535 in the sender's units.
            /// </summary>
            public UInt16 CSCBalanceTimeRemain;//均衡剩余时间
            public UInt16 CSCBalanceDeltaVolt;//均衡压差
            public UInt16 CSCBalancePowerCurr;//均衡电流/功率
            public byte CSCBalanceTypeLevel;//均衡等级


            public byte CSCBalanceSystemStatus;
            public byte CSCBalanceStrategy;
            //以上为新添加的工况状态


            public byte CSCBalanceForceBalMode;//强制均衡打开时间到强制关闭, 或者异常退出
            public byte CSCBalanceCellTempFault;//电池温度故障
            public byte CSCBalanceCellVoltFail;//电压故障
            public byte CSCBalanceCloseBallnstruct;//关闭均衡
            public byte CSCBalanceCCanTimeOut;//均衡Can超时
            public byte CSCBalanceCellOffLine;//从控离线
            public byte CSCBalanceCircuitFault;//均衡回路故障
            public byte CSCBalanceSourceVoltFault;//均衡电源故障
            public byte CSCBalanceCellVoltOverFault;//单电压过高
            public byte CSCBalanceCellVoltLowFault;//单电压过低
            public byte CSCBalancePCBTempFault;//PCB过温故障
            public byte CSCBalanceSourceCurrLowFault;//均衡电源欠流故障
            public byte CSCBalanceSourceCurrOverFault;//均衡源过流故障

        }

        /// <summary>
        /// One detail record per CSC index, not per SBMU.
        /// </summary>
        public static CSCBalanceDetailStatus[] CscBalanceDetailStatuses = new CSCBalanceDetailStatus[PClassMCAN.SBMUBalanceCSCNum];

        /// <summary>
        /// Eight bytes, kept apart from the same-named array in PClassMCAN_MBMS.
        /// </summary>
        public static byte[] DiagnoseInfo = new byte[8];
    }
}
