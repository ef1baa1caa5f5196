/*
 * Script storage places: flash is 0, SD card is 1, VCAN3 memory is 4.
 */
namespace CANBus
{
	public enum eScriptLocation
	{
		SCRIPT_LOCATION_FLASH_MEM,
		SCRIPT_LOCATION_SDCARD,
		SCRIPT_LOCATION_VCAN3_MEM = 4
	}
}
