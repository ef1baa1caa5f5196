/*
 * Native-layout step of three ushorts packed on 2-byte alignment, 6 bytes in total.
 */
using System.Runtime.InteropServices;
namespace CANBus
{
	[StructLayout(LayoutKind.Sequential, Pack = 2)]
	public struct ISO9141_KEYWORD2000__INIT_STEP
	{
		public ushort time_500us;
		public ushort k;
		public ushort l;
	}
}
