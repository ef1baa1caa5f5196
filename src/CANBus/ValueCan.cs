using System;
using System.Runtime.InteropServices;

namespace CANBus
{
    /// <summary>
    /// Intrepid ValueCAN adapter through icsneo40.dll. Calls return 1 on success. The device handle is
    /// pointer-sized; CanIndex is the network the frames are sent on (1 = HS CAN, eNETWORK_ID).
    /// </summary>
    public static class ValueCan
    {
        public static IntPtr hObject;
        public static int CanIndex;
        public const int SPY_STATUS_XTD_FRAME = (int)eDATA_STATUS_BITFIELD_1.SPY_STATUS_XTD_FRAME;

        /// <summary>
        /// One received or sent message; blittable, so a ref to the first element of an array hands the
        /// whole array to the driver.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct icsSpyMessage
        {
            public int StatusBitField;
            public int StatusBitField2;
            public uint TimeHardware;
            public uint TimeHardware2;
            public uint TimeSystem;
            public uint TimeSystem2;
            public byte TimeStampHardwareID;
            public byte TimeStampSystemID;
            public byte NetworkID;
            public byte NodeID;
            public byte Protocol;
            public byte MessagePieceID;
            public byte ExtraDataPtrEnabled;
            public byte NumberBytesHeader;
            public byte NumberBytesData;
            public short DescriptionID;
            public int ArbIDOrHeader;
            public byte Data1;
            public byte Data2;
            public byte Data3;
            public byte Data4;
            public byte Data5;
            public byte Data6;
            public byte Data7;
            public byte Data8;
            public byte AckBytes1;
            public byte AckBytes2;
            public byte AckBytes3;
            public byte AckBytes4;
            public byte AckBytes5;
            public byte AckBytes6;
            public byte AckBytes7;
            public byte AckBytes8;
            public IntPtr ExtraDataPtr;
            public byte MiscData;
        }

        [DllImport("icsneo40.dll")]
        public static extern int icsneoFindNeoDevices(uint DeviceTypes, ref NeoDevice pNeoDevice, ref int pNumDevices);
        [DllImport("icsneo40.dll")]
        public static extern int icsneoOpenNeoDevice(ref NeoDevice pNeoDevice, ref IntPtr hObject, ref byte bNetworkIDs, int bConfigRead, int bSyncToPC);
        [DllImport("icsneo40.dll")]
        public static extern int icsneoClosePort(IntPtr hObject, ref int pNumberOfErrors);
        [DllImport("icsneo40.dll")]
        public static extern int icsneoWaitForRxMessagesWithTimeOut(IntPtr hObject, uint iTimeOut);
        /// <summary>
        /// pMsg is the first of 20000 messages.
        /// </summary>
        [DllImport("icsneo40.dll")]
        public static extern int icsneoGetMessages(IntPtr hObject, ref icsSpyMessage pMsg, ref int pNumberOfMessages, ref int pNumberOfErrors);
        /// <summary>
        /// pErrorMsgs must hold 600 error codes.
        /// </summary>
        [DllImport("icsneo40.dll")]
        public static extern int icsneoGetErrorMessages(IntPtr hObject, int[] pErrorMsgs, ref int pNumberOfErrors);
        [DllImport("icsneo40.dll")]
        public static extern int icsneoGetTimeStampForMsg(IntPtr hObject, ref icsSpyMessage pMsg, ref double pTimeStamp);
        [DllImport("icsneo40.dll")]
        public static extern int icsneoTxMessages(IntPtr hObject, ref icsSpyMessage pMsg, int lNetworkID, int lNumMessages);
    }
}
