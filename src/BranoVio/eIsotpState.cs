/*
 * Five transfer states, from idle through waiting for flow control or data to sending.
 */
namespace BranoVio
{
	public enum eIsotpState
	{
		ISOTP_IDLE,
		ISOTP_WAIT_FIRST_FC,
		ISOTP_WAIT_FC,
		ISOTP_WAIT_DATA,
		ISOTP_SENDING
	}
}
