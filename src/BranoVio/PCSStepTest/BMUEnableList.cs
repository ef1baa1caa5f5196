/*
 * Pairs two int arrays; copying the struct shares the same arrays, not their contents.
 */
namespace BranoVio.PCSStepTest
{
	public struct BMUEnableList
	{
		public int[] BMUVoltList;
		public int[] BMUTempList;
	}
}
