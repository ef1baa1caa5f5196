/*
 * Runs SQL against SQLite database files chosen by path, opening a fresh connection, command,
 * adapter and DataSet for each call and closing them when the call ends. Every public method goes
 * through OpenDBConnect and then CloseDBConnect. They all share the instance fields set there, so
 * one instance should not serve overlapping calls. Reads come back as DataSets whose table is
 * named PopedomSetting. GetSingle, Exists and GetMaxID reduce a query to its first cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.Windows.Forms;

namespace BranoVio
{
   public class SqliteHelper
    {
        /// <summary>
        /// Database paths sit in a DBfiles folder under the application's base directory; the
        /// concatenation relies on BaseDirectory ending with a separator.
        /// </summary>
        public static string DataBaseDirectory = AppDomain.CurrentDomain.BaseDirectory;
        public static string DataBase_SysSetupInfo = DataBaseDirectory + @"DBfiles\SystemSetUpInfo.db";
        public static string DataBase_UserManangeInfo = DataBaseDirectory + @"DBfiles\UManager.db";
        public static string DataBase_BlankDetailData = DataBaseDirectory + @"DBfiles\ALDETOR_ESS_Data.db";
        public static string UserInfo = "";

        public SQLiteConnection SetDBconnection;
        public SQLiteCommand command;
        public SQLiteDataAdapter adapter;
        /// <summary>
        /// The DataSet to hold the data filled from the adapter.
        /// </summary>
        public DataSet dataSet;

        public const uint HightConstValue = 0x1000000 / 65536;

        //数据库连接信息，并定义dataSet与adapter对象
        public void OpenDBConnect(string database)
        {
            // FailIfMissing=false lets SQLite create an empty database file when the path does not
            // exist. A wrong path therefore yields empty results or no-such-table errors rather
            // than a missing-file error.
            string connetction = "Data Source=" + database + ";Pooling=true;FailIfMissing=false";
            //database是数据库地址
            SetDBconnection = new SQLiteConnection(connetction);
            dataSet = new DataSet();
            adapter = new SQLiteDataAdapter();
            command = new SQLiteCommand();
            SetDBconnection.Open();
            command.Connection = SetDBconnection;
            
        }
        /// <summary>
        /// 连接数据库查询信息，并调用closeDBConnect()，中断数据库连接，返回数据集DataSet
        /// </summary>
        /// <param name="dbpath"></param>
        /// <param name="sqlStr"></param>
        /// <returns></returns>
        public DataSet DoRead(string dbpath, string sqlStr)
        {
            //数据库连接，建立数据集dataSet，数据适配器adapter
            OpenDBConnect(dbpath);//database路径，磁盘地址
            //执行查询，查询语句为sqlStr字符串
            command.CommandText = sqlStr;
            adapter.SelectCommand = command;
            // A local DataSet is filled and returned. CloseDBConnect disposes only the dataSet
            // field, so it leaves the caller's result alone.
            DataSet ds = new DataSet();//DataSet是ADO.NET中的另外一个重要对象，它是构建在ADO.NET体系结构之上的数据存储器，相当于内存中的一个数据库
            adapter.Fill(ds, "PopedomSetting");//DataAdapter对象的Fill方法用于执行为DataSet对象填充命令，即命令SelectCommand指定的查询操作。第二个参数（“PopedomSetting”）是数据表名称
            //断开数据库连接
            CloseDBConnect();
            return ds;
        }

        public List<DataSet> DodbRead(string dbpath, List<string> sqlStr)
        {
            List<DataSet> ds_List = new List<DataSet>();

            OpenDBConnect(dbpath);
            // Queries run in list order on one connection, and the returned list holds one DataSet
            // per query in that same order.
            for (int i = 0; i < sqlStr.Count(); i++)
            {
                command.CommandText = sqlStr[i];
                adapter.SelectCommand = command;
                dataSet.Dispose();
                dataSet = new DataSet();
                adapter.Fill(dataSet, "PopedomSetting");
                ds_List.Add(dataSet);//添加到list的集合中
            }
            CloseDBConnect();
            return ds_List;
        }
        /// <summary>
        /// 连接数据库执行SQL语句，并调用closeDBConnect()，中断数据库连接
        /// </summary>
        /// <param name="dbpath"></param>
        /// <param name="sqlStr"></param>
        public void ExecuteNonQuery(string dbpath, List<string> sqlStr)
        {
            OpenDBConnect(dbpath);
            // Statements run one by one with no wrapping transaction. If one throws, those before
            // it stay written and the rest are skipped.
            for (int i = 0; i < sqlStr.Count(); i++)
            {
                command.CommandText = sqlStr[i];
                command.ExecuteNonQuery();
            }
            CloseDBConnect();
        }
        /// <summary>
        /// 数据库连接中断，进行adapter-------command-------SetDBconnection的内存释放
        /// </summary>
        private void CloseDBConnect()
        {
            // The null check covers a call made before any connection was opened. After the first
            // open, the fields hold the objects from the latest OpenDBConnect.
            if (SetDBconnection != null)
            {
                SetDBconnection.Close();
                command.Dispose();
                adapter.Dispose();
                dataSet.Dispose();
            }
        }

        /// <summary>
        /// 子函数：获得最大的ID（调用不同的数据库类型等信息）
        /// Function Name:GetMaxID 
        /// Input Parameters: string FieldName, string TableName
        /// Return Value: int
        /// </summary>
        public int GetMaxID(string dbpath, string FieldName, string TableName)
        {
            // Field and table names are concatenated into the SQL. On an empty table max() is NULL
            // and so is NULL+1; GetSingle turns that into null, and this method returns 1. A
            // largest value of 7 gives 8.
            string strSql = "select max(" + FieldName + ")+1 from " + TableName;
            object obj = GetSingle(dbpath, strSql);
            if (obj == null)
            {
                return 1;
            }
            else
            {
                return int.Parse(obj.ToString());
            }
        }

        /// <summary>
        /// 是否存在该记录
        /// Function Name:Exists 
        /// Input Parameters: string strSql
        /// Return Value: bool
        /// </summary>
        public bool Exists(string dbpath, string strSql)
        {
            object obj = GetSingle(dbpath, strSql);
            int cmdresult;
            // The query is expected to yield a count. Null or DBNull counts as 0 and gives false,
            // and any nonzero number gives true. A non-numeric first cell makes int.Parse throw.
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
            {
                cmdresult = 0;
            }
            else
            {
                cmdresult = int.Parse(obj.ToString());
            }
            if (cmdresult == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 获得数据库查询结果中处于第一行第一列的值
        /// Function Name:GetSingle
        /// Input Parameters: string SQLString
        /// Return Value: object
        /// 本函数的意义在于：通过最通用SQL的SELECT语句确定数据，如果与输入项相同的数据出现，那么返回1 
        /// 否则返回0代表该条记录可以写入
        /// </summary>
        public object GetSingle(string dbpath, string SQLString)
        {
            OpenDBConnect(dbpath);
            command.CommandText = SQLString;
            object value = command.ExecuteScalar();
            CloseDBConnect();
            // ExecuteScalar gives null when there are no rows and DBNull when the first cell is
            // NULL. Both become null, so callers test only one case.
            if ((Object.Equals(value, null)) || (Object.Equals(value, System.DBNull.Value)))
            {
                return null;
            }
            else
            {
                return value;
            }
        }
    }
}
