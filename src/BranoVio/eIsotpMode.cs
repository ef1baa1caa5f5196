/*
 * Distinct power-of-two option bits, combinable by OR; CAN_ISOTP_EXTEND_ADDR is implicitly 2.
 */
namespace BranoVio
{
	public enum eIsotpMode
	{
		CAN_ISOTP_LISTEN_MODE = 1,
		CAN_ISOTP_EXTEND_ADDR,
		CAN_ISOTP_TX_PADDING = 4,
		CAN_ISOTP_RX_PADDING = 8,
		CAN_ISOTP_CHK_PAD_LEN = 16,
		CAN_ISOTP_CHK_PAD_DATA = 32,
		CAN_ISOTP_HALF_DUPLEX = 64,
		CAN_ISOTP_FORCE_TXSTMIN = 128,
		CAN_ISOTP_FORCE_RXSTMIN = 256
	}
}
