/*
 * Holds the shared static state for the MBMU side and loads its signal definitions from encrypted
 * tab-separated files. returnMBMUCanSignals and returnMBMUToEMSModel both call getDecryption. If a
 * plain .txt source exists, getDecryption first hands it to Encryption, which writes an encrypted
 * copy and deletes the source. It then reads the encrypted file back as lines through Decryption,
 * and each usable line becomes a CanSigModel or ToEMSModel. At run time, returnReceivData,
 * returnReceivAlarmData and returnClearAlarm write decoded or fixed values into those models in
 * place, and flag them for EMS when LanClass.LANServerYesNo is set. Encryption and Decryption must
 * share the same key and IV, or loads come back empty or partial.
 */
using BranoVio.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace BranoVio
{
    class PClassMCAN_MBMS
    {
        /// <summary>
        /// One slot per MBMU, sized by PClassMCAN.MbmuNum. The slots are list references, so each
        /// one starts null and must be assigned (for example from returnMBMUCanSignals) before it
        /// is iterated.
        /// </summary>
        public static List<CanSigModel>[] CoolingModelList_MBMU = new List<CanSigModel>[PClassMCAN.MbmuNum];
        public static List<CanSigModel>[] PcsInfoModelList_MBMU = new List<CanSigModel>[PClassMCAN.MbmuNum];
        public static List<CanSigModel>[] List_MBMUData = new List<CanSigModel>[PClassMCAN.MbmuNum];
        public static List<CanSigModel>[] List_MBMUAlarm = new List<CanSigModel>[PClassMCAN.MbmuNum];
        /// <summary>
        /// Rows built by returnMBMUToEMSModel, one list per MBMU; these slots are also null until a
        /// list is assigned.
        /// </summary>
        public static List<ToEMSModel>[] List_ToEMS_MBMUData = new List<ToEMSModel>[PClassMCAN.MbmuNum];
        public static List<ToEMSModel>[] List_ToEMS_MBMUAlarm = new List<ToEMSModel>[PClassMCAN.MbmuNum];

        /// <summary>
        /// TMS回应通信成功与否 if(TMS_Response && TMS_Succeed) 
        /// </summary>
        public static bool TMS_Response = false;
        /// <summary>
        /// TMS回应通信成功与否 if(TMS_Succeed) 成功与否指信号数值是否为"0"
        /// </summary>
        public static bool TMS_Succeed = false;
        public static byte TMS_ID = 0;
        /// <summary>
        /// Sequential layout keeps the fields in declaration order. EMBTempData holds one of these
        /// per MBMU, and every field starts at zero.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct EMBRoomTempData
        {
            public int Tmax;
            public int Tmin;
            public int Tmean;
            public int TmaxLoc;
            public int TminLoc;
            public byte FAN_State;//强制通风状态
            public byte AC380_A_State;//A相功率
            public byte AC380_B_State;//B相功率
            public byte AC380_C_State;//C相功率
            public byte AliveSignal;//EMB心跳带的告警信号
            /// <summary>
            /// Array reference that is null in every element of EMBTempData until an array is
            /// assigned; it must be allocated before it is indexed.
            /// </summary>
            public int[] EMBTempValue;
        }

        /// <summary>
        /// A struct array, so each element already exists with zeroed fields, unlike the list
        /// arrays above whose slots are null.
        /// </summary>
        public static EMBRoomTempData[] EMBTempData = new EMBRoomTempData[PClassMCAN.MbmuNum];

        #region 关于ASC数据的变量

        public static bool _RunTime = false;
        public static bool _RunSystem = false;
        public static UInt32 XCP_ASC_Index = 2;
        /// <summary>
        /// Two rows of one million string slots each, allocated when the class is first used. The
        /// table never grows, so an index of 1000000 or more throws.
        /// </summary>
        public static string[,] XCP_ASC_Data = new string[2, 1000000];

        public static string XCP_Save_ASC_Address = "";

        public static bool Save_XCP_ASC_Flag = false;

        public static string bt_save_asc = "开启记录ASC数据";

        public static DateTime Datastartime;
        /// <summary>
        /// English abbreviations indexed from 0, so a DateTime month needs Month[month - 1]. Day
        /// follows System.DayOfWeek order (Sunday = 0), so (int)date.DayOfWeek indexes it directly.
        /// </summary>
        public static string[] Month = new string[]{"Jan","Feb","Mar","Apr","May","Jun",
            "Jul","Aug","Sep","Oct","Nov","Dec"};
        public static string[] Day = new string[] { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };

        #endregion

        public static CHighResTimer logtime = new CHighResTimer();
        public static CHighResTimer logtime_XCP = new CHighResTimer();
        public static UInt32 uint32Datestart;
        public static UInt32 uint32Datestart_XCP;

        #region XCP协议读写波形扭矩通讯

        public static byte XCP_ReceiveDataFlag = 0;
        public static byte[] XCP_ReceiveData = new byte[8];
        public static byte[] MacAdress = new byte[6];

        public static bool ReadFlag = false;

        #endregion

        /// <summary>
        /// 故障位置编码辅助变量
        /// </summary>
        public static byte[] WarningInfo = new byte[2];

        /// <summary>
        /// PCS信息报文解析结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct PCSData
        {
            public byte PCSState;//PCS运行模式
            public double VolAC_A;
            public double VolAC_B;
            public double VolAC_C;
            public double CurrentAC_A;
            public double CurrentAC_B;
            public double CurrentAC_C;
            public double ActivePower;
            public double ReactivePower;
            public double Pfactor;
            public byte SysEfficiency;
            public byte PCS_AC_No;//600开头对应PCS主电路模块
        }

        /// <summary>
        /// One PCSData per MBMU; every double field reads 0 until a message has been parsed into
        /// it.
        /// </summary>
        public static PCSData[] PCSDatas = new PCSData[PClassMCAN.MbmuNum];

        /// <summary>
        /// 读取txt文件储存内容，并解密
        /// </summary>
        /// <param name="strPath">文件路径(全路径)</param>
        /// <returns>文件存储的字符集</returns>
        public static List<string> getDecryption(fileData strPath)
        {
            // Returned empty when neither the plain source nor the encrypted file exists.
            List<string> Buffers = new List<string>();
            // The comparison is case-insensitive and includes the dot, so ".TXT" also qualifies. A
            // plain source found at fileFullPath is encrypted into fileFullName and deleted before
            // reading, so the next load finds only the encrypted copy.
            if (strPath.fileExtension.ToLower() == ".txt")
            {
                if (System.IO.File.Exists(strPath.fileFullPath))
                {
                    Encryption(strPath);
                }
            }

            // Reading always uses fileFullName, whether that file was just written or already
            // existed. If Encryption returned false, whatever file is at fileFullName is still
            // read.
            string filename = strPath.fileFullName;

            if (System.IO.File.Exists(filename))
            {
                Buffers = Decryption(filename);
            }

            return Buffers;
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="strPath">原文件全路径</param>
        /// <returns></returns>
        public static bool Encryption(fileData strPath)
        {
            bool blnResult = false;
            try
            {
                // The source is decoded with Encoding.Default, while the StreamWriter below uses
                // its UTF-8 default. The encrypted content is therefore UTF-8, which is what
                // Decryption's default StreamReader expects.
                System.IO.StreamReader objReader = new System.IO.StreamReader(strPath.fileFullPath, System.Text.Encoding.Default);
                string strBufferString;
                strBufferString = objReader.ReadToEnd();
                objReader.Close();

                // File.Create overwrites any existing encrypted file at fileFullName.
                System.IO.FileStream objFileStream = System.IO.File.Create(strPath.fileFullName);
                // TripleDES runs with the library defaults (CBC mode, PKCS7 padding). The 24-byte
                // key and 8-byte IV must match Decryption byte for byte.
                System.Security.Cryptography.TripleDESCryptoServiceProvider objDES = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
                objDES.Key = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };//占位密钥
                objDES.IV = new byte[] { 56, 84, 31, 74, 22, 24, 82, 77 };
                System.Security.Cryptography.CryptoStream objCryptoStream;
                objCryptoStream = new System.Security.Cryptography.CryptoStream(objFileStream, objDES.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
                System.IO.StreamWriter objWriter = new System.IO.StreamWriter(objCryptoStream);
                // WriteLine adds a trailing newline; Decryption skips blank lines, so it never
                // appears as an extra entry.
                objWriter.WriteLine(strBufferString);
                objWriter.Flush();
                // Closing the writer also closes the CryptoStream and the file, which writes the
                // final padded block. Without this step the encrypted file would be cut short and
                // fail to decrypt.
                objWriter.Close();
                // The plain source is removed only after the encrypted copy is complete. Any
                // exception before this point leaves the source in place and makes the method
                // return false.
                System.IO.File.Delete(strPath.fileFullPath);

                blnResult = true;
            }
            catch (Exception ex)
            {
                blnResult = false;
            }
            return blnResult;
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="strPath">需要解密的文件全路径</param>
        /// <returns></returns>
        public static List<string> Decryption(string strPath)
        {
            List<string> lstStrCode = new List<string>();
            try
            {
                System.Security.Cryptography.TripleDESCryptoServiceProvider objDES = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
                // Must equal the key and IV used in Encryption. A mismatch shows up as a
                // cryptographic exception that the catch below absorbs, so the caller receives an
                // empty or partial list rather than an error.
                objDES.Key = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };//占位密钥
                objDES.IV = new byte[] { 56, 84, 31, 74, 22, 24, 82, 77 };

                FileStream strCodePath = File.OpenRead(strPath);
                System.Security.Cryptography.CryptoStream objCryptoStream;

                objCryptoStream = new System.Security.Cryptography.CryptoStream(strCodePath, objDES.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read);
                StreamReader objReader = new StreamReader(objCryptoStream);

                // Lines are stored untrimmed; only empty or all-whitespace lines are skipped, and
                // Trim is used just for that test.
                while (!objReader.EndOfStream)
                {
                    string strcode = objReader.ReadLine();
                    if (!string.IsNullOrEmpty(strcode.Trim()))
                    {
                        lstStrCode.Add(strcode);
                    }
                }
                objReader.Close();
            }
            catch (Exception ex)
            {

            }
            return lstStrCode;
        }

        /// <summary>
        /// 清除告警显示状态
        /// </summary>
        /// <param name="NewList">告警信号清单</param>
        public static void returnClearAlarm(ref List<CanSigModel> NewList)
        {
            // An exception ends the loop, and signals after the failing one keep their previous
            // values.
            try
            {
                double Dvalue = 0;
                double Fvalue = 0;
                // Resets every signal in the list to 0 in place. The ref list is never reassigned,
                // so the change shows up in the caller's model objects.
                foreach (CanSigModel model in NewList)
                {
                    Dvalue = 0;
                    Fvalue = 0;
                    // SendToEMS is only ever set here, never cleared, and only while
                    // LanClass.LANServerYesNo is true.
                    if (LanClass.LANServerYesNo)
                    {
                        model.SendToEMS = true;
                    }

                    model.rowValue = Dvalue.ToString();
                    model.Value = Fvalue.ToString();
                    model.dtNowTime = DateTime.Now;

                    // If VALTable maps 0 to a label, that label becomes ShowValue, otherwise "0".
                    // VALTable_EN is consulted only when VALTable has entries.
                    if (model.VALTable.Count > 0)
                    {
                        if (!model.VALTable.TryGetValue(Convert.ToDouble(Fvalue), out model.ShowValue))
                        {
                            model.ShowValue = Fvalue.ToString();
                        }
                        if (!model.VALTable_EN.TryGetValue(Convert.ToDouble(Fvalue), out model.ShowValue_EN))
                        {
                            model.ShowValue_EN = Fvalue.ToString();
                        }
                    }
                    else
                    {
                        model.ShowValue = Fvalue.ToString();
                        model.ShowValue_EN = Fvalue.ToString();
                    }
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// 告警-1
        /// </summary>
        /// <param name="NewList"></param>
        /// <param name="FaultNumber"></param>
        /// <returns></returns>
        public static int returnReceivAlarmData(ref List<CanSigModel> NewList, int FaultNumber)
        {
            // Stays int.MinValue when no signal's Order equals FaultNumber. Otherwise every
            // matching signal is set to 1 and the method returns 1.
            int returnStatus = int.MinValue;
            try
            {
                double Dvalue;
                double Fvalue;

                foreach (CanSigModel model in NewList)
                {
                    // Order comes from column 0 of the signal file; if several signals share the
                    // number, all of them are set.
                    if (model.Order == FaultNumber)
                    {
                        Dvalue = 1;
                        Fvalue = Dvalue;
                        if (LanClass.LANServerYesNo)
                        {
                            model.SendToEMS = true;
                        }

                        model.rowValue = Dvalue.ToString();
                        model.Value = Fvalue.ToString();
                        model.dtNowTime = DateTime.Now;

                        if (model.VALTable.Count > 0)
                        {
                            if (!model.VALTable.TryGetValue(Convert.ToDouble(Fvalue), out model.ShowValue))
                            {
                                model.ShowValue = Fvalue.ToString();
                            }
                            if (!model.VALTable_EN.TryGetValue(Convert.ToDouble(Fvalue), out model.ShowValue_EN))
                            {
                                model.ShowValue_EN = Fvalue.ToString();
                            }
                        }
                        else
                        {
                            model.ShowValue = Fvalue.ToString();
                            model.ShowValue_EN = Fvalue.ToString();
                        }

                        returnStatus = Math.Max(returnStatus, (int)Fvalue);
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return returnStatus;
        }

        /// <summary>
        /// 告警-2
        /// </summary>
        /// <param name="NewList"></param>
        /// <param name="Data64Bits"></param>
        /// <param name="PSID"></param>
        /// <param name="IDhex"></param>
        /// <param name="SBMUNum"></param>
        /// <param name="bmuNum"></param>
        public static void returnReceivData(ref List<CanSigModel> NewList, UInt64 Data64Bits, UInt64 PSID, string IDhex, UInt32 SBMUNum, int bmuNum)
        {
            try
            {
                double Dvalue;
                double Fvalue;

                foreach (CanSigModel model in NewList)
                {
                    // A signal matches in one of two ways. Either its numeric ID equals PSID and
                    // SBMUNum is below PClassMCAN.SbmuNum, or its ID rendered as 8 lowercase,
                    // zero-padded hex digits equals IDhex. For example, MsgID 0x181 renders as
                    // "00000181", so IDhex must use the same form.
                    if (
                        (model.MsgID == PSID && SBMUNum >= 0 && SBMUNum < PClassMCAN.SbmuNum) ||
                        (Convert.ToString((Int64)model.MsgID, 16).PadLeft(8, '0') == IDhex))
                    {
                        // Raw extraction is delegated to PClassAll.getIntegerSoneBits using the
                        // signal's start bit and length. The physical value is raw × Factor +
                        // Offset, rounded to 3 decimals; for example, raw 250 with Factor 0.1 and
                        // Offset -40 gives -15.
                        Dvalue = PClassAll.getIntegerSoneBits(Data64Bits, model.Startbit, model.Length);
                        Fvalue = Math.Round((Dvalue * model.Factor + model.Offset), 3);

                        if (LanClass.LANServerYesNo)
                        {
                            model.SendToEMS = true;
                        }

                        model.rowValue = Dvalue.ToString();
                        model.Value = Fvalue.ToString();
                        model.dtNowTime = DateTime.Now;

                        // VALTable is looked up with the scaled physical value, not the raw one,
                        // so labels for a signal with a non-unit factor must be keyed by the
                        // scaled number.
                        if (model.VALTable.Count > 0)
                        {
                            if (!model.VALTable.TryGetValue(Convert.ToDouble(Fvalue), out model.ShowValue))
                            {
                                model.ShowValue = Fvalue.ToString();
                            }
                            if (!model.VALTable_EN.TryGetValue(Convert.ToDouble(Fvalue), out model.ShowValue_EN))
                            {
                                model.ShowValue_EN = Fvalue.ToString();
                            }
                        }
                        else
                        {
                            model.ShowValue = Fvalue.ToString();
                            model.ShowValue_EN = Fvalue.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 转换字典数据
        /// </summary>
        /// <param name="inputStr"></param>
        /// <param name="VALTable"></param>
        public static void VatTable(string inputStr, out Dictionary<double, string> VALTable)
        {
            try
            {
                // A new dictionary is always created first, so empty or quote-free input yields an
                // empty table rather than null.
                VALTable = new Dictionary<double, string>();
                if (!string.IsNullOrWhiteSpace(inputStr) && inputStr.Contains('"'))
                {
                    List<string> strLIst = inputStr.Split('"').ToList();
                    for (int i = 0; i < strLIst.Count() / 2; i++)
                    {
                        double sKey;
                        string sValue = null;

                        sKey = Convert.ToDouble(strLIst[i * 2]);
                        sValue = strLIst[i * 2 + 1];

                        // A repeated key makes Add throw. The exception is rethrown, and
                        // returnMBMUCanSignals then drops that whole signal row.
                        VALTable.Add(sKey, sValue);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 主控信号文件解析 
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static List<CanSigModel> returnMBMUCanSignals(fileData filePath)
        {
            List<CanSigModel> resultList = new List<CanSigModel>();
            List<string> strBuffers;

            // getDecryption may encrypt and delete a plain .txt source before returning the
            // decrypted lines.
            strBuffers = getDecryption(filePath);
            string[] lines = strBuffers.ToArray();

            foreach (string line in lines)
            {
                // Each row is parsed in its own try, so a bad row (header text, a non-numeric
                // field, a duplicate value-table key) is dropped while the rest still load.
                try
                {
                    List<string> szRes = line.Split('\t').ToList();

                    // 24-column layout: 0 Order, 3 hex message ID, 9 name with "_[n]" removed, 10
                    // start bit, 11 length, 12 factor, 13 offset, 15 unit, 19 and 21 comments, 20
                    // and 22 value tables, 23 visibility. Rows with any other column count except
                    // 35 are ignored.
                    if (szRes.Count() == 24)
                    {
                        CanSigModel model = new CanSigModel();
                        model.SignName = szRes[9].Replace("_[n]", "");
                        model.Order = Convert.ToInt16(szRes[0]);
                        // An ID field such as "181(...)" keeps only the hex digits before the
                        // parenthesis, parsed as 0x181 = 385.
                        if (szRes[3].Length > 10 || szRes[3].Contains("("))
                        {
                            model.MsgID = Convert.ToUInt32(szRes[3].Substring(0, szRes[3].IndexOf("(")), 16);
                        }
                        else
                        {
                            model.MsgID = Convert.ToUInt32(szRes[3], 16);
                        }
                        model.Startbit = Convert.ToInt16(szRes[10]);
                        model.Length = Convert.ToInt16(szRes[11]);
                        model.Factor = Convert.ToDouble(szRes[12]);
                        // The offset goes through Convert.ToInt16, so only whole-number offsets
                        // load; a value such as "-0.5" throws and its row is dropped.
                        model.Offset = Convert.ToInt16(szRes[13]);
                        model.Unit = szRes[15];
                        model.Comment = szRes[19];
                        model.Comment_EN = szRes[21];
                        VatTable(szRes[20], out model.VALTable);
                        VatTable(szRes[22], out model.VALTable_EN);
                        // Only the exact text "FALSE" hides a signal; any other value, including
                        // "false" or an empty field, leaves it visible.
                        model.Visible = szRes[23] == "FALSE" ? false : true;

                        resultList.Add(model);
                    }
                    else if (szRes.Count() == 35)
                    {
                        CanSigModel model = new CanSigModel();
                        model.SignName = szRes[9].Replace("_[n]", "");
                        model.Order = Convert.ToInt16(szRes[0]);
                        if (szRes[3].Length > 10 || szRes[3].Contains("("))
                        {
                            model.MsgID = Convert.ToUInt32(szRes[3].Substring(0, szRes[3].IndexOf("(")), 16);
                        }
                        else
                        {
                            model.MsgID = Convert.ToUInt32(szRes[3], 16);
                        }
                        model.Startbit = Convert.ToInt16(szRes[10]);
                        model.Length = Convert.ToInt16(szRes[11]);
                        model.Factor = Convert.ToDouble(szRes[12]);
                        model.Offset = Convert.ToInt16(szRes[13]);
                        model.Unit = szRes[15];
                        model.Comment = szRes[33];
                        model.Comment_EN = szRes[34];
                        VatTable(szRes[20], out model.VALTable);
                        VatTable(szRes[22], out model.VALTable_EN);
                        model.Visible = szRes[23] == "FALSE" ? false : true;

                        resultList.Add(model);
                    }
                }
                catch (Exception ex)
                {

                }
            }

            return resultList;
        }

        /// <summary>
        /// 转化上传至EMS的CAN信号文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static List<ToEMSModel> returnMBMUToEMSModel(fileData filePath)
        {
            List<ToEMSModel> resultList = new List<ToEMSModel>();
            List<string> strBuffers;

            strBuffers = getDecryption(filePath);
            string[] lines = strBuffers.ToArray();
            foreach (string line in lines)
            {
                try
                {
                    List<string> szRes = line.Split('\t').ToList();

                    // Only 6-column rows are used. Column 0 is a hex address parsed as UInt16 (for
                    // example "1A" → 26), column 1 is not read, and columns 2–5 fill Name,
                    // Meaning, MessagePoint and MessageType. An unparsable or over-range address
                    // drops the row.
                    if (szRes.Count() == 6)
                    {
                        ToEMSModel model = new ToEMSModel();
                        model.startAddress = Convert.ToUInt16(szRes[0], 16);
                        model.Name = szRes[2];
                        model.Meaning = szRes[3];
                        model.MessagePoint = szRes[4];
                        model.MessageType = szRes[5];

                        resultList.Add(model);
                    }
                }
                catch
                {

                }
            }

            return resultList;
        }

        /// <summary>
        /// MBMU系统运行状态
        /// </summary>
        public static byte SysStatus;
        public static byte TankNumRelyOn;

        public static byte M2P_SysRunState;

        public static bool isSbmuCalibuteOk;

        public static byte sbmuNumber;

        public static byte sbmuOneKeyEncoding;

        public static byte sbmuAddressSet;

        public static byte ACANVersion;

        #region MBMU-EMB C-CAN报文解析相关变量

        public static byte RTC_Year;
        public static byte RTC_Month;
        public static byte RTC_Day;
        public static byte RTC_Hour;
        public static byte RTC_Min;
        public static byte RTC_Sec;
        public static byte ArresterFault;
        public static byte FireWarn;
        public static byte DoorLockStatus;
        public static byte ACWarn;
        public static byte SBMULocVmax = 1;//最高电压UOut所属单体的位置编号
        public static byte SBMULocVmin = 1;//最低电压UOut所属单体的位置编号
        public static byte SBMULocTmax = 0;//OK ""最高单体位置
        public static byte SBMULocTmin = 0;//OK ""最低单体位置
        public static byte LocTmax = 1;//最高温度
        public static byte LocTmin = 1;//最低温度     
        #endregion

        /// <summary>
        /// 电量统计
        /// </summary>
        public static UInt32 MBMU_CumulativeChargeEnergy;
        public static UInt32 MBMU_CumulativeDischargeEnergy;

        public static double RechargeableAmount;
        public static double DischargeableAmount;
        public static double M2P_HisChgCap;
        public static double M2P_HisDchgCap;

        /// <summary>
        /// Eight bytes, kept apart from the same-named array in PClassMCAN_SBMS.
        /// </summary>
        public static byte[] DiagnoseInfo = new byte[8];

        /// <summary>
        /// Path bundle for the loaders. fileFullPath is the plain source that Encryption reads and
        /// then deletes, fileFullName is the encrypted file that is written and read, and
        /// fileExtension (with its dot) decides whether encryption is attempted.
        /// </summary>
        public struct fileData
        {
            public string fileName;
            public string fileFullPath;
            public string fileFullName;
            public string fileExtension;
        }

    }

}
