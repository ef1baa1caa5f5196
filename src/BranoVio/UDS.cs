namespace BranoVio
{
    /// <summary>
    /// CAN identifiers (hex text) of the UDS diagnostic traffic that the receive thread hands to the
    /// ISO-TP receiver: the physical one of the MBMU (the SBMUs follow it at 0x741 onwards) and the
    /// functional one.
    /// </summary>
    static class UDS
    {
        public static string _phyRcanID = "740";
        public static string _funRcanID = "7DF";
    }
}
