using System.Collections.Generic;
using System.Data;

namespace BranoVio
{
    /// <summary>
    /// SQLiteOperator with the set-the-command-then-run API of the main window and ThreadClass:
    /// set SQLCmd (or SQLCmdList), then Execute, GetDs or ExecuteSqlList. SQLiteOperator opens a
    /// connection for each call and closes it again, so every call works with or without Open, and
    /// Open and Close hold nothing.
    /// </summary>
    class SQLiteHelper
    {
        private SQLiteOperator sqlOperator;

        public SQLiteHelper(string dbPath)
        {
            sqlOperator = new SQLiteOperator(dbPath, PClassAll.DataBasePassword);
        }

        /// <summary>
        /// One statement for Execute or GetDs.
        /// </summary>
        public string SQLCmd { get; set; }

        /// <summary>
        /// Statements for ExecuteSqlList, one per item; a closing ";" is allowed.
        /// </summary>
        public List<string> SQLCmdList { get; set; }

        public void Open()
        {
        }

        public int Execute()
        {
            return sqlOperator.Execute(SQLCmd);
        }

        public DataSet GetDs()
        {
            return sqlOperator.GetDataSet(SQLCmd);
        }

        /// <summary>
        /// Runs SQLCmdList in one transaction (committed every 1000 statements). SQLiteOperator
        /// takes a statement only without ";", so the closing one of each item is dropped.
        /// </summary>
        public int ExecuteSqlList()
        {
            List<string> sqlList = new List<string>();
            foreach (string sql in SQLCmdList)
            {
                sqlList.Add(sql.TrimEnd().TrimEnd(';'));
            }
            return sqlOperator.Execute(sqlList);
        }

        public void Close()
        {
        }

        public void Dispose()
        {
            sqlOperator = null;
        }
    }
}
