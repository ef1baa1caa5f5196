using System.IO;
using Xunit;

namespace BranoVio.Tests
{
    public class IniFileTests
    {
        // The program builds its INI paths the Windows way (StartupPath + "\\SystemConfig.ini").
        [Fact]
        public void IniWriteValueThenIniReadValueRoundTripsThroughTheFile()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string path = dir + "\\SystemConfig.ini";
            try
            {
                Operatini.IniWriteValue("Login", "comboxItemSelect", "2", path);
                Operatini.IniWriteValue("Store", "StoreAlarm", "1", path);
                Operatini.IniWriteValue("Login", "comboxItemSelect", "电池 3", path);
                Assert.Equal("电池 3", Operatini.IniReadValue("Login", "comboxItemSelect", "", path));
                Assert.Equal("1", Operatini.IniReadValue("Store", "StoreAlarm", "", path));
                Assert.Equal(new[] { "[Login]", "comboxItemSelect=电池 3", "[Store]", "StoreAlarm=1" },
                    File.ReadAllLines(Path.Combine(dir, "SystemConfig.ini")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // A file written by hand: names match without regard to case, blanks around the value are left out.
        [Fact]
        public void IniReadValueReadsAHandWrittenFileAndGivesTheDefaultForAMissingKey()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "; settings\r\n[Setting]\r\nIntervalTime = 50 \r\nTX_ID=0x7E0\r\n");
                Assert.Equal("50", Operatini.IniReadValue("setting", "intervaltime", "0", path));
                Assert.Equal("0", Operatini.IniReadValue("Setting", "RX_ID", "0", path));
                Assert.Equal("0", Operatini.IniReadValue("Other", "TX_ID", "0", path));
                Assert.Equal("0", Operatini.IniReadValue("Setting", "TX_ID", "0", path + ".missing"));
                Operatini.IniWriteValue("Setting", "RX_ID", "0x7E8", path);
                Assert.Equal("; settings\r\n[Setting]\r\nIntervalTime = 50 \r\nTX_ID=0x7E0\r\nRX_ID=0x7E8\r\n", File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
