/*
 * Error report record: a 32-bit error code plus four single-byte detail fields.
 */
namespace BranoVio
{
	public struct VCI_ERR_INFO
	{
		public uint ErrCode;
		public byte Passive_ErrData1;
		public byte Passive_ErrData2;
		public byte Passive_ErrData3;
		public byte ArLost_ErrData;
	}
}
