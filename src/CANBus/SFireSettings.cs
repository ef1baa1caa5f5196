/*
 * Aggregate settings block mirroring a native structure with 2-byte packing, so field order and
 * types fix every offset. It nests CAN, swcan, lsftcan, LIN, ISO 9141 keyword, UART and text-API
 * blocks between ushort option words. Inserting, removing or reordering any field shifts every
 * later offset.
 */
using System.Runtime.InteropServices;
namespace CANBus
{
	[StructLayout(LayoutKind.Sequential, Pack = 2)]
	public struct SFireSettings
	{
		public CAN_SETTINGS can1;
		public CAN_SETTINGS can2;
		public CAN_SETTINGS can3;
		public CAN_SETTINGS can4;
		public SWCAN_SETTINGS swcan;
		public CAN_SETTINGS lsftcan;
		public LIN_SETTINGS lin1;
		public LIN_SETTINGS lin2;
		public LIN_SETTINGS lin3;
		public LIN_SETTINGS lin4;
		public ushort cgi_enable;
		public ushort cgi_baud;
		public ushort cgi_tx_ifs_bit_times;
		public ushort cgi_rx_ifs_bit_times;
		public ushort cgi_chksum_enable;
		public ushort network_enables;
		public ushort network_enabled_on_boot;
		/// <summary>
		/// A uint among ushorts; under Pack=2 it aligns on 2 bytes, so no extra padding comes
		/// before it.
		/// </summary>
		public uint pwm_man_timeout;
		public ushort pwr_man_enable;
		public ushort misc_io_initial_ddr;
		public ushort misc_io_initial_latch;
		public ushort misc_io_analog_enable;
		public ushort misc_io_report_period;
		public ushort misc_io_on_report_events;
		public ushort ain_sample_period;
		public ushort ain_threshold;
		public ushort iso15765_separation_time_offset;
		public ushort iso9141_kwp_enable_reserved;
		/// <summary>
		/// The first of four keyword settings blocks; the second through fourth are each followed
		/// by their own parity and termination words.
		/// </summary>
		public ISO9141_KEYWORD2000_SETTINGS iso9141_kwp_settings;
		public ushort perf_en;
		public ushort iso_parity;
		public ushort iso_msg_termination;
		public ushort iso_tester_pullup_enable;
		public ushort network_enables_2;
		public ISO9141_KEYWORD2000_SETTINGS iso9141_kwp_settings_2;
		public ushort iso_parity_2;
		public ushort iso_msg_termination_2;
		public ISO9141_KEYWORD2000_SETTINGS iso9141_kwp_settings_3;
		public ushort iso_parity_3;
		public ushort iso_msg_termination_3;
		public ISO9141_KEYWORD2000_SETTINGS iso9141_kwp_settings_4;
		public ushort iso_parity_4;
		public ushort iso_msg_termination_4;
		public ushort fast_init_network_enables_1;
		public ushort fast_init_network_enables_2;
		/// <summary>
		/// Two UART blocks come before the text-API block, which closes the layout.
		/// </summary>
		public UART_SETTINGS uart;
		public UART_SETTINGS uart2;
		public STextAPISettings text_api;
	}
}
