/*
 * Reads the CAN signal definition files in the configuration SignalTable folder into the shared
 * MBMU and SBMU signal lists, and creates the matching SQLite tables when they are missing.
 * ReadCanSignals first makes sure the three per-cell detail tables exist. It then lists the
 * non-Excel files, strips their extensions, and sends each file, by its exact name, to the parser
 * and list slots it fills. CheckDBTable, CreateDetailTable and CreateDBTable each open their own
 * connection to the database file named by PClassAll.FilePath plus FileName, and none of them
 * touch the database while that file does not exist. EscapeSql doubles the single quotes in names
 * placed inside quoted SQL text.
 */
using BranoVio.Model;
using BranoVio.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace BranoVio.Helper
{
    // 保持窗口调用函数
    public class  FormHelper
    {
        /// <summary>
        /// 读取Can信号
        /// </summary>
        public void ReadCanSignals()
        {
            // 如果表不存在则创建
            if (!this.CheckDBTable("BMSnDetailTempData"))
            {
                // The detail tables take their column counts from the actual CSC temperature and
                // voltage counts; both temperature tables use the temperature count.
                this.CreateDetailTable(PClassMCAN.CscTempNum_Actual, "BMSnDetailTempData");
        }
            if (!this.CheckDBTable("BMSnDetailVoltData"))
            {
                this.CreateDetailTable(PClassMCAN.CscVolNum_Actual, "BMSnDetailVoltData");
            }
            if (!this.CheckDBTable("BMod_BMSnDetailTempData"))
            {
                this.CreateDetailTable(PClassMCAN.CscTempNum_Actual, "BMod_BMSnDetailTempData");
            }

            string val;

            List<PClassMCAN_MBMS.fileData> fileList = new List<PClassMCAN_MBMS.fileData>();
            // The path is joined by plain concatenation, so source_Config_Address must already end
            // with a directory separator.
            DirectoryInfo SignalTableDir = new DirectoryInfo(PClassAll.source_Config_Address + @"SignalTable\");
            FileInfo[] SignalTableFile = SignalTableDir.GetFiles();//文件 
            DirectoryInfo[] fathers = SignalTableDir.GetDirectories();//文件夹

            //文件遍历
            PClassMCAN_MBMS.fileData pData;
            foreach (FileInfo file in SignalTableFile)
            {
                // Skips any file whose lower-cased name contains .xls, which covers .xls and .xlsx
                // in any letter case; every other file is treated as a signal table.
                if (!file.Name.ToLower().Contains(".xls")) // 过滤xls文件
                {
                    pData = new PClassMCAN_MBMS.fileData();
                    pData.fileExtension = file.Extension;
                    // A file without an extension is kept as it is, because string.Replace throws
                    // when asked to replace an empty string.
                    if (file.Extension == "")
                    {
                        pData.fileName = file.Name.Trim();
                        pData.fileFullName = file.FullName.Trim();
                    }
                    else
                    {
                        // Replace removes every occurrence of the extension text, not just the
                        // trailing one, so a file named a.txt.txt gets the name a.
                        pData.fileName = file.Name.Trim().Replace(file.Extension, "");
                        pData.fileFullName = file.FullName.Trim().Replace(file.Extension, "");
                    }
                    pData.fileFullPath = file.FullName;
                    fileList.Add(pData);
                }
            }

            // Each file is matched against the fixed names below with case-sensitive Equals; a
            // file that matches none of them is listed but otherwise ignored.
            foreach (PClassMCAN_MBMS.fileData p in fileList)
            {
                pData = p;
                // Any exception while handling one file is swallowed by the empty catch below. The
                // remaining files are still processed, and any slots already filled from this file
                // stay set.
                try
                {
                    //冷却控制反馈信号
                    if (pData.fileName.Equals("BMSCooling_SBMU"))
                    {
                        // Calls the parser once per SBMU index and stores each result in that
                        // unit's slot, so every unit is loaded from the same definition file.
                        for (int j = 0; j < PClassMCAN.SbmuNum; j++)
                        {
                            PClassMCAN_SBMS.CoolingModelList_SBMU[j] = PClassMCAN_MBMS.returnMBMUCanSignals(pData);
                        }
                        // The table's columns come from unit 0's signal list alone. An existing
                        // table is left unchanged even if the file now defines different signals.
                        if (!this.CheckDBTable("BMSCooling_SBMU"))
                        {
                            this.CreateDBTable(PClassMCAN_SBMS.CoolingModelList_SBMU[0], "BMSCooling_SBMU", false);
                        }
                    }

                    if (pData.fileName.Equals("BMSCooling_MBMU"))
                    {
                        for (int j = 0; j < PClassMCAN.MbmuNum; j++)
                        {
                            PClassMCAN_MBMS.CoolingModelList_MBMU[j] = PClassMCAN_MBMS.returnMBMUCanSignals(pData);
                        }
                        if (!this.CheckDBTable("BMSCooling_MBMU"))
                        {
                            this.CreateDBTable(PClassMCAN_MBMS.CoolingModelList_MBMU[0], "BMSCooling_MBMU", false);
                        }
                    }
                    // PCS管理信号
                    if (pData.fileName.Equals("PcsInfo_MBMU"))
                    {
                        for (int j = 0; j < PClassMCAN.MbmuNum; j++)
                        {
                            PClassMCAN_MBMS.PcsInfoModelList_MBMU[j] = PClassMCAN_MBMS.returnMBMUCanSignals(pData);
                        }
                        if (!this.CheckDBTable("PcsInfo_MBMU"))
                        {
                            this.CreateDBTable(PClassMCAN_MBMS.PcsInfoModelList_MBMU[0], "PcsInfo_MBMU", false);
                        }
                    }
                    //MBMU总数循环
                    if (pData.fileName.Equals("BMSMBMUData"))
                    {
                        // Same pattern for MBMU data: one parse per MBMU index, then a table
                        // shaped by unit 0 if none exists.
                        for (int x = 0; x < PClassMCAN.MbmuNum; x++)
                        {
                            // 返回当前映射信号
                            PClassMCAN_MBMS.List_MBMUData[x] = PClassMCAN_MBMS.returnMBMUCanSignals(pData);
                        }
                        if (!this.CheckDBTable("BMSMBMUData"))
                        {
                            this.CreateDBTable(PClassMCAN_MBMS.List_MBMUData[0], "BMSMBMUData", false);
                        }
                    }

                    if (pData.fileName.Equals("BMSSBMUData"))
                    {
                        for (int y = 0; y < PClassMCAN.SbmuNum; y++)
                        {
                            // 返回当前映射信号
                            PClassMCAN_SBMS.List_SBMUData[y] = PClassMCAN_MBMS.returnMBMUCanSignals(pData);
                        }
                        if (!this.CheckDBTable("BMSSBMUData"))
                        {
                            this.CreateDBTable(PClassMCAN_SBMS.List_SBMUData[0], "BMSSBMUData", false);
                        }
                    }

                    if (pData.fileName.Equals("BMSMBMUAlarm"))
                    {
                        for (int x = 0; x < PClassMCAN.MbmuNum; x++)
                        {
                            // 返回当前映射信号
                            PClassMCAN_MBMS.List_MBMUAlarm[x] = PClassMCAN_MBMS.returnMBMUCanSignals(pData);
                        }
                        if (!this.CheckDBTable("BMSMBMUAlarm"))
                        {
                            this.CreateDBTable(PClassMCAN_MBMS.List_MBMUAlarm[0], "BMSMBMUAlarm", false);
                        }
                    }
                    if (pData.fileName.Equals("BMSSBMUAlarm"))
                    {
                        for (int y = 0; y < PClassMCAN.SbmuNum; y++)
                        {
                            // 返回当前映射信号
                            PClassMCAN_SBMS.List_SBMUAlarm[y] = PClassMCAN_MBMS.returnMBMUCanSignals(pData);
                        }
                        if (!this.CheckDBTable("BMSSBMUAlarm"))
                        {
                            this.CreateDBTable(PClassMCAN_SBMS.List_SBMUAlarm[0], "BMSSBMUAlarm", false);
                        }
                    }

                    // The ToEMS files use the ToEMS model parser and get no database table.
                    if (pData.fileName.Equals("(ToEMS)MBMUData"))
                    {
                        for (int x = 0; x < PClassMCAN.MbmuNum; x++)
                        {
                            // 返回当前映射信号
                            PClassMCAN_MBMS.List_ToEMS_MBMUData[x] = PClassMCAN_MBMS.returnMBMUToEMSModel(pData);
                        }
                    }

                    if (pData.fileName.Equals("(ToEMS)SBMUData"))
                    {
                        for (int y = 0; y < PClassMCAN.SbmuNum; y++)
                        {
                            // 返回当前映射信号
                            PClassMCAN_SBMS.List_ToEMS_SBMUData[y] = PClassMCAN_MBMS.returnMBMUToEMSModel(pData);
                        }

                        // Scans the file's decrypted lines for the first one whose third
                        // tab-separated field is the interval marker, and parses that line's first
                        // field as hexadecimal. For example, a first field of 40 gives an interval
                        // of 64. If no line matches, the interval keeps its previous value.
                        string[] aa = PClassMCAN_MBMS.getDecryption(pData).ToArray();

                        foreach (string item in aa)
                        {
                            val = item;
                            List<string> arr = val.Split('\t').ToList();
                            // A line with fewer than three fields throws here, which ends this
                            // file's processing through the catch.
                            if (arr[2] == "地址间隔")
                            {
                                PClassMCAN_SBMS.ToEMS_SBMUData_interval = Convert.ToUInt16(arr[0], 16);
                                break;
                            }
                        }

                    }

                    if (pData.fileName.Equals("(ToEMS)MBMUAlarm"))
                    {
                        for (int x = 0; x < PClassMCAN.MbmuNum; x++)
                        {
                            // 返回当前映射信号
                            PClassMCAN_MBMS.List_ToEMS_MBMUAlarm[x] = PClassMCAN_MBMS.returnMBMUToEMSModel(pData);
                        }
                    }
                    if (pData.fileName.Equals("(ToEMS)SBMUAlarm"))
                    {
                        for (int y = 0; y < PClassMCAN.SbmuNum; y++)
                        {
                            // 返回当前映射信号
                            PClassMCAN_SBMS.List_ToEMS_SBMUAlarm[y] = PClassMCAN_MBMS.returnMBMUToEMSModel(pData);
                        }

                        // Same interval lookup as for the SBMU data file, stored in the alarm
                        // interval instead.
                        string[] aa = PClassMCAN_MBMS.getDecryption(pData).ToArray();

                        foreach (string item in aa)
                        {
                            val = item;
                            List<string> arr = val.Split('\t').ToList();
                            if (arr[2] == "地址间隔")
                            {
                                PClassMCAN_SBMS.ToEMS_SBMUAlarm_interval = Convert.ToUInt16(arr[0], 16);
                                break;
                            }
                        }
                    }

                    // The DCDC and Alarm files only fill per-SBMU lists and get no table.
                    if (pData.fileName.Equals("DCDC"))
                    {
                        for (int y = 0; y < PClassMCAN.SbmuNum; y++)
                        {
                            // 返回当前映射信号
                            PClassMCAN_SBMS.CoolingModelList_DCDC[y] = PClassMCAN_MBMS.returnMBMUCanSignals(pData);
                        }
                    }
                    if (pData.fileName.Equals("Alarm"))
                    {
                        for (int y = 0; y < PClassMCAN.SbmuNum; y++)
                        {
                            // 返回当前映射信号
                            PClassMCAN_SBMS.CoolingModelList_Alarm[y] = PClassMCAN_MBMS.returnMBMUCanSignals(pData);
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// VAL表内容分割
        /// </summary>
        /// <param name="inputStr"></param>
        /// <param name="VALTable"></param>
        private void VatTable(string inputStr, out Dictionary<double, string> VALTable)
        {
            try
            {
                // The dictionary is created before any check, so the out parameter is assigned on
                // every normal return. Empty, blank or quote-free input leaves it empty.
                VALTable = new Dictionary<double, string>();
                if (!string.IsNullOrWhiteSpace(inputStr) &&inputStr.Contains('"'))
                {
                    // The input alternates numbers and double-quoted labels, so splitting on the
                    // quote puts keys at even indexes and labels at odd ones. For 0 "Off" 1 "On"
                    // the pieces are 0, Off, 1, On and an empty tail: 5 / 2 gives two pairs, 0 to
                    // Off and 1 to On.
                    List<string> valStr = inputStr.Split('"').ToList();
                    for (int i = 0; i < valStr.Count() / 2; i++)
                    {
                        double key = 0;
                        string value = null;

                        key = Convert.ToDouble(valStr[i * 2]);
                        value = valStr[i * 2 + 1];

                        VALTable.Add(key, value);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 检查表是否存在
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public bool CheckDBTable(string tableName)
        {
            try
            {
                // Returns true while the database file is absent, so callers treat the table as
                // existing and skip creating it.
                if (!File.Exists(PClassAll.FilePath + PClassAll.FileName))
                {
                    return true; // 如果文件不存在就不创建,主界面会创建
                }

                DataBaseClass data = new DataBaseClass();

                data.OpenDBConnect(PClassAll.FilePath + PClassAll.FileName);

                // sqlite_master lists every schema object, so an index or view with this name also
                // counts as present.
                StringBuilder s = new StringBuilder("SELECT count(*) from sqlite_master where name='" + EscapeSql(tableName) + "'");

                data.sql = s.ToString();

                DataTable dataTable = data.SelectDB();

                // COUNT(*) always returns exactly one row, so row 0, column 0 holds the number of
                // matches.
                int count = int.Parse(dataTable.Rows[0][0].ToString());

                data.CloseDBConnect();
                if (count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 创建单体数据表
        /// </summary>
        /// <param name="count"></param>
        /// <param name="tableName"></param>
        public void CreateDetailTable(int count, string tableName)
        {
            try
            {
                // Each CSC contributes count plus one columns. With CscNum 2 and count 12 this
                // makes 2 * 13 = 26 columns, BMSn001 to BMSn026.
                count = PClassMCAN.CscNum * (count + 1);
                if (!File.Exists(PClassAll.FilePath + PClassAll.FileName))
                {
                    return; // 如果文件不存在就不创建,主界面会创建
                }
                DataBaseClass data = new DataBaseClass();

                data.OpenDBConnect(PClassAll.FilePath + PClassAll.FileName);

                // tableName goes into the SQL unquoted and unescaped, so it must be a valid SQLite
                // identifier.
                StringBuilder s = new StringBuilder("CREATE TABLE " + tableName + " (");
                s.Append("'BMSnID'  INTEGER, \r\n");
                s.Append("'Date'  TEXT, \r\n");

                for (int i = 0; i < count; i++)
                {
                    // Only the last column omits the trailing comma. Numbers are padded to three
                    // digits, so the column names keep their order up to BMSn999.
                    if (i == count - 1)
                        s.Append("'BMSn" + (i + 1).ToString("000") + "'  REAL \r\n");
                    else
                        s.Append("'BMSn" + (i + 1).ToString("000") + "'  REAL, \r\n");
                }

                s.Append(");");

                data.sql = s.ToString();

                data.UpdateDB();

                data.CloseDBConnect();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 创建表
        /// isMBMU 为MBMU创建表时，因为主机ID不同(0x4,0x30)
        /// </summary>
        /// <param name="listModel"></param>
        /// <param name="tableName"></param>
        /// <param name="isMBMU"></param>
        public void CreateDBTable(List<CanSigModel> listModel,string tableName,bool isMBMU)
        {
            try
            {
                if (!File.Exists(PClassAll.FilePath + PClassAll.FileName))
                {
                    return; // 如果文件不存在就不创建,主界面会创建
                }
                DataBaseClass data = new DataBaseClass();

                data.OpenDBConnect(PClassAll.FilePath + PClassAll.FileName);

                StringBuilder s = new StringBuilder("CREATE TABLE " + tableName + " (");
                // The BMSnID column is added only when isMBMU is false; every call in
                // ReadCanSignals passes false.
                if (!isMBMU)
                {
                    s.Append("'BMSnID'  INTEGER, ");
                }
                s.Append("'Date'  TEXT,");
 

                // Each signal becomes a REAL column named by its Comment_EN in single quotes.
                // Those names must be unique within the list, since SQLite rejects duplicate
                // column names.
                for (int i = 0; i < listModel.Count(); i++)
                {
                    if (i == listModel.Count() -1)
                    {
                        s.Append("'" + EscapeSql(listModel[i].Comment_EN) + "'  REAL");
                    }
                    else
                    {
                        s.Append("'" + EscapeSql(listModel[i].Comment_EN) + "'  REAL,");
                    }
                    
                }

                s.Append(");");

                data.sql = s.ToString();

                data.UpdateDB();

                data.CloseDBConnect();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 转义单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling the quotes lets a name like it's sit inside quotes as 'it''s'. A null value
            // passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
