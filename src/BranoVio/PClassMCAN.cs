/*
 * Keeps the program-wide static state for CAN monitoring (unit counts, thread and storage flags,
 * alive-signal counters, cabinet-control and UPS snapshots, and six-column tables of display rows)
 * and turns per-unit alarm signals into alarm lists. GetAllMaxLevelWarningInfo walks every MBMU,
 * then every SBMU, reading each alarm signal's level from PClassMCAN_MBMS and PClassMCAN_SBMS.
 * Active alarms go into ThreadClass.ltAlarmMessage, which is rebuilt on each call. When alarm
 * storing is on, they also go into ThreadClass.ltAlarmMessageForRecord, which persists across
 * calls; this method removes an entry only after its alarm reads zero and has aged.
 * returnCanDataModel fills each new entry with that unit's current readings, and the method
 * returns the highest level seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BranoVio.Model;

namespace BranoVio
{
    class PClassMCAN
    {
        public static bool blStopReceiveThread = true;
        public static bool SaveFlag;
        public static byte[] CanIndexRevAliveSignal;        //接收CAN信号存活
        public static bool[] CanIndexRevIsAlive;            //接收CAN信号存活

        public static bool NVM_UPD_FLAG = false;

        public static int ID_Num;   // ID数量
        public static int SbmuNum;
        public static int CscNum; //Csc数量
        public static int CscVolNum_Actual;
        public static int CscTempNum_Actual;
        /// <summary>
        /// Default configured cell-voltage and temperature counts per CSC, kept separate from the
        /// *_Actual counts above.
        /// </summary>
        public static int CscVolNum_Set = 60;
        public static int CscTempNum_Set = 31;
        public static int MbmuNum;
        public static int UPSNum;
        public const int SBMUBalanceCSCNum = 16;   //每个SBMU的CSC数量(上限), 主界面按项目配置重新分配

        //控制/状态/向上层发送刷新数据
        public static bool SendDataThreadBoControl = false;
        public static bool DataReceiveThreadBoControl = false;

        //数据储存相关
        public static string StoreDataPath = "";        //数据储存路径；初始值为空，在主界面读取。
        public static string StoreDataFileName = "";    //数据储存文件名 
        public static int StoreDataFreq = 1000;         //数据储存频率；单位为：毫秒ms
        public static bool StoreDataYesNo = true;       //数据是否进行储存的标志位
        public static byte DataStoreAliveSignal = 0xFF;
        public static AlarmAliveSignalClass DataStoreAliveSignalClass = new AlarmAliveSignalClass();

        public static byte CanRevAliveSignal = 0xFF;
        public static byte CanSendAliveSignal = 0xFF;
        public static AlarmAliveSignalClass CanRevAliveSignalClass = new AlarmAliveSignalClass();
        public static AlarmAliveSignalClass CanSendAliveSignalClass = new AlarmAliveSignalClass();
        public static bool CanRevAliveSignalState = false;
        public static bool CanSendAliveSignalState = false;

        //统计合格电池数 
        public static int allMaxLevelWarningCount = 0;//所有bmu的最高故障等级的电池数

        public static int GetAllMaxLevelWarningInfo()
        {
            // Locks on an interned string literal, so any other code that locks on the literal
            // "get" is serialized with this method as well.
            lock ("get")
            {
                try
                {
                    // Cleared first so the display list holds only alarms active in this pass; the
                    // record list below is deliberately not cleared.
                    ThreadClass.ltAlarmMessage.Clear();
                    // One slot per unit, with MBMUs at indices 0..MbmuNum-1 and SBMUs after them.
                    // A unit skipped as null keeps 0. With no units at all the array is empty and
                    // Max() at the end throws InvalidOperationException.
                    int[] Max = new int[SbmuNum + MbmuNum];
                    for (int sbmsCount = 0; sbmsCount < MbmuNum; sbmsCount++)
                    {
                        // A unit with no alarm list yet is skipped and contributes level 0 to the
                        // result.
                        if (PClassMCAN_MBMS.List_MBMUAlarm[sbmsCount] == null) continue;

                        // Holds every signal's level for this unit so the unit's maximum can be
                        // taken after the loop; an empty alarm list makes that Max() throw.
                        int[] WarningArrayTemp = new int[PClassMCAN_MBMS.List_MBMUAlarm[sbmsCount].Count()];
                        for (int i = 0; i < PClassMCAN_MBMS.List_MBMUAlarm[sbmsCount].Count(); i++)
                        {
                            // The signal's Value is the alarm level, and 0 means not active. For
                            // example, Value 2 gives level 2 and takes the active branch. A value
                            // that cannot convert to Int16 throws out of the method.
                            WarningArrayTemp[i] = Convert.ToInt16(PClassMCAN_MBMS.List_MBMUAlarm[sbmsCount][i].Value);
                            if (WarningArrayTemp[i] > 0)
                            {
                                #region 更新数据
                                // An entry is identified by level, alarm name in either language,
                                // and unit label, such as a level-2 alarm on the second MBMU
                                // having bmuType "MBMU2". Because the list was cleared, this only
                                // stops a second signal with the same name and level in the same
                                // unit from adding a duplicate.
                                var value = ThreadClass.ltAlarmMessage.Find(model => model.alarmLevel == WarningArrayTemp[i]
                                                            && (model.alarmName == PClassMCAN_MBMS.List_MBMUAlarm[sbmsCount][i].Comment || model.alarmName == PClassMCAN_MBMS.List_MBMUAlarm[sbmsCount][i].Comment_EN)
                                                            && model.bmuType == "MBMU" + (sbmsCount + 1));
                                //当为null时，再进行更新赋值
                                if (value == null)
                                {
                                    // Each new entry carries a snapshot of this unit's system
                                    // voltages, current, temperatures and insulation values at the
                                    // moment the alarm was first added.
                                    CanDataModel model = new CanDataModel();
                                    returnCanDataModel(ref model, PClassMCAN_MBMS.List_MBMUData[sbmsCount]);
                                    //记录存在时间
                                    model.alarmStartTime = System.DateTime.Now;
                                    model.bmuType = "MBMU" + (sbmsCount + 1);
                                    // Language 1 stores the English comment and any other value
                                    // stores the Chinese one; lookups match either, so both
                                    // spellings are recognized.
                                    if (PClassAll.Language == 1)
                                        model.alarmName = PClassMCAN_MBMS.List_MBMUAlarm[sbmsCount][i].Comment_EN;
                                    else
                                        model.alarmName = PClassMCAN_MBMS.List_MBMUAlarm[sbmsCount][i].Comment;
                                    model.alarmLevel = WarningArrayTemp[i];
                                    // Removal at the record list requires isAccord to be false, so
                                    // an entry whose isAccord is set true elsewhere is kept.
                                    model.isAccord = false;
                                    ThreadClass.ltAlarmMessage.Add(model);
                                }
                                #endregion

                                #region 记录是否报错

                                // The setting is a string compared case-insensitively with "true";
                                // any other text turns off the record list.
                                if (PClassAll.blStoreAlarm.ToLower() == "true")
                                {
                                    // The record list survives across calls, so this lookup keeps
                                    // one entry per active alarm and preserves the alarmStartTime
                                    // of its first detection. Because the level is part of the
                                    // key, the same alarm rising from level 1 to level 2 adds a
                                    // second entry.
                                    var value2 = ThreadClass.ltAlarmMessageForRecord.Find(model => model.alarmLevel == WarningArrayTemp[i]
                                                             && (model.alarmName == PClassMCAN_MBMS.List_MBMUAlarm[sbmsCount][i].Comment || model.alarmName == PClassMCAN_MBMS.List_MBMUAlarm[sbmsCount][i].Comment_EN)
                                                             && model.bmuType == "MBMU" + (sbmsCount + 1));
                                    if (value2 == null)
                                    {
                                        CanDataModel model = new CanDataModel();
                                        returnCanDataModel(ref model, PClassMCAN_MBMS.List_MBMUData[sbmsCount]);
                                        //记录存在时间
                                        model.alarmStartTime = System.DateTime.Now;
                                        model.bmuType = "MBMU" + (sbmsCount + 1);
                                        if (PClassAll.Language == 1)
                                            model.alarmName = PClassMCAN_MBMS.List_MBMUAlarm[sbmsCount][i].Comment_EN;
                                        else
                                            model.alarmName = PClassMCAN_MBMS.List_MBMUAlarm[sbmsCount][i].Comment;
                                        model.alarmLevel = WarningArrayTemp[i];
                                        model.isAccord = false;
                                        ThreadClass.ltAlarmMessageForRecord.Add(model);
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                #region 报错消失，记录具体时间

                                // A record entry is removed only on a pass where the signal reads
                                // 0. The match uses name and unit, ignoring level. The entry must
                                // also be at least recordAlarmTime minutes old and not have
                                // isAccord set. For example, with recordAlarmTime 5, an alarm that
                                // started 3 minutes ago and clears now stays listed. It goes on a
                                // later pass once 5 minutes have passed while the signal still
                                // reads 0.
                                if (ThreadClass.ltAlarmMessageForRecord.Count > 0)
                                {
                                    ThreadClass.ltAlarmMessageForRecord.RemoveAll(model => (model.alarmName == PClassMCAN_MBMS.List_MBMUAlarm[sbmsCount][i].Comment || model.alarmName == PClassMCAN_MBMS.List_MBMUAlarm[sbmsCount][i].Comment_EN)
                                                              && model.bmuType == "MBMU" + (sbmsCount + 1)
                                                                && (System.DateTime.Now - model.alarmStartTime).TotalMinutes >= ThreadClass.recordAlarmTime //记录存在时间
                                                                && !model.isAccord);
                                }
                                #endregion
                            }
                        }
                        // Highest level among this MBMU's signals, or 0 if none are active.
                        Max[sbmsCount] = WarningArrayTemp.Max();
                    }

                    // Same steps as the MBMU loop, using the SBMU alarm and data lists and "SBMU"
                    // labels.
                    for (int sbmsCount = 0; sbmsCount < SbmuNum; sbmsCount++)
                    {
                        // A null SBMU list is skipped, leaving its slot at 0.
                        if (PClassMCAN_SBMS.List_SBMUAlarm[sbmsCount] == null) continue;
                        int[] WarningArrayTemp = new int[PClassMCAN_SBMS.List_SBMUAlarm[sbmsCount].Count()];
                        for (int i = 0; i < PClassMCAN_SBMS.List_SBMUAlarm[sbmsCount].Count(); i++)
                        {
                            WarningArrayTemp[i] = Convert.ToInt16(PClassMCAN_SBMS.List_SBMUAlarm[sbmsCount][i].Value);
                            if (WarningArrayTemp[i] > 0)
                            {
                                #region 更新数据
                                var value = ThreadClass.ltAlarmMessage.Find(model => model.alarmLevel == WarningArrayTemp[i]
                                                            && (model.alarmName == PClassMCAN_SBMS.List_SBMUAlarm[sbmsCount][i].Comment || model.alarmName == PClassMCAN_SBMS.List_SBMUAlarm[sbmsCount][i].Comment_EN)
                                                            && model.bmuType == "SBMU" + (sbmsCount + 1));
                                //当为null时，再进行更新赋值
                                if (value == null)
                                {
                                    CanDataModel model = new CanDataModel();
                                    returnCanDataModel(ref model, PClassMCAN_SBMS.List_SBMUData[sbmsCount]);
                                    //记录存在时间
                                    model.alarmStartTime = System.DateTime.Now;
                                    model.bmuType = "SBMU" + (sbmsCount + 1);
                                    if (PClassAll.Language == 1)
                                        model.alarmName = PClassMCAN_SBMS.List_SBMUAlarm[sbmsCount][i].Comment_EN;
                                    else
                                        model.alarmName = PClassMCAN_SBMS.List_SBMUAlarm[sbmsCount][i].Comment;
                                    model.alarmLevel = WarningArrayTemp[i];
                                    model.isAccord = false;
                                    ThreadClass.ltAlarmMessage.Add(model);
                                }
                                #endregion

                                #region 记录是否报错

                                if (PClassAll.blStoreAlarm.ToLower() == "true")
                                {
                                    var value2 = ThreadClass.ltAlarmMessageForRecord.Find(model => model.alarmLevel == WarningArrayTemp[i]
                                                             && (model.alarmName == PClassMCAN_SBMS.List_SBMUAlarm[sbmsCount][i].Comment || model.alarmName == PClassMCAN_SBMS.List_SBMUAlarm[sbmsCount][i].Comment_EN)
                                                             && model.bmuType == "SBMU" + (sbmsCount + 1));
                                    if (value2 == null)
                                    {
                                        CanDataModel model = new CanDataModel();
                                        returnCanDataModel(ref model, PClassMCAN_SBMS.List_SBMUData[sbmsCount]);
                                        //记录存在时间
                                        model.alarmStartTime = System.DateTime.Now;
                                        model.bmuType = "SBMU" + (sbmsCount + 1);
                                        if (PClassAll.Language == 1)
                                            model.alarmName = PClassMCAN_SBMS.List_SBMUAlarm[sbmsCount][i].Comment_EN;
                                        else
                                            model.alarmName = PClassMCAN_SBMS.List_SBMUAlarm[sbmsCount][i].Comment;
                                        model.alarmLevel = WarningArrayTemp[i];
                                        model.isAccord = false;
                                        ThreadClass.ltAlarmMessageForRecord.Add(model);
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                #region 报错消失，记录具体时间

                                if (ThreadClass.ltAlarmMessageForRecord.Count > 0)
                                {
                                    // Same ageing rule as for MBMUs: the name and unit must match
                                    // and the entry must be at least recordAlarmTime minutes old
                                    // with isAccord false.
                                    ThreadClass.ltAlarmMessageForRecord.RemoveAll(model => (model.alarmName == PClassMCAN_SBMS.List_SBMUAlarm[sbmsCount][i].Comment || model.alarmName == PClassMCAN_SBMS.List_SBMUAlarm[sbmsCount][i].Comment_EN)
                                                              && model.bmuType == "SBMU" + (sbmsCount + 1)
                                                                && (System.DateTime.Now - model.alarmStartTime).TotalMinutes >= ThreadClass.recordAlarmTime //记录存在时间
                                                                && !model.isAccord);
                                }
                                #endregion
                            }
                        }
                        // SBMU results are offset by MbmuNum so they follow the MBMU slots. For
                        // example, with 2 MBMUs the first SBMU writes slot 2.
                        Max[sbmsCount + MbmuNum] = WarningArrayTemp.Max();
                    }
                    // The overall highest level across all units, with 0 meaning no active alarm
                    // anywhere.
                    return Max.Max();
                }
                catch (Exception ex)
                {
                    // Any failure, including an empty alarm list or a failed level conversion,
                    // leaves the method through this rethrow. The lists may then be partly
                    // rebuilt.
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Copies the values whose English comment names a known reading into the model. Signals
        /// with other names are ignored, a name missing from the list leaves that field at its
        /// default, and if a name repeats the last occurrence wins.
        /// </summary>
        private static void returnCanDataModel(ref CanDataModel model, List<CanSigModel> NewList)
        {
            for (int i = 0; i < NewList.Count(); i++)
            {
                if (NewList[i].Comment_EN == "SysMaxVolt")
                {
                    model.SysMaxVolt = NewList[i].Value;
                }
                else if (NewList[i].Comment_EN == "SysMinVolt")
                {
                    model.SysMinVolt = NewList[i].Value;
                }
                else if (NewList[i].Comment_EN == "SysAvgVolt")
                {
                    model.SysAvgVolt = NewList[i].Value;
                }
                else if (NewList[i].Comment_EN == "Current")
                {
                    model.Current = NewList[i].Value;
                }
                else if (NewList[i].Comment_EN == "SysMaxTemp")
                {
                    model.SysMaxTemp = NewList[i].Value;
                }
                else if (NewList[i].Comment_EN == "SysMinTemp")
                {
                    model.SysMinTemp = NewList[i].Value;
                }
                else if (NewList[i].Comment_EN == "SysAvgTemp")
                {
                    model.SysAvgTemp = NewList[i].Value;
                }
                else if (NewList[i].Comment_EN == "IsoResPos")
                {
                    model.IsoResPos = NewList[i].Value;
                }
                else if (NewList[i].Comment_EN == "IsoResNeg")
                {
                    model.IsoResNeg = NewList[i].Value;
                }
            }
        }

        /*****************柜控********************/
        //设置柜控命令
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public struct MCB
        {
            /// <summary>
            /// Static, so it is shared by all MCB values and does not take part in the struct's
            /// sequential layout.
            /// </summary>
            public static UInt16 MCBControlFlag = 0X01;//柜控自动控制使能

            //柜控接收以太网什么都不接收，接收CAN
            public byte FireWarn;//火警
            public byte MCBAirConditioner;//空调工作命令
            public byte MCBAirConditionerReleState;//空调继电器状态
            public byte MCBDoorState;//门状态
            public byte ACWarn;//交流市电告警
            public byte ArresterFault;//避雷器故障告警
            public byte MCBCheckTankFanOpen;//检查柜排风机开
            public byte MCBCheckTankFanClose;//检查柜排风机关
            public int MCBHumidity;//环境湿度
            public int MCBTemp1;//环境温度1
            public int MCBTemp2;//环境温度2
            public byte MCBAirConditionerState;//空调启停的实际状态 接收
            public byte MCBLouverState;//百叶窗状态
            public byte PC2MCBCommand;//PC-UPS直流/柜控空调工作命令
            public byte MCBAirConditionerFault;//空调故障状态
            public byte MCBTankFanState;//检查柜排风机状态反馈
            public byte MCBSoakingState;//泡水状态
            public byte FireEarlyAlarm;//火警预警
        }
        /// <summary>
        /// Shared cabinet-control state. Being a struct, reading it into a local and changing the
        /// local leaves this field unchanged; writers must assign through the field.
        /// </summary>
        public static MCB Systemstate = new MCB();

        /******************UPS*******************/
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public struct UPSData
        {
            public byte SUM_Life;
            public byte SUM_State;
            public double SUM_Current;
            public double SUM_Vol;//sys_total_vol
            public double SUM_KeepTime;
            public double SUM_Vmax;
            public double SUM_Vmin;
            public double SUM_Vmean;
            public double SUM_VDiff;//battery_cell_max_vol_diff
            public double SUM_Tmax;
            public double SUM_Tmin;
            public double SUM_Tmean;
            public double SUM_TDiff;
            public double SUM_SOC;
            public byte SUM_Bal;
            public byte Alarm_UOver;
            public byte Alarm_ULower;
            public byte Alarm_ICOver;
            public byte Alarm_IDOver;
            public byte Alarm_TCLower;
            public byte Alarm_TCOver;
            public byte Alarm_TDLower;
            public byte Alarm_TDOver;
            public double Detail_V1;
            public double Detail_V2;
            public double Detail_V3;
            public double Detail_V4;
            public double Detail_V5;
            public double Detail_V6;
            public double Detail_T1;
            public double Detail_T2;
            public double Detail_T3;
        }
        /// <summary>
        /// Shared UPS snapshot with the same value semantics as Systemstate: fields must be set
        /// through UPS_Data itself.
        /// </summary>
        public static UPSData UPS_Data = new UPSData();

        //诊断信息
        public static byte[] DiagnoseInfo = new byte[120];

        //UPS_BatteryState
        public static int BatteryStateRowCount = 11;
        /// <summary>
        /// Every row has six strings: Chinese label, English label, unit, a kind tag, a rule string
        /// and a scale. For "Case" rows the rule lists value|label pairs separated by semicolons
        /// and the scale is empty. BatteryStateRowCount above equals the 11 rows here.
        /// </summary>
        public static string[,] BatteryStateRowCountTitle = new string[,] { { "系统母线总电压", "System_busbar_V", "V", "hex", "mul", "0.01" }, { "电池簇最大电压", "Pack_max_V", "V", "hex", "mul", "0.01" }, { "电池簇最小电压", "Pack_minV", "V", "hex", "mul", "0.01" }, { "电池簇平均电压", "Pack_average_V", "V", "hex", "mul", "0.01" }, { "电池簇最大压差", "Pack_max_V_diff", "V", "hex", "mul", "0.01" }, { "电池簇最大温度", "Pack_max_T", "℃", "hex", "mul", "0.01" }, { "电池簇最小温度", "Pack_min_T", "℃", "hex", "mul", "0.01" }, { "电池簇平均温度", "Pack_average_T", "℃", "hex", "mul", "0.01" }, { "电池簇最大温差", "Pack_max_T_diff", "℃", "hex", "mul", "0.01" }, { "系统电流", "current_A", "A", "cal", "100-x", "0.01" }, { "SOC", "SOC", "%", "hex", "mul", "0.01" } };
        //UPS_GeneralState
        public static int UPSGeneralStateRowCount = 22;
        /// <summary>
        /// Twenty-two rows, matching UPSGeneralStateRowCount, mixing scaled "hex" rows with "Case"
        /// and "BIT" rows whose rule string enumerates the value labels.
        /// </summary>
        public static string[,] UPSGeneralStateRowCountTitle = new string[,] { { "统计数据生命周期", "Life", "d", "dec", "0~7d", "1" }, { "系统状态", "UPSState", "", "Case", "0|关机;1|放电;2|充放;3|充电", "" }, { "系统电流", "current_A", "A", "cal", "100-x", "0.01" }, { "系统母线总电压", "Sys_total_V", "V", "hex", "mul", "0.01" }, { "系统备电时长", "reserve_time", "min", "hex", "mul", "0.1" }, { "电池簇最大电压", "Pack_max_V", "V", "hex", "mul", "0.01" }, { "电池簇最小电压", "Pack_min_V", "V", "hex", "mul", "0.01" }, { "电池簇平均电压", "Pack_average_V", "V", "hex", "mul", "0.01" }, { "电池簇最大压差", "Pack_max_V_diff", "V", "hex", "mul", "0.01" }, { "电池簇最大温度", "Pack_max_T", "℃", "hex", "mul", "0.01" }, { "电池簇最小温度", "Pack_min_T", "℃", "hex", "mul", "0.01" }, { "电池簇平均温度", "Pack_average_T", "℃", "hex", "mul", "0.01" }, { "电池簇最大温差", "Pack_max_T_diff", "℃", "hex", "mul", "0.01" }, { "SOC", "SOC", "%", "hex", "mul", "0.01" }, { "均衡工作状态", "Balance_state", "", "BIT", "0|关闭;1|开启", "" }, { "压差过高故障", "Alarm_V_diff", "", "Case", "0|正常;1|等级1告警;2|等级2告警;3|等级2告警", "" }, { "压差持续过高时长", "V_diff_time", "s", "hex", "span", "1" }, { "均衡器通信失效", "Balance_CAN_error", "", "Case", ";0|正常 \t;1|告警", "" }, { "上位机离线", "Host_offline", "", "Case", "0|正常;1|告警", "" }, { "告警复位", "Alarm_recover", "", "Case", "0|被动复位;1|无效;2|无效;3|主动复位", "" }, { "模拟小测试", "Test_result", "", "Case", "0|未开始;1|测试中;2|成功;3|失败", "" }, { "下次模拟小测试时长", "Next_test_time", "d", "dec", "span", "1" } };
        //UPS_AlarmState
        public static int UPSAlarmStateRowCount = 8;
        /// <summary>
        /// Eight rows, matching UPSAlarmStateRowCount, each a two-state "Case" row of 0 normal and
        /// 1 alarm.
        /// </summary>
        public static string[,] UPSAlarmStateRowCountTitle = new string[,] { { "簇端电压过高", "Alarm_Battery_pack_V_over", "", "Case", "0|正常;1|告警", "" }, { "簇端电压过低", "Alarm_Battery_pack_V_lower", "", "Case", "0|正常;1|告警", "" }, { "簇端充电电流过高", "Alarm_Battery_pack_CC_over", "", "Case", "0|正常;1|告警", "" }, { "簇端放电电流过高", "Alarm_Battery_pack_DC_over", "", "Case", "0|正常;1|告警", "" }, { "簇端充电温度过低", "Alarm_Battery_pack_CT_lower", "", "Case", "0|正常;1|告警", "" }, { "簇端充电温度过高", "Alarm_Battery_pack_CT_over", "", "Case", "0|正常;1|告警", "" }, { "簇端放电温度过低", "Alarm_Battery_pack_DT_lower", "", "Case", "0|正常;1|告警", "" }, { "簇端放电温度过高", "Alarm_Battery_pack_DT_over", "", "Case", "0|正常;1|告警", "" } };
        //UPS_DetailState
        public static int UPSDetailStateRowCount = 9;
        /// <summary>
        /// Nine rows, matching UPSDetailStateRowCount: six voltage rows scaled by 0.01 and three
        /// temperature rows tagged "hex+dec".
        /// </summary>
        public static string[,] UPSDetailStateRowCountTitle = new string[,] { { "电池簇1总压", "Battery_pack1_V1", "V", "hex", "mul", "0.01" }, { "电池簇2总压", "Battery_pack1_V2", "V", "hex", "mul", "0.01" }, { "电池簇3总压", "Battery_pack1_V3", "V", "hex", "mul", "0.01" }, { "电池簇4总压", "Battery_pack1_V4", "V", "hex", "mul", "0.01" }, { "电池簇5总压", "Battery_pack1_V5", "V", "hex", "mul", "0.01" }, { "电池簇6总压", "Battery_pack1_V6", "V", "hex", "mul", "0.01" }, { "电池簇1平均温度", "AverageTemper_battery_pack1", "℃", "hex+dec", "-15-45", "1" }, { "电池簇2平均温度", "AverageTemper_battery_pack2", "℃", "hex+dec", "-15-45", "1" }, { "电池簇3平均温度", "AverageTemper_battery_pack3", "℃", "hex+dec", "-15-45", "1" } };
        //DevParSBMUState
        public static int DevParSBMUStateRowCount = 10;
        /// <summary>
        /// Ten rows, matching DevParSBMUStateRowCount, in the same six-column layout as the tables
        /// above.
        /// </summary>
        public static string[,] DevParSBMUStateRowCountTitle = new string[,] { { "单体电压高极限值", "Extreme_V_High_SBMS", "V", "hex", "mul", "0.01" }, { "单体电压低极限值", "Extreme_V_Low_SBMS", "V", "hex", "mul", "0.01" }, { "单体温度高极限值", "Extreme_T_High_SBMS", "℃", "hex+dec", "-15-45", "1" }, { "单体温度低极限值", "Extreme_T_Low_SBMS", "℃", "hex+dec", "-15-45", "1" }, { "最大压差极限值", "Extreme_V_Max_SBMS", "V", "hex", "mul", "0.01" }, { "最大温差极限值", "Extreme_T_Max_SBMS", "℃", "hex", "mul", "0.01" }, { "电压线盒温度高极限值", "Extreme_VBoxT_High_SBMS", "℃", "hex+dec", "-15-45", "1" }, { "电压线盒温度高差值极限值", "Extreme_VBoxT_Diff_High_SBMS", "℃", "hex+dec", "-15-45", "1" }, { "总压和超上限极限值", "Extreme_ChargeV_High_SBMS", "V", "hex", "mul", "0.01" }, { "总压和超下限极限值", "Extreme_ChargeV_Low_SBMS", "V", "hex", "mul", "0.01" } };
        //报警数据信息
        public static int WarningInfo_MaxLevel;
        public static int WarningInfo_MBMUMaxLevel;
        public static int WarningInfo_SBMUMaxLevel;
        /// <summary>
        /// A 2-D array with a single row, so its entry count is GetLength(1), here 24: 14 MBMU
        /// labels followed by 10 SBMU labels.
        /// </summary>
        public static string[,] WarnrowTitle_Level = new string[,] { { "MBMU2级", "MBMU4级", "MBMU6级", "MBMU9级", "MBMU11级", "MBMU14级", "MBMU15级", "MBMU17级", "MBMU18级", "MBMU19级", "MBMU20级", "MBMU21级", "MBMU22级", "MBMU23级", "SBMU1级", "SBMU2级", "SBMU4级", "SBMU6级", "SBMU7级", "SBMU9级", "SBMU10级", "SBMU11级", "SBMU12级", "SBMU13级" } };
        /// <summary>
        /// Also a single row, holding 11 entries: 8 MBMU labels then 3 SBMU labels.
        /// </summary>
        public static string[,] WarnrowTitle_Nlevel = new string[,] { { "MBMU1级", "MBMU3级", "MBMU5级", "MBMU7级", "MBMU8级", "MBMU12级", "MBMU13级", "MBMU16级", "SBMU3级", "SBMU5级", "SBMU8级" } };
        /// <summary>
        /// These counts must match the column counts of the level tables above.
        /// </summary>
        public static int WarnrowCount_L = 24;
        /// <summary>
        /// Equals GetLength(1) of WarnrowTitle_Nlevel; adding or removing a label there requires
        /// changing this value too.
        /// </summary>
        public static int WarnrowCount_NL = 11;


    }
}
