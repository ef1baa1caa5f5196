using System.Runtime.InteropServices;
namespace CANBus
{
	/// <summary>
	/// Settings of one CAN channel: eight bytes, the two-byte BRP, then two bytes, 12 bytes in all with Pack = 2.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 2)]
	public struct CAN_SETTINGS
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
		public byte auto_baud;
		public byte innerFrameDelay25us;
	}
}
