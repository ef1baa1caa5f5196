using System.Runtime.InteropServices;
namespace CANBus
{
	/// <summary>
	/// Single-wire CAN settings: CAN_SETTINGS with high_speed_auto_switch after BRP, 14 bytes with Pack = 2.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 2)]
	public struct SWCAN_SETTINGS
	{
		public byte Mode;
		public byte SetBaudrate;
		public byte Baudrate;
		public byte transceiver_mode;
		public byte TqSeg1;
		public byte TqSeg2;
		public byte TqProp;
		public byte TqSync;
		public ushort BRP;
		public ushort high_speed_auto_switch;
		public byte auto_baud;
		public byte RESERVED;
	}
}
