using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Xunit;

namespace BranoVio.Tests
{
    // The History page's two pickers read a data file through ExcelHelper: the table names from column 1 of
    // sqlite_master, then the chosen table's column names from column 1 of pragma table_info.
    public class ExcelHelperTests
    {
        private static string DataFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            using (var connection = new SQLiteConnection("Data Source=" + path))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    // Made the way FormHelper makes the daily file's tables.
                    command.CommandText =
                        "CREATE TABLE BMSnDetailVoltData ('BMSnID' INTEGER, 'Date' TEXT, 'BMSn001' REAL, 'BMSn002' REAL);" +
                        "CREATE TABLE BMSMBMUData ('BMSnID' INTEGER, 'Date' TEXT, 'Total voltage' REAL);" +
                        "CREATE INDEX IX_Date ON BMSMBMUData (Date);" +
                        "CREATE TABLE EventLog (log TEXT, OccurTime TEXT, OccurUser TEXT);";
                    command.ExecuteNonQuery();
                }
            }
            return path;
        }

        private static string[] Column1(DataSet set)
        {
            return set.Tables[0].Rows.Cast<DataRow>().Select(r => r[1].ToString()).ToArray();
        }

        [Fact]
        public void ReadAllTableName_GivesEveryTableAndIndexNameInColumn1()
        {
            string path = DataFile();
            try
            {
                DataTable master = new ExcelHelper().ReadAllTableName(path).Tables[0];
                Assert.Equal(new[] { "BMSnDetailVoltData", "BMSMBMUData", "IX_Date", "EventLog" }, Column1(master.DataSet));
                Assert.Equal("index", master.Rows[2]["type"]);
            }
            finally
            {
                SQLiteConnection.ClearAllPools();
                File.Delete(path);
            }
        }
    }
}
