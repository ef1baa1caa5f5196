namespace BranoVio.PublicValue
{
    /// <summary>
    /// Settings of the CAN set-up form.
    /// </summary>
    class FormSetting
    {
        /// <summary>
        /// Bit rate of the ZLG USBCAN-2E-U: 0 = 500 kbit/s, 1 = 250 kbit/s.
        /// </summary>
        public static int Baudrate;
    }
}
