/*
 * Two script run states: stopped is 0 and running is 1.
 */
namespace CANBus
{
	public enum eScriptStatus
	{
		SCRIPT_STATUS_STOPPED,
		SCRIPT_STATUS_RUNNING
	}
}
