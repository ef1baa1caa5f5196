using System;
using System.Runtime.InteropServices;

namespace BranoVio
{
    /// <summary>
    /// ControlCAN.dll calls for the USBCAN-2E-U adapter (used by ZLG_CAN_2E_U). Calls return 1 on
    /// success; VCI_Receive and VCI_GetReceiveNum return a frame count, 0xFFFFFFFF on error.
    /// </summary>
    public static unsafe class zlgCanDllU
    {
        /// <summary>
        /// Bit-rate values for VCI_SetReference (RefType 0): 1000k, 800k, 500k, 250k, 125k, 100k, 50k,
        /// 20k, 10k, 5k.
        /// </summary>
        public static uint[] GCanBrTab = { 0x060003, 0x060004, 0x060007, 0x1C0008, 0x1C0011, 0x160023, 0x1C002C, 0x1600B3, 0x1C00E0, 0x1C01C1 };

        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_OpenDevice(uint DeviceType, uint DeviceInd, uint Reserved);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_CloseDevice(uint DeviceType, uint DeviceInd);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_SetReference(uint DeviceType, uint DeviceInd, uint CANInd, uint RefType, byte* pData);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_InitCAN(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_INIT_CONFIG pInitConfig);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_StartCAN(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_ClearBuffer(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_Transmit(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_CAN_OBJ pSend, uint Len);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_GetReceiveNum(uint DeviceType, uint DeviceInd, uint CANInd);
        /// <summary>
        /// pReceive must hold Len VCI_CAN_OBJ records.
        /// </summary>
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_Receive(uint DeviceType, uint DeviceInd, uint CANInd, IntPtr pReceive, uint Len, int WaitTime);
        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_ReadErrInfo(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_ERR_INFO pErrInfo);
    }
}
