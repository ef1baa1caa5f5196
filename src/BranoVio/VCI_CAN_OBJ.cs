/*
 * CAN frame record whose Data and Reserved are fixed inline buffers of 8 and 3 bytes, which can
 * only be indexed in unsafe code.
 */
using System.Runtime.CompilerServices;
namespace BranoVio
{
	public unsafe struct VCI_CAN_OBJ
	{
		public uint ID;
		public uint TimeStamp;
		public byte TimeFlag;
		public byte SendType;
		public byte RemoteFlag;
		public byte ExternFlag;
		public byte DataLen;
		public fixed byte Data[8];
		public fixed byte Reserved[3];
	}
}
