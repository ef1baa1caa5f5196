/*
 * Receive option bits as short; fc_id_29_bit_enable is implicitly 2, and all six values are
 * distinct powers of two.
 */
using System.Runtime.CompilerServices;
namespace CANBus
{
	public enum stCM_ISO157652_RxMessage_Flags : short
	{
		id_29_bit_enable = 1,
		fc_id_29_bit_enable,
		ext_address_enable = 4,
		fc_ext_address_enable = 8,
		paddingEnable = 32,
		enableFlowControlTransmission = 16
	}
}
