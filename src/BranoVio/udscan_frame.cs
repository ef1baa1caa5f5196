namespace BranoVio
{
    /// <summary>
    /// One CAN frame to send through the USBCAN-2E-U driver class: identifier, length, channel and
    /// data.
    /// </summary>
    public struct udscan_frame
    {
        public uint can_id;
        public byte can_dlc;
        public byte can_ch;
        public byte[] data;
    }
}
