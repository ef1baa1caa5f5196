/*
 * Native LIN settings packed to 2 bytes: 4 + 2 + 4×1 gives 10 bytes, where default 4-byte
 * alignment would pad the struct to 12.
 */
using System.Runtime.InteropServices;
namespace CANBus
{
	[StructLayout(LayoutKind.Sequential, Pack = 2)]
	public struct LIN_SETTINGS
	{
		public uint Baudrate;
		public ushort spbrg;
		public byte brgh;
		public byte NumBitsDelay;
		public byte MasterResistor;
		public byte Mode;
	}
}
