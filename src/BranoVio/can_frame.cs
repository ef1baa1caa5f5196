namespace BranoVio
{
    /// <summary>
    /// One received CAN frame as the USBCAN-2E-U driver class returns it and the ISO-TP receiver
    /// takes it.
    /// </summary>
    public struct can_frame
    {
        public uint ID;
        public uint TimeStamp;
        public byte can_dlc;
        public byte[] Data;

        public void init()
        {
            ID = 0;
            TimeStamp = 0;
            can_dlc = 0;
            Data = new byte[8];
        }
    }
}
