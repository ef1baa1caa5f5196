/*
 * Connection types stored as short, implicitly 0 through 3 in order.
 */
using System.Runtime.CompilerServices;
namespace CANBus
{
	public enum ePORT_TYPE : short
	{
		NEOVI_COMMTYPE_RS232,
		NEOVI_COMMTYPE_USB_BULK,
		NEOVI_COMMTYPE_USB_ISO_Do_Not_Use,
		NEOVI_COMMTYPE_USB_BULK_SN
	}
}
