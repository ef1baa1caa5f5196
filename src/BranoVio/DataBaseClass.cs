/*
 * Wraps one SQLite connection with a command, adapter and DataSet that every call shares. A caller
 * opens the connection, assigns the statement text through sql, and then runs it with SelectDB,
 * UpdateDB or GetDataTable_Page. The caller finishes with CloseDBConnect. Each execute method
 * reads the last assigned statement, so sql must be set before each call. BeginTransaction must
 * come before Commit.
 */
using System;
using System.Data.SQLite;
using System.Data;

namespace BranoVio
{
    class DataBaseClass
    {
        SQLiteConnection DBconnection;
        DataSet dataSet;
        DataTable dataTable;
        SQLiteCommand command;
        SQLiteDataAdapter adapter;
        /// <summary>
        /// Holds the statement assigned through sql; SelectDB, UpdateDB and GetDataTable_Page each
        /// copy it into the shared command.
        /// </summary>
        String SQLStr;
        SQLiteTransaction SQLTrans;
        //数据库打开
        public void OpenDBConnect(string database)
        {
            // With FailIfMissing=false, SQLite creates a new database file when the path does not
            // exist yet.
            string connstring = "Data Source=" + database + ";Pooling=true;FailIfMissing=false";
            DBconnection = new SQLiteConnection(connstring);
            dataSet = new DataSet();
            dataTable = new DataTable();
            adapter = new SQLiteDataAdapter();
            command = new SQLiteCommand();
            DBconnection.Open();
            command.Connection = DBconnection;
        }
        //数据库打开
        public void OpenDBConnect(string database, string DatabasePW)
        {
            string connstring = "Data Source=" + database + ";Pooling=true;FailIfMissing=false";
            // A null or empty password builds the same connection string as the one-argument
            // overload.
            if (!string.IsNullOrEmpty(DatabasePW))
            {
                connstring += ";Password=" + DatabasePW;
            }
            DBconnection = new SQLiteConnection(connstring);
            dataSet = new DataSet();
            dataTable = new DataTable();
            adapter = new SQLiteDataAdapter();
            command = new SQLiteCommand();
            DBconnection.Open();
            command.Connection = DBconnection;
        }
        //查询执行
        public DataTable SelectDB()
        {
            // Dropping earlier tables makes the fill below create a fresh table at index 0, so
            // rows from a previous query are not mixed in.
            if (dataSet.Tables.Count > 0)
            {
                dataSet.Tables.Clear();
            }
            if (dataTable != null)
            {
                dataTable.Clear();
            }
            command.CommandText = SQLStr;
            adapter.SelectCommand = command;
            adapter.Fill(dataSet);
            dataTable = dataSet.Tables[0];
            return dataTable;
        }
        //更新
        public bool UpdateDB()
        {
            command.CommandText = SQLStr;
            // ExecuteNonQuery returns the number of rows changed, so a statement that matches no
            // rows gives false.
            int result = command.ExecuteNonQuery();
            if (result > 0)
            { return true; }
            else { return false; }
        }
        //数据库关闭
        public void CloseDBConnect()
        {
            DBconnection.Close();
            command.Dispose();
            adapter.Dispose();
            dataSet.Dispose();
            dataTable.Dispose();
        }
        //SQL代码
        public string sql
        {
            get { return SQLStr; }
            set { SQLStr = value; }
        }
        //开始事务
        public void BeginTransaction()
        {
            // The transaction is kept in SQLTrans for Commit; calling Commit first throws
            // NullReferenceException because SQLTrans is still null.
            SQLTrans = DBconnection.BeginTransaction();
        }
        //提交事务
        public void Commit()
        {
            SQLTrans.Commit();
        }
        //数据库分页, 开始为0
        public DataTable GetDataTable_Page(int start, int max)
        {
            try
            {
                command.CommandText = SQLStr;
                adapter.SelectCommand = command;
                // Clearing the "data" table keeps rows from an earlier page from piling up in it.
                if (dataSet.Tables["data"] != null)
                {
                    dataSet.Tables["data"].Clear();
                }
                // Skips start records and keeps at most max; start 20 with max 10 returns records
                // 21 to 30. Any exception from the query makes the method return null.
                adapter.Fill(dataSet, start, max, "data");
            }
            catch (Exception)
            {
                return null;
            }
            if (dataSet.Tables["data"] != null)
            {
                return dataSet.Tables["data"];
            }
            else
            {
                return null;
            }
        }
    }
}
