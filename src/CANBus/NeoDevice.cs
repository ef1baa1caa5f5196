/*
 * Device descriptor of five int fields in default sequential layout.
 */
namespace CANBus
{
	public struct NeoDevice
	{
		public int DeviceType;
		public int Handle;
		public int NumberOfClients;
		public int SerialNumber;
		public int MaxAllowedClients;
	}
}
