/*
 * Board information record in sequential layout for native interop: five ushort version and count
 * fields, one byte, then three byte arrays.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace BranoVio
{
	public struct VCI_BOARD_INFO
	{
		public ushort hw_Version;
		public ushort fw_Version;
		public ushort dr_Version;
		public ushort in_Version;
		public ushort irq_Num;
		public byte can_Num;
		/// <summary>
		/// ByValArray marshals these arrays inline as fixed 20-, 40- and 8-byte blocks rather than
		/// as pointers.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
		public byte[] str_Serial_Num;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
		public byte[] str_hw_Type;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public byte[] Reserved;
	}
}
