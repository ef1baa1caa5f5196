/*
 * Device type bit masks as uint; NEODEVICE_ALL sets every bit, so ANDing with it matches any
 * listed type.
 */
using System.Runtime.CompilerServices;
namespace CANBus
{
	public enum eHardwareTypes : uint
	{
		NEODEVICE_BLUE = 1u,
		NEODEVICE_DW_VCAN = 4u,
		NEODEVICE_FIRE = 8u,
		NEODEVICE_VCAN3 = 16u,
		NEODEVICE_YELLOW = 32u,
		NEODEVICE_RED = 64u,
		NEODEVICE_ECU = 128u,
		NEODEVICE_IEVB = 256u,
		NEODEVICE_PENDANT = 512u,
		NEODEVICE_ALL = uint.MaxValue
	}
}
