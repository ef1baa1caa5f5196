using System.Runtime.InteropServices;

namespace BranoVio
{
    /// <summary>
    /// Plays a tone through the Windows Beep function. The call blocks for the given duration.
    /// </summary>
    public class BeepUp
    {
        /// <summary>
        /// calls on the 32-bit native unmanaged Kernel32.dll functions
        /// </summary>   
        [DllImport("Kernel32.dll")]
        public static extern bool Beep(int frequency, int duration);
    }
}
