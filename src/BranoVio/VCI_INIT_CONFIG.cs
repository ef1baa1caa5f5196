namespace BranoVio
{
	/// <summary>
	/// Init block of a ZLG CAN channel (VCI_InitCAN): acceptance code and mask, filter mode, the two bus
	/// timing registers that set the bit rate, and the work mode.
	/// </summary>
	public struct VCI_INIT_CONFIG
	{
		public uint AccCode;
		public uint AccMask;
		public uint Reserved;
		public byte Filter;
		public byte Timing0;
		public byte Timing1;
		public byte Mode;
	}
}
