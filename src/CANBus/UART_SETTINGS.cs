/*
 * Native UART settings with 2-byte packing: five ushorts and two single bytes put bOptions at
 * offset 12, for 16 bytes in total.
 */
using System.Runtime.InteropServices;
namespace CANBus
{
	[StructLayout(LayoutKind.Sequential, Pack = 2)]
	public struct UART_SETTINGS
	{
		public ushort Baudrate;
		public ushort spbrg;
		public ushort brgh;
		public ushort parity;
		public ushort stop_bits;
		public byte flow_control;
		public byte reserved_1;
		public uint bOptions;
	}
}
