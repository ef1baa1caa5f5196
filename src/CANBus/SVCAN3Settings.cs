/*
 * Settings block of two CAN blocks followed by eight ushort network, timing and I/O option words,
 * in default sequential layout.
 */
namespace CANBus
{
	public struct SVCAN3Settings
	{
		public CAN_SETTINGS Can1;
		public CAN_SETTINGS Can2;
		public ushort Network_enables;
		public ushort Network_enabled_on_boot;
		public ushort Iso15765_separation_time_offset;
		public ushort Perf_en;
		public ushort Misc_io_initial_ddr;
		public ushort Misc_io_initial_latch;
		public ushort Misc_io_report_period;
		public ushort Misc_io_on_report_events;
	}
}
