/*
 * Two driver modes stored as short: standard is 0 and test is 1.
 */
using System.Runtime.CompilerServices;
namespace CANBus
{
	public enum eDRIVER_TYPE : short
	{
		INTREPIDCS_DRIVER_STANDARD,
		INTREPIDCS_DRIVER_TEST
	}
}
