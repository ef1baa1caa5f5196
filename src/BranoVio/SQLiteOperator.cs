/*
 * Wraps access to one SQLite database file. Each public method opens its own connection through
 * CreateConnection, built from the path and optional password kept by the constructor, runs its
 * SQL, and closes the connection before returning; GetDataReader instead leaves closing to the
 * reader it returns. Most methods first pass the SQL through RiskSql, which rejects any text
 * containing a semicolon, so each string holds one statement. Writes run inside transactions, with
 * the list overload committing in batches of 1000, and the object-array methods bind their values
 * as unnamed positional parameters.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;

namespace BranoVio
{
    /// <summary>
    /// 简易SQLite数据库操作类。
    /// </summary>
    public sealed class SQLiteOperator
    {

        #region 构造函数

        /// <summary>
        /// 默认构造函数。
        /// </summary>
        /// <param name="Path"></param>
        public SQLiteOperator(string Path)
        {
            // The password stays null here, so CreateConnection builds a connection string without
            // a Password keyword.
            this.path = Path;
        }

        /// <summary>
        /// 默认构造函数。
        /// </summary>
        /// <param name="Path"></param>
        /// <param name="PassWord"></param>
        public SQLiteOperator(string Path, string PassWord)
        {
            this.path = Path;
            // A null or empty password is handled the same as none when the connection string is
            // built.
            this.password = PassWord;
        }

        #endregion

        /// <summary>
        /// Concatenated unchanged after "Data Source=" in every connection string.
        /// </summary>
        private string path;
        private string password;

        #region 数据库连接

        /// <summary>
        /// 返回数据库连接。
        /// </summary>
        /// <returns>数据库连接</returns>
        private SQLiteConnection GetConnection()
        {
            // The connection is already open, and the caller owns closing it.
            SQLiteConnection conn = CreateConnection();

            return conn;
        }

        #endregion

        #region 查询数据

        /// <summary>
        /// 用于执行单条语句, 通过DataReader返回结果集, 此方式使用后应做相应关闭数据库处理。
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public SQLiteDataReader GetDataReader(string sql)
        {
            // Runs before a connection is opened, so rejected SQL never touches the database.
            RiskSql(sql);
            SQLiteConnection conn = CreateConnection();
            try
            {
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                // CloseConnection ties the connection to the reader, so closing the returned
                // reader also closes the connection, and the caller must close it.
                SQLiteDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return reader;
            }
            catch (Exception e)
            {
                // On failure there is no reader to own the connection, so it is closed here before
                // the exception is rethrown.
                conn.Close();
                throw e;
            }
        }

        #endregion

        #region 增, 删, 改数据

        /// <summary>
        /// 用于执行单条SQL语句。
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public int Execute(string sql)
        {
            int iResult = 0;
            // Blank or whitespace-only SQL returns 0 without opening a connection; a null string
            // fails at Trim.
            if (sql.Trim() != "")
            {
                RiskSql(sql);
                SQLiteConnection connection = CreateConnection();
                SQLiteCommand command = connection.CreateCommand();
                SQLiteTransaction transaction = connection.BeginTransaction();
                command.CommandType = CommandType.Text;
                command.Transaction = transaction;
                command.CommandText = sql;
                try
                {
                    // ExecuteNonQuery returns the number of rows affected, and that count is
                    // committed only if the call succeeds.
                    iResult = command.ExecuteNonQuery();
                    transaction.Commit();
                }
                catch (Exception e)
                {
                    // Undoes this statement's changes, and the finally block still closes the
                    // connection after the rethrow.
                    transaction.Rollback();
                    throw e;
                }
                finally
                {
                    connection.Close();
                }
            }
            return iResult;
        }

        /// <summary>
        /// 用于执行多组SQL语句, 注意: 必须在一个SQL语句中。
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public int Execute(List<string> sql)
        {
            // i lives outside the loop so the catch block can report the failing statement sql[i].
            int iResult = 0, i = 0;
            // An empty list returns 0 without opening a connection.
            if (sql.Count > 0)
            {
                SQLiteConnection connection = CreateConnection();
                SQLiteCommand command = connection.CreateCommand();
                SQLiteTransaction transaction = connection.BeginTransaction();
                command.CommandType = CommandType.Text;
                command.Transaction = transaction;
                try
                {
                    // Statements are grouped into transactions of up to 1000: with 2500
                    // statements, commits happen after the 1000th and 2000th, and the check after
                    // the loop commits the last 500.
                    int iCommitCount = 1000;    // 每次提交的SQL语句最大行数
                    for (i = 0; i < sql.Count; i++)
                    {
                        // Each element is checked separately, so a semicolon in any element raises
                        // inside the try and rolls back the open batch.
                        RiskSql(sql[i]);
                        command.CommandText = sql[i].Trim();
                        iResult += command.ExecuteNonQuery();
                        // Float division equals integer division only when i+1 is a multiple of
                        // 1000: at i=999, 1000/1000f is 1.0 and 1000/1000 is 1, so a commit
                        // happens; at i=1000, 1.001 differs from 1, so none does.
                        if (i != 0 && (float)(i + 1) / (float)iCommitCount == (i + 1) / iCommitCount)
                        {
                            // 提交
                            transaction.Commit();
                            // 重新开启事务
                            transaction = connection.BeginTransaction();
                            // Re-points the command so the following statements belong to the new
                            // batch.
                            command.Transaction = transaction;
                        }
                    }
                    // 提交剩下的
                    if (sql.Count % iCommitCount > 0)
                        transaction.Commit();
                }
                catch (Exception e)
                {
                    // Only the current, uncommitted batch is rolled back; earlier batches stay
                    // committed. The message carries iResult, the rows counted from all statements
                    // run so far, and the failing statement.
                    transaction.Rollback();
                    throw new SystemException(string.Format("{0}个操作回滚成功!{1}\r\n SQL:\r\n   {2}", iResult, e.Message, sql[i]));
                }
                finally
                {
                    connection.Close();
                }
            }
            return iResult;
        }

        #endregion

        #region 查询数据集

        /// <summary>
        /// 执行一条语句, 返回一个数据 表。
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataSet GetDataSet(string sql, string TableName)
        {
            RiskSql(sql);
            SQLiteConnection conn = CreateConnection();
            DataSet ds = new DataSet();
            try
            {
                SQLiteDataAdapter da = new SQLiteDataAdapter(sql, conn);
                // The connection is already open, and the result lands in a table named by
                // TableName.
                da.Fill(ds, TableName);
                return ds;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 执行一条语句, 返回一个数据 表。
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataSet GetDataSet(string sql)
        {
            RiskSql(sql);
            SQLiteConnection conn = CreateConnection();
            DataSet ds = new DataSet();
            try
            {
                SQLiteDataAdapter da = new SQLiteDataAdapter(sql, conn);
                // The result table is always named "Result", so callers read it as
                // ds.Tables["Result"].
                da.Fill(ds, "Result");
                return ds;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 执行一条语句, 返回一个数据 表, 包含Key, 以便大批量更新数据。
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataSet GetDataSetWithKey(string sql)
        {
            RiskSql(sql);
            SQLiteConnection conn = CreateConnection();
            DataSet ds = new DataSet();
            try
            {
                SQLiteDataAdapter da = new SQLiteDataAdapter(sql, conn);
                // AddWithKey copies primary key information into the table schema, so rows can be
                // located by key, for example with Rows.Find.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(ds, "Result");
                return ds;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                conn.Close();
            }
        }

        #endregion

        /// <summary>
        /// 调用存储过程。
        /// </summary>
        /// <param name="ProduceName"></param>
        /// <param name="ParameterStr"></param>
        /// <returns></returns>
        public DataSet GetDataSet(string ProduceName, object[] ParameterStr)
        {
            // This overload skips RiskSql, and CommandType.Text runs ProduceName as a plain SQL
            // statement.
            SQLiteConnection conn = CreateConnection();
            DataSet ds = new DataSet();
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(ProduceName, conn);
                cmd.CommandType = CommandType.Text;
                SQLiteParameter[] Par = GetParameter(cmd);
                for (int i = 0; i < ParameterStr.Length; i++)
                {
                    // A null name adds an unnamed parameter, bound by order to positional
                    // placeholders in the SQL text.
                    cmd.Parameters.AddWithValue(null, ParameterStr[i]);
                }
                // The statement runs here once, and Fill below executes the same command again to
                // read its rows.
                cmd.ExecuteNonQuery();
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(ds, "Result");
                return ds;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Builds new parameter objects copying each existing parameter's type, name, size and
        /// direction, but not its value.
        /// </summary>
        private SQLiteParameter[] GetParameter(SQLiteCommand command)
        {
            SQLiteParameter[] Parameter = new SQLiteParameter[command.Parameters.Count];
            for (int i = 0; i < command.Parameters.Count; i++)
            {
                Parameter[i] = new SQLiteParameter();
                Parameter[i].DbType = command.Parameters[i].DbType;
                Parameter[i].ParameterName = command.Parameters[i].ParameterName;
                Parameter[i].Size = command.Parameters[i].Size;
                Parameter[i].Direction = command.Parameters[i].Direction;
            }
            return Parameter;
        }

        public string ExecuteProcedure(string ProduceName, object[] ParameterStr)
        {
            string result = "";
            SQLiteConnection conn = CreateConnection();
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(ProduceName, conn);
                // The timeout is in seconds.
                cmd.CommandTimeout = 1000;
                cmd.CommandType = CommandType.Text;
                SQLiteParameter[] Par = GetParameter(cmd);
                for (int i = 0; i < ParameterStr.Length; i++)
                {
                    cmd.Parameters.AddWithValue(null, ParameterStr[i]);
                }
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // Errors are not rethrown: the message is returned, so an empty string means the
                // statement succeeded.
                if (e != null)
                {
                    result = e.Message;
                }
            }
            finally
            {
                conn.Close();
            }
            return result;

        }

        public string ExecuteProcedureOut(string ProduceName, object[] ParameterStr)
        {
            // Same flow as ExecuteProcedure: returns an empty string on success or the exception
            // message on failure.
            string result = "";
            SQLiteConnection conn = CreateConnection();
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(ProduceName, conn);
                cmd.CommandTimeout = 1000;
                cmd.CommandType = CommandType.Text;
                SQLiteParameter[] Par = GetParameter(cmd);
                for (int i = 0; i < ParameterStr.Length; i++)
                {
                    cmd.Parameters.AddWithValue(null, ParameterStr[i]);
                }
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                if (e != null)
                {
                    result = e.Message;
                }
            }
            finally
            {
                conn.Close();
            }
            return result;

        }

        /// <summary>
        /// 检测是否有高危语句。
        /// </summary>
        /// <param name="sql"></param>
        public void RiskSql(string sql)
        {
            // Null or blank SQL passes without a check.
            if (sql != null && sql.Trim() != "")
            {
                // Any semicolon rejects the text, including a trailing one or one inside a string
                // literal, so "SELECT 1;" throws a DataException.
                int Index = sql.IndexOf(';');
                if (Index >= 0)
                {
                    string Msg = "Your SQL is risk, can't run in system!\r\n" + sql;
                    throw new DataException(Msg);
                }
            }
        }
        private SQLiteConnection CreateConnection()
        {
            SQLiteConnection conn = new SQLiteConnection();
            //建立SQLite连接  
            //判断密码是否为空  
            if (string.IsNullOrEmpty(password))
            {
                // Without a password, the connection string holds only the data source.
                conn.ConnectionString = "Data Source=" + path;
            }
            else {
                // The password is appended as a connection-string keyword for the provider to use
                // when opening the file.
                conn.ConnectionString = "Data Source=" + path + ";Password=" + password;
            }
            try
            {
                // Open failures propagate to the caller, so every caller receives a connection
                // that is already open.
                conn.Open();
                return conn;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }

}
