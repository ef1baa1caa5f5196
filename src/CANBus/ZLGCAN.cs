using System.Runtime.InteropServices;
using BranoVio;

namespace CANBus
{
    /// <summary>
    /// ZLG CAN adapters (USBCAN1 = 3, USBCAN2 = 4, PCI9820I = 16) through ControlCAN.dll. The main window
    /// sets the device from the CAN setup before CanApi.OpenPort("ZLG"). Calls return 1 on success;
    /// VCI_Receive returns the frame count, 0xFFFFFFFF on error.
    /// </summary>
    public static class ZLGCAN
    {
        public static uint DeviceType;
        public static byte DeviceNo;
        public static byte CanIndex;
        /// <summary>
        /// A field, so it can be written member by member and passed by ref.
        /// </summary>
        public static VCI_INIT_CONFIG InitConfig;

        /// <summary>
        /// Same native layout as BranoVio.VCI_CAN_OBJ, with managed arrays for Data and Reserved.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct VCI_CAN_OBJ
        {
            public uint ID;
            public uint TimeStamp;
            public byte TimeFlag;
            public byte SendType;
            public byte RemoteFlag;
            public byte ExternFlag;
            public byte DataLen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Data;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserved;
        }

        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_OpenDevice(uint DeviceType, uint DeviceInd, uint Reserved);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_CloseDevice(uint DeviceType, uint DeviceInd);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_InitCAN(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_INIT_CONFIG pInitConfig);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_StartCAN(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_ResetCAN(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_ClearBuffer(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_ReadErrInfo(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_ERR_INFO pErrInfo);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_Transmit(uint DeviceType, uint DeviceInd, uint CANInd, VCI_CAN_OBJ[] pSend, uint Len);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_Receive(uint DeviceType, uint DeviceInd, uint CANInd, [Out] VCI_CAN_OBJ[] pReceive, uint Len, int WaitTime);
    }
}
