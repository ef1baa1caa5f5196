/*
 * One snapshot of device status, battery electrical and capacity values, and per-unit voltage and
 * temperature data with their extremes; copying it shares the two unit arrays.
 */
namespace BranoVio.PCSStepTest
{
	public struct RealData
	{
		public int DevRunStatus;
		public int DevCtrlMode;
		public double Vbt;
		public double Ibt;
		public double Pbt;
		public double BtChgCapAH;
		public double BtDisCapAH;
		public double BtChgCapWH;
		public double BtDisCapWH;
		public double TotalBtChgCapAH;
		public double TotalBtDisCapAH;
		public double TotalBtChgCapWH;
		public double TotalBtDisCapWH;
		public double[] UnitVoltData;
		public double[] UnitTempData;
		public double UnitVoltMax;
		public double UnitVoltMin;
		public double UnitTempMax;
		public double UnitTempMin;
	}
}
