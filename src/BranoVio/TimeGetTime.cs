using System.Runtime.InteropServices;

namespace BranoVio
{
    /// <summary>
    /// Millisecond tick of the system (winmm). It wraps after about 49.7 days, so only differences of
    /// two readings taken as uint are meaningful.
    /// </summary>
    public static class TimeGetTime
    {
        [DllImport("winmm.dll")]
        public static extern uint timeGetTime();
    }
}
