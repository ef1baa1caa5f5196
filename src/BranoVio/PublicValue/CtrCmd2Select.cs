/*
 * Eight control command choices, implicitly valued 0 (IDLE) through 7 (AIR_CONNECT).
 */
namespace BranoVio.PublicValue
{
	public enum CtrCmd2Select
	{
		IDLE,
		FAULT_LIGHT,
		HV_LIGHT,
		CONNECT1,
		CONNECT2,
		CONNECT3,
		CONNECT4,
		AIR_CONNECT
	}
}
