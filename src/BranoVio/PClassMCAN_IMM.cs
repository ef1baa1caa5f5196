namespace BranoVio
{
    /// <summary>
    /// Two static br502 values shared program-wide; both start at zero until something assigns
    /// them.
    /// </summary>
    class PClassMCAN_IMM
    {
        /// <summary>
        ///br502用 UR-
        /// </summary>
        public static int IsoResPos;

        /// <summary>
        ///br502用 UR+
        /// </summary>
        public static int IsoResNeg;
    }
}
