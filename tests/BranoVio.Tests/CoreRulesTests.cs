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
        // The receive thread builds the frame value little-endian (Data[0] = bits 0-7) and every
        // signal is read from its least significant bit upwards.
        [Fact]
        public void GetIntegerSoneBits_ReadsSignalsFromTheirLowestBit()
        {
            ulong cells = BitConverter.ToUInt64(new byte[] { 0x03, 0x01, 0x64, 0x0C, 0x5A, 0x0C, 0x50, 0x0C }, 0);
            Assert.Equal(3UL, PClassAll.getIntegerSoneBits(cells, 0, 8));
            Assert.Equal(0x0C64UL, PClassAll.getIntegerSoneBits(cells, 16, 16));
            Assert.Equal(0x0C50UL, PClassAll.getIntegerSoneBits(cells, 48, 16));
            Assert.Equal(1UL, PClassAll.getIntegerSoneBits(cells, 1, 1));
            Assert.Equal(0UL, PClassAll.getIntegerSoneBits(cells, 2, 1));
            Assert.Equal(cells, PClassAll.getIntegerSoneBits(cells, 0, 64));
            Assert.Equal(cells >> 8, PClassAll.getIntegerSoneBits(cells, 8, 56));

            // Alarm frames carry 9-bit fault numbers at bits 8, 17, 26, ...: 300 at bit 17 spans
            // bytes 2 and 3 (300 << 17 = 0x02580000).
            ulong alarms = BitConverter.ToUInt64(new byte[] { 0, 0, 0x58, 0x02, 0, 0, 0, 0 }, 0);
            Assert.Equal(300UL, PClassAll.getIntegerSoneBits(alarms, 17, 9));
            Assert.Equal(0UL, PClassAll.getIntegerSoneBits(alarms, 8, 9));
            Assert.Equal(0UL, PClassAll.getIntegerSoneBits(alarms, 26, 9));
        }

        // The data logger hands over statements that end in ";" and reads without calling Open.
        [Fact]
        public void SQLiteHelper_RunsStatementsEndingInSemicolonAndReadsWithoutOpen()
        {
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
                writer.Dispose();

                SQLiteHelper reader = new SQLiteHelper(db);
                reader.SQLCmd = "select * from BMSMBMUData order by ID";
                DataSet ds = reader.GetDs();
                reader.Dispose();
                Assert.Equal(2, ds.Tables[0].Rows.Count);
                Assert.Equal("56", ds.Tables[0].Rows[1]["SOC"]);
            }
            finally
            {
                File.Delete(db);
            }
        }

        // The main window relabels every page, also those never opened (null) or already closed.
        [Fact]
        public void UpDataLanguage_SkipsMissingAndClosedForms()
        {
            LanguageChanage.UpDataLanguage(null);
            Form closed = new Form();
            closed.Dispose();
            LanguageChanage.UpDataLanguage(closed);
        }
    }
}
