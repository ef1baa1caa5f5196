/*
 * Filter range record: a frame-kind value and start and end bounds, all uint.
 */
namespace BranoVio
{
	public struct VCI_FILTER_RECORD
	{
		public uint ExtFrame;
		public uint Start;
		public uint End;
	}
}
