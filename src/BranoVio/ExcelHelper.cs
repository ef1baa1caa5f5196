/*
 * Exports tables from a SQLite database file into Excel workbooks through Excel COM interop.
 * ConverSqlite2Execl opens one connection, kept in the shared SetDBconnection, command and adapter
 * fields, then calls DataSetToExcel once per dictionary entry. DataSetToExcel queries through the
 * ReadOneTable overloads, which depend on that connection already being open, and hands each
 * result to Save2Sheet, which writes rows as 2D-array blocks. The public Read* helpers instead
 * open and close their own connection around a single query. Before writing, IsFileOpen probes the
 * target .xls with kernel32 _lopen to decide whether to proceed, delete it or give up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Office.Interop;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.SQLite;

namespace BranoVio
{
    public class ExcelHelper
    {
        #region 适配windows32
        /// <summary>
        /// Value _lopen returns on failure; IsFileOpen compares the handle against it.
        /// </summary>
        public readonly IntPtr HFILE_ERROR = new IntPtr(-1);
        /// <summary>
        /// Access and sharing flags OR-ed together for the _lopen probe in IsFileOpen, giving 2 |
        /// 0x40 = 0x42.
        /// </summary>
        public const int OF_READWRITE = 2;
        public const int OF_SHARE_DENY_NONE = 0x40;
        #endregion

        #region 类定义

        /// <summary>
        /// Database path set by ConverSqlite2Execl; both DataSetToExcel variants derive the output
        /// file name from it, so it must be set before either runs.
        /// </summary>
        string _filepath = null;
        /// <summary>
        /// Maps each table name to the DataSouce that tells DataSetToExcel whether to split the
        /// table by key values.
        /// </summary>
        Dictionary<string, DataSouce> _dic = null;
        /// <summary>
        /// Combined result of all table exports, reset at the start of every ConverSqlite2Execl
        /// call.
        /// </summary>
        bool _res = true;
        /// <summary>
        /// Block width in Save2Sheet: tables with more columns than this are written in chunks of
        /// this many columns.
        /// </summary>
        int maxColumn = 50;

        /// <summary>
        /// 声明数据库操作类
        /// </summary>
        private SQLiteConnection SetDBconnection;
        /// <summary>
        /// Recreated by every OpenDBConnect and bound to the current connection; each query method
        /// reuses them by setting CommandText and SelectCommand.
        /// </summary>
        private SQLiteCommand command;
        private SQLiteDataAdapter adapter;

        #endregion

        /// <summary>
        /// Used only by IsFileOpen to test whether the output workbook can be opened for
        /// read/write.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);
        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);

        /// <summary>
        /// Used by Kill to map the Excel main window handle to its process id.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);

        /// <summary>
        /// *.bin 转excel主函数
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="dic"></param>
        /// <param name="IsOverWrite"></param>
        /// <returns></returns>
        public bool ConverSqlite2Execl(string filepath,Dictionary<string,DataSouce> dic, bool IsOverWrite)
        {
            try
            {
                // Needed because the field keeps its value from any earlier call.
                _res = true;

                _filepath = filepath;
                _dic = dic;

                // One connection serves every table in the loop; the ReadOneTable calls inside
                // DataSetToExcel do not open their own.
                this.OpenDBConnect(_filepath);

                foreach (KeyValuePair<string, DataSouce> item in _dic)
                {
                    // The &= operator still evaluates DataSetToExcel after an earlier false, so
                    // every table is attempted; results true, false, true give false.
                    _res &= this.DataSetToExcel(item.Key, item.Value, IsOverWrite);
                }

                this.CloseDBConnect();

                return _res;
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message + "\r\n" + e.StackTrace);
                // Returns whatever _res had accumulated before the exception, so it can be true
                // even though the loop stopped early.
                return _res;
            }
        }

        /// <summary>
        /// 获取某表所有列的名称
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public DataSet ReadTableColumnsName(string filepath, string tableName)
        {

            this.OpenDBConnect(filepath);

            string sqlText = String.Format("pragma table_info({0})", tableName);

            this.command.CommandText = sqlText;
            this.adapter.SelectCommand = command;
            DataSet dataset = new DataSet();
            // Fill puts the result into the DataSet's first table, Tables[0].
            this.adapter.Fill(dataset);

            this.CloseDBConnect();

            return dataset;
        }

        /// <summary>
        /// 获取数据库里所有表的名称
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public DataSet ReadAllTableName(string filepath)
        {
            this.OpenDBConnect(filepath);
   
            // sqlite_master lists every schema object, including indexes, views and triggers as
            // well as tables, so callers must filter on its type column.
            string sqlText = "select * from sqlite_master";

            this.command.CommandText = sqlText;
            this.adapter.SelectCommand = command;
            DataSet dataset = new DataSet();
            this.adapter.Fill(dataset);

            this.CloseDBConnect();

            return dataset;
        }

        public DataSet ReadMaxTable(string filepath, string tablename, string id)
        {
            this.OpenDBConnect(filepath);

            // Table "T" and column "ID" give " SELECT max(ID) from T"; on an empty table the
            // single result cell is NULL, which reaches the DataSet as DBNull.
            string sqlText = String.Format(@" SELECT max({0}) from {1}", id, tablename);

            this.command.CommandText = sqlText;
            this.adapter.SelectCommand = command;
            DataSet dataset = new DataSet();
            this.adapter.Fill(dataset);

            this.CloseDBConnect();

            return dataset;
        }

        /// <summary>
        /// 根据条件读取某个表
        /// </summary>
        /// <param name="tablename"></param>
        /// <param name="keyname"></param>
        /// <param name="lookfor"></param>
        /// <param name="OrderBy"></param>
        /// <returns></returns>
        DataSet ReadOneTable(string tablename, string keyname, string lookfor, string OrderBy)
        {
            // Uses whatever connection the fields currently hold, so a connection must already be
            // open, as in ConverSqlite2Execl. The lookfor value is appended exactly as given, so a
            // text key must carry its own quotes: keyname "Cell" and lookfor "3" give "select *
            // from T where Cell =3".
            string sqlText = null;

            //注：如果这里T4_Stat_Tbl_VT_CELL_SCAN没有使用反引号的话，且如果该表的第一行有值（不重合），那么读取出来就是这一行的值！
            sqlText = @"select * from "+ tablename +" where "+ keyname +" =" + lookfor;

            this.command.CommandText = sqlText;
            this.adapter.SelectCommand = command;
            DataSet dataset = new DataSet();
            this.adapter.Fill(dataset);

            return dataset;
        }

        /// <summary>
        /// 读取下全部表
        /// </summary>
        /// <param name="tablename"></param>
        /// <param name="OrderBy"></param>
        /// <returns></returns>
        DataSet ReadOneTable(string tablename,string OrderBy)
        {
            // Reads every row of the table, aliased t, over the already open connection.
            string sqlText = null;

            sqlText = @"select * from " + tablename + " t";

            this.command.CommandText = sqlText;
            this.adapter.SelectCommand = command;
            DataSet dataset = new DataSet();
            this.adapter.Fill(dataset);

            return dataset;
        }

        /// <summary>
        /// Fills a DataTable directly rather than a DataSet; used by DataSetToExcel_1 and likewise
        /// needs an open connection.
        /// </summary>
        DataTable ReadTable(string tablename,string OrderBy)
        {
            string sqlText = "select * from " + tablename ;

            this.command.CommandText = sqlText;
            this.adapter.SelectCommand = command;
            DataTable dt = new DataTable();
            this.adapter.Fill(dt);

            return dt;
        }

        /// <summary>
        /// 建立数据库连接
        /// </summary>
        public void OpenDBConnect(string database)
        {
            // FailIfMissing=false makes SQLite create an empty database file when the path does
            // not exist, so a wrong path is not caught at open time.
            string connect = "Data Source=" + database + ";Pooling=true;FailIfMissing=false";
            // Replaces all three shared fields, so a later CloseDBConnect only closes the most
            // recently opened connection.
            this.SetDBconnection = new SQLiteConnection(connect);
            this.adapter = new SQLiteDataAdapter();
            this.command = new SQLiteCommand();
            this.SetDBconnection.Open();
            // The command is bound to the connection after Open; the adapter takes it later
            // through SelectCommand.
            this.command.Connection = SetDBconnection;
        }
        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        public void CloseDBConnect()
        {
            // Only the connection is tested; command and adapter are assumed present because
            // OpenDBConnect creates all three together.
            if(this.SetDBconnection!=null)
            {
                this.SetDBconnection.Close();
                this.command.Dispose();
                this.adapter.Dispose();
            }
        }

        /// <summary>
        /// 数据转换到excel主函数
        /// </summary>
        /// <param name="tablename"></param>
        /// <param name="date"></param>
        /// <param name="isOverWrite"></param>
        /// <returns></returns>
        public bool DataSetToExcel(string tablename, DataSouce date,bool isOverWrite)
        {
            //申明对象
            Microsoft.Office.Interop.Excel.Application excel = new ApplicationClass();
            // The xlWBATWorksheet template creates a workbook with a single worksheet, which both
            // branches below use as sheet 1.
            Microsoft.Office.Interop.Excel._Workbook workbook = excel.Workbooks.Add(XlWBATemplate.xlWBATWorksheet);
            excel.Visible = false;
            bool retFlag = true;
            Microsoft.Office.Interop.Excel.Worksheet worksheet;
            DataSet dataset;

            // The database file name becomes part of the workbook name: "D:\data\log.bin" with
            // table "Cell" gives "D:\data\log.bin_Cell.xls". A path with no backslash gives the
            // whole path as fileName and an empty folder.
            string fileName = _filepath.Substring(_filepath.LastIndexOf(@"\") + 1, _filepath.Length - _filepath.LastIndexOf(@"\") - 1);
            string fileFolder = _filepath.Substring(0, _filepath.LastIndexOf(@"\") + 1);
            string fileDir = fileFolder + fileName + "_" + tablename + ".xls"; //存放excel路径

            bool isNeedBelongKey = date.GetIsNeed();
            string KeyName = date.GetKeyName();
            // -1 means no file exists yet, so the export proceeds; 0 means the file exists and
            // could be opened, so it is deleted only when overwriting is allowed; 1 makes the
            // method return false without writing anything.
            int open_flag = IsFileOpen(fileDir);
            if (open_flag == -1)
            {
                //pass
            }
            else if (open_flag == 0)
            {
                if (isOverWrite)
                {
                    System.IO.File.Delete(fileDir);
                }
            }
            else
            {
                return false;
            }

            // Without a key the whole table goes to one sheet named after the table; with a key
            // there is one sheet per key value.
            if (isNeedBelongKey == false)
            {
                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[1];//取得sheet1
                worksheet.Name = tablename;//设置名字
                dataset = this.ReadOneTable(tablename, date.GetOrderBy());
                this.Save2Sheet(worksheet, excel, dataset, tablename);
            }
            else
            {
                // The first key value reuses sheet 1; each later one adds a new sheet through
                // Worksheets.Add with every argument missing.
                List<string> list = date.GetKeyValues();
                for (int i = 0; i < list.Count(); i++)
                {
                    string ss = list[i];
                    if (i == 0)
                    {
                        worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[1];//取得sheet1
                    }
                    else
                    {
                        worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets.Add(Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    }

                    // Key values become sheet names, so Excel throws on a duplicate value or on a
                    // value that is not a valid sheet name.
                    worksheet.Name = ss;//设置名字
                    dataset = this.ReadOneTable(tablename, KeyName, ss, date.GetOrderBy());
                    this.Save2Sheet(worksheet, excel, dataset, tablename + "表中 " + KeyName + "=" + ss + "条件下");

                }
            }


            //保存工作簿   
            //保存excel文件   
            object _missing = Missing.Value;
            try
            {
                workbook.SaveAs(fileDir,
                _missing, _missing, _missing, _missing, _missing,
                Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                _missing, _missing, _missing, _missing, _missing);
                // Marks the workbook as saved before the Close in finally.
                workbook.Saved = true;
                excel.UserControl = false;
                retFlag = true;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
                retFlag = false;
            }
            finally
            {
                // Runs after both a successful and a failed save, so the Excel instance is always
                // told to quit.
                workbook.Close(Microsoft.Office.Interop.Excel.XlSaveAction.xlSaveChanges, _missing, _missing);
                excel.Quit();
            }

            return retFlag;    
        }

        /// <summary>
        /// 判断文件是否被打开 or 文件是否存在
        /// </summary>
        /// <param name="vFileName"></param>
        /// <returns> 打开 1 ，未打开 0 ， 不存在 -1</returns>
        private int IsFileOpen(string vFileName)
        {
            // Returns -1 when the file is missing, 1 when _lopen fails, and 0 when the file opens.
            if (!System.IO.File.Exists(vFileName)) //  判断文件是否存在
                return -1;

            // Any _lopen failure counts as "open", whatever its cause.
            IntPtr vHandle = _lopen(vFileName, OF_READWRITE | OF_SHARE_DENY_NONE);
            if (vHandle == HFILE_ERROR)
            {
                return 1;
            }
            // Releases the probe handle at once so it does not itself hold the file.
            CloseHandle(vHandle);
            return 0;
        }

        /// <summary>
        /// sheet页写操作子函数
        /// </summary>
        /// <param name="worksheet"></param>
        /// <param name="excel"></param>
        /// <param name="dataset"></param>
        /// <param name="tool"></param>
        /// <returns></returns>
        private bool Save2Sheet(Microsoft.Office.Interop.Excel.Worksheet worksheet, Microsoft.Office.Interop.Excel.Application excel, DataSet dataset, string tool)
        {
            Microsoft.Office.Interop.Excel.Range range;

            // Only the first table of the DataSet is written.
            DataTable dt = dataset.Tables[0];
            int rownumber = dt.Rows.Count;
            // An empty result writes nothing, not even the header row, and returns false.
            if (rownumber == 0)
            {
                return false;
            }
            int columnnumber = dt.Columns.Count;

            int index = 0;
            //写第一行，包括列名
            foreach (DataColumn col in dt.Columns)
            {
                index++;
                // Header cells are addressed through excel.Cells, which refers to the
                // application's active sheet, so the target worksheet must be the active one.
                excel.Cells[1, index] = col.ColumnName;
            }

            //如果列数大于50，则需要做特殊处理
            if (columnnumber > this.maxColumn)
            {

                //分块写入
                for (int ii = 0; ii < columnnumber; ii += this.maxColumn)
                {

                    int tmpColumn = 0;

                    //判断该次块的维数
                    if (columnnumber - ii > this.maxColumn)
                    {
                        tmpColumn = this.maxColumn;

                    }
                    else
                    {
                        tmpColumn = columnnumber - ii;
                    }

                    object[,] arrWrite = new Object[rownumber, tmpColumn];

                    for (int r = 0; r < rownumber; r++)
                    {
                        for (int cc = 0; cc < tmpColumn; cc++)
                        {
                            // cc + ii maps a column inside the block back to its column in the
                            // table.
                            arrWrite[r, cc] = dt.Rows[r][cc + ii];
                        }
                    }
                    //写入该块
                    range = worksheet.get_Range(excel.Cells[2, ii + 1], excel.Cells[rownumber + 1, tmpColumn+ ii]);

                    // Assigning a 2D array to Value2 writes the whole block in one COM call
                    // instead of one call per cell.
                    range.Value2 = arrWrite;
                }

            }
            else
            {  //列数不超过50，直接写入
                // Up to maxColumn columns, a single array covers the whole table.
                object[,] arr = new Object[rownumber, columnnumber];

                for (int r = 0; r < rownumber; r++)
                {
                    for (int c = 0; c < columnnumber; c++)
                    {
                        arr[r, c] = dt.Rows[r][c];
                    }
                }
                //写入全部数据
                range = worksheet.get_Range(excel.Cells[2, 1], excel.Cells[rownumber + 1, columnnumber]);

                range.Value2 = arr;
            }

            return true;
        }

        /// <summary>
        /// 数据转换到excel主函数
        /// </summary>
        /// <param name="tablename"></param>
        /// <param name="date"></param>
        /// <param name="isOverWrite"></param>
        /// <returns></returns>
        public void DataSetToExcel_1(string tablename, DataSouce date, bool isOverWrite)
        {
            try
            {
                DataTable dt = new DataTable();
                string fileDir = null;
                
                //step 1 read data
                dt = this.ReadTable(tablename, date.GetOrderBy());

                //step2 entry2excel
                string fileName = _filepath.Substring(_filepath.LastIndexOf(@"\") + 1, _filepath.Length - _filepath.LastIndexOf(@"\") - 1);
                string fileFolder = _filepath.Substring(0, _filepath.LastIndexOf(@"\") + 1);
                fileDir = fileFolder + fileName + "_" + tablename + ".xls"; //存放excel路径           

                Microsoft.Office.Interop.Excel.Application excel;
                Workbook work_book;
                Worksheet sheet;
                object _missing = System.Reflection.Missing.Value;
                excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                work_book = excel.Workbooks.Add(_missing);
                sheet = (Worksheet)work_book.ActiveSheet;

                // Starts at 1 so the first data row lands on row 2, under the header row.
                int rownumber = 1;
                int index = 0;
                foreach (var column in dt.Columns)
                {
                    DataColumn col = (DataColumn)column;
                    index++;
                    excel.Cells[1, index] = col.ColumnName;
                }
                foreach (var rows in dt.Rows)
                {
                    rownumber++;
                    DataRow dw = (DataRow)rows;
                    index = 0;
                    foreach (var column in dt.Columns)
                    {
                        DataColumn col = (DataColumn)column;
                        index++;
                        // Writes cell by cell, each value as a trimmed string; a DBNull value
                        // becomes an empty string.
                        excel.Cells[rownumber, index] = dw[col.ColumnName].ToString().Trim();
                    }
                }

                excel.Visible = false;
                // Saves in the xlWorkbookNormal format with exclusive access mode.
                work_book.SaveAs(fileDir, XlFileFormat.xlWorkbookNormal, Missing.Value,
                    Missing.Value, Missing.Value, Missing.Value,
                    Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive,
                    Missing.Value, Missing.Value, Missing.Value,
                    Missing.Value, Missing.Value);
                dt = null;
                work_book.Close(true, Missing.Value, Missing.Value);
                excel.Quit();
                // Kill ends the Excel process found through its window handle; COM references are
                // then released one by one.
                Kill(excel);
                releaseObject(sheet);
                releaseObject(work_book);
                releaseObject(excel);

            }
            catch(Exception e)
            {
                throw e; 
            }
        }

        public static void Kill(Microsoft.Office.Interop.Excel.Application excel)
        {
            try
            {
                // Excel's Hwnd is its main window handle, which GetWindowThreadProcessId turns
                // into the owning process id.
                IntPtr t = new IntPtr(excel.Hwnd);

                int k = 0;

                GetWindowThreadProcessId(t, out k);

                System.Diagnostics.Process p = System.Diagnostics.Process.GetProcessById(k);

                // Any error on the way, such as a process that no longer exists, is swallowed by
                // the empty catch.
                p.Kill();

            }
            catch
            {

            }

        }
        /// <summary>
        /// 释放对象
        /// </summary>
        /// <param name="obj"></param>
        private static void releaseObject(object obj)
        {
            try
            {
                // ReleaseComObject decrements the runtime callable wrapper's reference count on
                // the COM object.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch
            {
                obj = null;
            }
            finally
            {
                // Runs in finally, so every call forces a full garbage collection whether or not
                // the release succeeded.
                GC.Collect();
            }
        }
    }
}
