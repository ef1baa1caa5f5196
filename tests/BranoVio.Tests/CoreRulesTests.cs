using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BranoVio;
using Xunit;

namespace BranoVio.Tests
{
    public class CoreRulesTests
    {
        // The data logger hands over statements that end in ";" and reads without calling Open.
        [Fact]
        public void SQLiteHelper_RunsStatementsEndingInSemicolonAndReadsWithoutOpen()
        {
            // A unique file per run, so a leftover database from an earlier run is never opened.
            string db = Path.Combine(Path.GetTempPath(), "core_" + Guid.NewGuid().ToString("N") + ".db");
            try
            {
                SQLiteHelper writer = new SQLiteHelper(db);
                writer.SQLCmdList = new List<string>
                {
                    "create table BMSMBMUData (ID INTEGER, Date TEXT, SOC TEXT);",
                    "insert into BMSMBMUData Values(1,'2024-05-01 10:00:00','55.5'),(2,'2024-05-01 10:00:00','56');"
                };
                Assert.Equal(2, writer.ExecuteSqlList());
                // The writer is disposed before the reader opens the same file.
                writer.Dispose();

                SQLiteHelper reader = new SQLiteHelper(db);
                reader.SQLCmd = "select * from BMSMBMUData order by ID";
                DataSet ds = reader.GetDs();
                reader.Dispose();
                Assert.Equal(2, ds.Tables[0].Rows.Count);
                // SOC is a TEXT column, so "56" comes back as a string, not a number.
                Assert.Equal("56", ds.Tables[0].Rows[1]["SOC"]);
            }
            finally
            {
                // Runs even when an assertion fails; both helpers are already disposed so nothing
                // holds the file.
                File.Delete(db);
            }
        }
    }
}
