using BranoVio;
using Xunit;

namespace BranoVio.Tests
{
    public class ChecksumAndTableTests
    {
        // CRC-8 with polynomial 0x1D, initial value 0xFF and final XOR 0xFF over the two low bytes of
        // the CAN id followed by the data bytes: the published check value for "123456789" is 0x4B.
        [Fact]
        public void Crc8_HashesIdLowBytesThenInclusiveDataRange()
        {
            uint id = 0x3231; // '1' then '2'
            byte[] data = { 0xAA, (byte)'3', (byte)'4', (byte)'5', (byte)'6', (byte)'7', (byte)'8', (byte)'9' };
            Assert.Equal(0x4B, CRC8.Crc8_ComputeCrc(id, data, 1, 7));
            // The upper 16 bits of the id do not take part.
            Assert.Equal(0x4B, CRC8.Crc8_ComputeCrc(0xABCD3231, data, 1, 7));
            // end < start hashes the id alone.
            Assert.NotEqual(CRC8.Crc8_ComputeCrc(id, data, 1, 7), CRC8.Crc8_ComputeCrc(id, data, 1, 0));
        }

        [Fact]
        public void LookupTable_InterpolatesInTheLastSegment()
        {
            var v = PClassEMS.EST_SO_P_U16_V_TABLE_NCM;
            var soc = PClassEMS.EST_SO_P_U16_SOC_TABLE_NCM;
            // 95 + (100 - 95) * (4200 - 4153) / (4234 - 4153) = 97
            Assert.Equal(97, PClassEMS.Lookup_table(4200, ref v, ref soc, (ushort)v.Length));
        }

        [Fact]
        public void LookupTable_OutsideTheTableGivesNoValue()
        {
            var v = PClassEMS.EST_SO_P_U16_V_TABLE_NCM;
            var soc = PClassEMS.EST_SO_P_U16_SOC_TABLE_NCM;
            Assert.Equal(65535, PClassEMS.Lookup_table(3400, ref v, ref soc, (ushort)v.Length));
            Assert.Equal(65535, PClassEMS.Lookup_table(4300, ref v, ref soc, (ushort)v.Length));
        }
    }
}
