/*
 * Transmit setup record with ids, flow-control settings, timeouts, payload and flags, in default
 * sequential layout.
 */
namespace CANBus
{
	public struct stCM_ISO157652_TxMessage
	{
		public ushort vs_netid;
		public byte padding;
		public byte reserved2;
		public uint id;
		public uint fc_id;
		public uint fc_id_mask;
		public byte stMin;
		public byte blockSize;
		public byte flowControlExtendedAddress;
		public byte extendedAddress;
		public ushort fs_timeout;
		public ushort fs_wait;
		/// <summary>
		/// Holds a reference to a managed array rather than inline bytes; num_bytes is a separate
		/// value from the array's length.
		/// </summary>
		public byte[] data;
		public uint num_bytes;
		public ushort flags;
	}
}
