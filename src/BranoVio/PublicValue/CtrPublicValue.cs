namespace BranoVio.PublicValue
{
    /// <summary>
    /// Last reply frames of the control page's read/write commands: the receive thread stores the
    /// data of the MBMU replies (0x1000EE, 0x101DEE) and of the ETH reply (0x1400EE), and the page
    /// clears them before each command and then waits for the reply.
    /// </summary>
    class CtrPublicValue
    {
        public static byte[] MBMU_M2P = new byte[8];
        public static byte[] ETH_M2P = new byte[8];
    }
}
