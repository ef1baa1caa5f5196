/*
 * Native text-API settings with tx, rx and options values for CAN channels one to four,
 * network_enables between channels two and three, and five reserved ints; 18 four-byte fields make
 * 72 bytes.
 */
using System.Runtime.InteropServices;
namespace CANBus
{
	[StructLayout(LayoutKind.Sequential, Pack = 2)]
	public struct STextAPISettings
	{
		public uint can1_tx_id;
		public uint can1_rx_id;
		public uint can1_options;
		public uint can2_tx_id;
		public uint can2_rx_id;
		public uint can2_options;
		public uint network_enables;
		public uint can3_tx_id3;
		public uint can3_rx_id3;
		public uint can3_options;
		public uint can4_tx_id4;
		public uint can4_rx_id4;
		public uint can4_options;
		public int Reserved0;
		public int Reserved1;
		public int Reserved2;
		public int Reserved3;
		public int Reserved4;
	}
}
