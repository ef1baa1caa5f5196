/*
 * Network identifiers that mix explicit and implicit values; each implicit one counts up from the
 * member before it.
 */
using System.Runtime.CompilerServices;
namespace CANBus
{
	public enum eNETWORK_ID
	{
		NETID_DEVICE = 0,
		NETID_HSCAN,
		NETID_MSCAN,
		NETID_LSFTCAN = 4,
		NETID_FORDSCP,
		NETID_J1708,
		NETID_AUX,
		NETID_JVPW,
		NETID_ISO,
		NETID_ISOPIC,
		NETID_ISO2 = 14,
		NETID_ISO14230 = 15,
		NETID_LIN,
		NETID_SWCAN = 3,
		NETID_RS232 = 63,
		/// <summary>
		/// UART through UART4 continue from RS232 as 64 to 67.
		/// </summary>
		NETID_UART,
		NETID_UART2,
		NETID_UART3,
		NETID_UART4,
		NETID_HSCAN2 = 42,
		NETID_ISO3 = 41,
		NETID_HSCAN3 = 44,
		NETID_ISO4 = 47,
		/// <summary>
		/// LIN2 to LIN4 continue from ISO4 as 48 to 50.
		/// </summary>
		NETID_LIN2,
		NETID_LIN3,
		NETID_LIN4,
		NETID_CGI = 53,
		NETID_FLEXRAY1 = 80,
		NETID_SPI1 = 72,
		NETID_I2C1 = 71
	}
}
