using System.Runtime.InteropServices;
namespace CANBus
{
	/// <summary>
	/// ISO 9141 / Keyword 2000 settings: up to 16 init steps, of which init_step_count are used.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 2)]
	public struct ISO9141_KEYWORD2000_SETTINGS
	{
		public uint Baudrate;
		public ushort spbrg;
		public ushort brgh;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public ISO9141_KEYWORD2000__INIT_STEP[] init_steps;
		public byte init_step_count;
		public ushort p2_500us;
		public ushort p3_500us;
		public ushort p4_500us;
		public ushort chksum_enabled;
	}
}
