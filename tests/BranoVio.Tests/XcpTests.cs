using System.IO;
using AnalysisAgreeMent.Model.Common;
using XcpDll;
using Xunit;

namespace BranoVio.Tests
{
    // A2L reading through the A2L/XCP stand-in, as the control page calls it: new XcpHelper(data)
    // .AnalyzeXcpFile(path, 1), then data.PropertyData[0], CharacterData_ALDETOR,
    // ALDETOR_MeasureMents and MetholdData.
    public class XcpTests
    {
        private const string A2l = @"ASAP2_VERSION 1 61
/begin PROJECT P """"
 /begin MODULE M ""module /end MODULE in a string""
  /begin MOD_COMMON """" BYTE_ORDER MSB_FIRST /end MOD_COMMON
  /* /begin MEASUREMENT Hidden ""commented out"" UWORD CM_V 1 100 0 5 /end MEASUREMENT */
  /begin COMPU_METHOD CM_V """" LINEAR ""%6.3"" ""V"" COEFFS_LINEAR 0.001 0 /end COMPU_METHOD
  /begin COMPU_METHOD CM_T """" RAT_FUNC ""%4.0"" ""degC"" COEFFS 0 1 40 0 0 1 /end COMPU_METHOD
  /begin COMPU_METHOD CM_I """" RAT_FUNC ""%6.1"" ""A"" COEFFS 0 10 0 0 0 1 /end COMPU_METHOD
  /begin RECORD_LAYOUT RL_W FNC_VALUES 1 UWORD COLUMN_DIR DIRECT /end RECORD_LAYOUT
  /begin RECORD_LAYOUT RL_AX_B AXIS_PTS_X 1 UBYTE INDEX_INCR DIRECT /end RECORD_LAYOUT
  /begin MEASUREMENT CellV ""ECU_ADDRESS in text"" UWORD CM_V 1 100 0 5 ECU_ADDRESS 0x20001000 /end MEASUREMENT
  /begin MEASUREMENT Temps """" UBYTE CM_T 1 100 -40 215 ECU_ADDRESS 0x20001010 ARRAY_SIZE 4 /end MEASUREMENT
  /begin CHARACTERISTIC Lim """" VALUE 0x30000000 RL_W 0 CM_I 0 500 /end CHARACTERISTIC
  /begin CHARACTERISTIC Map """" MAP 0x30000100 RL_W 0 CM_I 0 500
   /begin AXIS_DESCR COM_AXIS Soc CM_V 4 0 100 AXIS_PTS_REF SocAxis /end AXIS_DESCR
   /begin AXIS_DESCR COM_AXIS T CM_T 3 -40 215 AXIS_PTS_REF TAxis /end AXIS_DESCR
  /end CHARACTERISTIC
  /begin AXIS_PTS SocAxis """" 0x30000200 Soc RL_AX_B 0 CM_V 4 0 100 /end AXIS_PTS
 /end MODULE
/end PROJECT
";

        private static XcpData Read(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            try
            {
                XcpData data = new XcpData();
                Assert.Equal(CodeCommand.Ok, new XcpHelper(data).AnalyzeXcpFile(path, 1));
                return data;
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void Measurement_GivesHexAddressTypeConversionAndArraySize()
        {
            XcpData data = Read(A2l);
            Assert.Equal(2, data.ALDETOR_MeasureMents.Count); // the commented-out one is not read
            var cellV = data.ALDETOR_MeasureMents[0];
            Assert.Equal("CellV", cellV.Name);
            Assert.Equal("20001000", cellV.Address);
            Assert.Equal("UWORD", cellV.recordLayout);
            Assert.Equal("CM_V", cellV.ConversionMethod);
            Assert.Equal(1, cellV.Dim);
            Assert.Equal(4, data.ALDETOR_MeasureMents[1].Dim);
        }

        [Fact]
        public void MapCharacteristic_TakesItsAxesAndLayoutType_AndAxisPtsAreCharacteristics()
        {
            XcpData data = Read(A2l);
            var map = data.CharacterData_ALDETOR.Find(c => c.name == "Map");
            Assert.Equal("30000100", map.address);
            Assert.Equal(12, map.dim);
            Assert.Equal("UWORD", map.recordLayout);
            Assert.Equal("CM_I", map.conversionMethod);
            Assert.Equal("SocAxis", map.X_name);
            Assert.Equal("TAxis", map.Y_name);
            Assert.Equal("4", map.X_axisPts);
            Assert.Equal("3", map.Y_axisPts);

            var value = data.CharacterData_ALDETOR.Find(c => c.name == "Lim");
            Assert.Equal(1, value.dim);
            Assert.Null(value.X_name);

            var axis = data.CharacterData_ALDETOR.Find(c => c.name == "SocAxis");
            Assert.Equal("30000200", axis.address);
            Assert.Equal(4, axis.dim);
            Assert.Equal("UBYTE", axis.recordLayout);
        }

        [Fact]
        public void CompuMethods_BecomeFactorAndOffset()
        {
            XcpData data = Read(A2l);
            var v = data.MetholdData.Find(m => m.name == "CM_V");
            Assert.Equal("V", v.unit);
            Assert.Equal(0.001, v.Factor, 9);
            Assert.Equal(0, v.OffSet, 9);
            // raw = phys + 40  ->  phys = raw - 40
            var t = data.MetholdData.Find(m => m.name == "CM_T");
            Assert.Equal(1, t.Factor, 9);
            Assert.Equal(-40, t.OffSet, 9);
            // raw = 10 * phys  ->  phys = raw * 0.1
            var i = data.MetholdData.Find(m => m.name == "CM_I");
            Assert.Equal(0.1, i.Factor, 9);
        }

        [Fact]
        public void ByteOrder_MsbFirstIsRead_AndMsbLastWhenAbsent()
        {
            Assert.Equal(ByteOrder.ByteOrder_MSB_FIRST, Read(A2l).PropertyData[0].byteOrder);
            Assert.Equal(ByteOrder.ByteOrder_MSB_LAST, Read(A2l.Replace("BYTE_ORDER MSB_FIRST", "")).PropertyData[0].byteOrder);
        }

        [Fact]
        public void MissingFile_LeavesNoCharacteristicsButOneProperty()
        {
            XcpData data = new XcpData();
            Assert.Equal(CodeCommand.FileNotFound, new XcpHelper(data).AnalyzeXcpFile(Path.Combine(Path.GetTempPath(), "no_such_file.A2L"), 1));
            Assert.Null(data.CharacterData_ALDETOR);
            Assert.Single(data.PropertyData);
        }
    }
}
