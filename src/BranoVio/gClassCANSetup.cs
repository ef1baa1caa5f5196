namespace BranoVio
{
    /// <summary>
    /// The CAN adapter chosen in CANSetup (gID = 1) and the handle of the open port.
    /// </summary>
    class gClassCANSetup
    {
        /// <summary>
        /// "ZLG_2E_U", "ZLG" or "ValueCan"; the name CanApi.OpenPort, ClosePort and the pages use.
        /// </summary>
        public static string DeviceType;
        /// <summary>
        /// Result of CanApi.OpenPort; below 1 the port did not open.
        /// </summary>
        public static int hCAN;
        /// <summary>
        /// CAN channel of the adapter (CanIndex), shown with every frame and written to the logs.
        /// </summary>
        public static int DeviceChannel;
    }
}
