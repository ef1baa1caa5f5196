/*
 * Second status field bits; HAS_VALUE is implicitly 0 and the others take 2, 4 and 8.
 */
namespace CANBus
{
	public enum eDATA_STATUS_BITFIELD_2
	{
		SPY_STATUS2_HAS_VALUE,
		SPY_STATUS2_VALUE_IS_BOOLEAN = 2,
		SPY_STATUS2_HIGH_VOLTAGE = 4,
		SPY_STATUS2_LONG_MESSAGE = 8
	}
}
