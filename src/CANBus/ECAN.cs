/*
 * P/Invoke bindings to ECanVci.dll, plus static fields for a device type, device index, channel
 * index and init block, which match the arguments the calls take. Every call names its target by
 * device type, device index and, for channel calls, CAN channel index. Frames cross the boundary
 * as VCI_CAN_OBJ records.
 */
using System.Runtime.InteropServices;
using BranoVio;

namespace CANBus
{
    /// <summary>
    /// ECAN adapters through ECanVci.dll, a ControlCAN-like API whose calls return ECANStatus; Receive
    /// returns the frame count, 0xFFFFFFFF on error.
    /// </summary>
    public static class ECAN
    {
        /// <summary>
        /// The uint base type matches the native 32-bit return value, so it marshals directly; any
        /// value other than 0 or 1 still fits but has no name.
        /// </summary>
        public enum ECANStatus : uint
        {
            STATUS_ERR = 0,
            STATUS_OK = 1
        }

        public static uint DeviceType;
        public static uint DeviceNo;
        public static uint CanIndex;
        public static VCI_INIT_CONFIG InitConfig;

        /// <summary>
        /// Sequential layout with 4 + 4 + 5 + 8 + 3 bytes comes to 24 bytes with no padding. Data
        /// and Reserved must be exactly 8 and 3 elements long, because the marshaler rejects
        /// embedded arrays whose length differs from SizeConst.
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

        [DllImport("ECanVci.dll")]
        public static extern ECANStatus OpenDevice(uint DeviceType, uint DeviceInd, uint Reserved);
        [DllImport("ECanVci.dll")]
        public static extern ECANStatus CloseDevice(uint DeviceType, uint DeviceInd);
        [DllImport("ECanVci.dll")]
        public static extern ECANStatus InitCAN(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_INIT_CONFIG InitConfig);
        [DllImport("ECanVci.dll")]
        public static extern ECANStatus StartCAN(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("ECanVci.dll")]
        public static extern ECANStatus ResetCAN(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("ECanVci.dll")]
        public static extern ECANStatus ClearBuffer(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("ECanVci.dll")]
        public static extern ECANStatus ReadErrInfo(uint DeviceType, uint DeviceInd, uint CANInd, out VCI_ERR_INFO ErrInfo);
        /// <summary>
        /// Length is the number of records taken from the start of Send, so it must not exceed
        /// Send.Length.
        /// </summary>
        [DllImport("ECanVci.dll")]
        public static extern ECANStatus Transmit(uint DeviceType, uint DeviceInd, uint CANInd, VCI_CAN_OBJ[] Send, uint Length);
        /// <summary>
        /// [Out] copies what the DLL writes back into the managed array. Length must not exceed the
        /// array size, and only the first returned-count elements hold new frames.
        /// </summary>
        [DllImport("ECanVci.dll")]
        public static extern uint Receive(uint DeviceType, uint DeviceInd, uint CANInd, [Out] VCI_CAN_OBJ[] Receive, uint Length, int WaitTime);
    }
}
