/*
 * Receive setup record with network, id and mask, flow-control id, addressing bytes, blockSize,
 * stMin, cf_timeout, flags and four reserved words, in default sequential layout.
 */
namespace CANBus
{
	public struct stCM_ISO157652_RxMessage
	{
		public ushort vs_netid;
		public byte padding;
		public uint id;
		public uint id_mask;
		public uint fc_id;
		public byte flowControlExtendedAddress;
		public byte extendedAddress;
		public byte blockSize;
		public byte stMin;
		public ushort cf_timeout;
		public uint flags;
		public uint reserved0;
		public uint reserved1;
		public uint reserved2;
		public uint reserved3;
	}
}
