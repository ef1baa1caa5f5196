/*
 * Routes CAN traffic through one of four adapter families chosen by name. OpenPort opens and
 * starts the named device and records it in _RunningDeviceType, and Receive_Message and
 * Transmit_Message then switch on that field to call the matching driver API. Received frames are
 * read into static buffers and copied into Can_Frame.FrameInfo arrays, while sent frames are
 * converted one at a time into each driver's own structure. Results come back as 1 for success and
 * 0 for failure. Accepted ZLG and VALUECAN sends are also shown via DevExpressMonitor_Page_CtrCmd
 * and, when PClassAll.StoreYorN is set, logged through ThreadClass.savebuf under its lock.
 */
using System;
using BranoVio;


namespace CANBus
{
    public class CanApi
    {
        #region 设备类型定义

        /// <summary>
        /// Receive buffer for the ZLG driver; Receive_Message asks for at most 499 frames, so one
        /// slot stays spare, and reuses the array on every call.
        /// </summary>
        private static ZLGCAN.VCI_CAN_OBJ[] _RevframeInfos = new ZLGCAN.VCI_CAN_OBJ[500];
        /// <summary>
        /// Receive buffer for the VALUECAN driver, passed by its first element to icsneoGetMessages
        /// and reused on every call.
        /// </summary>
        private static ValueCan.icsSpyMessage[] _RevMessages = new ValueCan.icsSpyMessage[20000];
        /// <summary>
        /// Receive buffer for the ECAN driver, read with the same 499-frame limit as the ZLG one.
        /// </summary>
        private static ECAN.VCI_CAN_OBJ[] _RevframeInfos2 = new ECAN.VCI_CAN_OBJ[500];
        private static VCI_CAN_OBJ[] _RevframeInfos3 = new VCI_CAN_OBJ[500];
        /// <summary>
        /// The single wrapper instance used for opening, closing, receiving and sending on the
        /// ZLG_2E_U device.
        /// </summary>
        private static ZLG_CAN_2E_U Zlg2EU = new ZLG_CAN_2E_U();
        /// <summary>
        /// Name of the device OpenPort last started; an empty string matches no case, so
        /// Receive_Message returns an empty array and Transmit_Message returns 0. OpenPort clears
        /// it on some failure paths, and ClosePort leaves it as it was.
        /// </summary>
        private static string _RunningDeviceType = "";
        /// <summary>
        /// Used both as a case label and as the stored device name; it is already upper case, so it
        /// still matches after ToUpper.
        /// </summary>
        public const string ZLG2EU_Name = "ZLG_2E_U";
       
        #endregion

        /// <summary>
        /// 关闭端口
        /// </summary>
        /// <param name="DeviceName"></param>
        /// <returns></returns>
        public static int ClosePort(string DeviceName)
        {
            // Names are compared upper-cased, so "zlg" and "ZLG" pick the same branch; an unknown
            // name, or a driver call that does not report success, gives 0.
            switch (DeviceName.ToUpper())
            {
                case "ZLG":
                    if (ZLGCAN.VCI_CloseDevice(ZLGCAN.DeviceType, ZLGCAN.DeviceNo) == 1)
                        return 1;
                    break;
                case "VALUECAN":
                    int ErrCounts = 0;
                    if (ValueCan.icsneoClosePort(ValueCan.hObject, ref ErrCounts) == 1)
                        return 1;
                    break;
                case "ECAN":
                    // ECAN reports through ECANStatus, which is mapped here to this method's 1 or
                    // 0.
                    if (ECAN.CloseDevice(ECAN.DeviceType, ECAN.DeviceNo) == ECAN.ECANStatus.STATUS_OK)
                        return 1;
                    break;
                case ZLG2EU_Name:
                    if(Zlg2EU.ClosePort())return 1;
                    break;
            }
            return 0;
        }

        /// <summary>
        /// 打开端口
        /// </summary>
        /// <param name="DeviceName"></param>
        /// <returns></returns>
        public static int OpenPort(string DeviceName)
        {
            // Each branch opens, configures and starts the device in order; any failing step
            // returns 0, and only a full success records the device name and returns 1.
            switch (DeviceName.ToUpper())
            {
                case "ZLG":
                    // VCI_OpenDevice returning 0 means failure; InitCAN, using the shared
                    // ZLGCAN.InitConfig for channel CanIndex, and StartCAN must each return
                    // exactly 1.
                    if (ZLGCAN.VCI_OpenDevice(ZLGCAN.DeviceType, ZLGCAN.DeviceNo, 0) == 0)
                        return 0;
                    if (ZLGCAN.VCI_InitCAN(ZLGCAN.DeviceType, ZLGCAN.DeviceNo, ZLGCAN.CanIndex, ref  ZLGCAN.InitConfig) != 1)
                        return 0;
                    if (ZLGCAN.VCI_StartCAN(ZLGCAN.DeviceType, ZLGCAN.DeviceNo, ZLGCAN.CanIndex) != 1)
                    {
                        // A start failure clears the running device, whereas an open or init
                        // failure returns with the previous value left in place.
                        _RunningDeviceType = "";
                            return 0;
                    }
                    _RunningDeviceType = "ZLG";
                    return 1;

                case "VALUECAN":
                    NeoDevice Device = new NeoDevice();
                    // A 64-byte settings block filled with the values 0 to 63, whose first element
                    // is passed by reference to icsneoOpenNeoDevice.
                    Byte[] SettingsArr = new Byte[64];
                    // Passed by reference as 1, matching the single Device structure the search
                    // can fill.
                    int numDevices = 1;
                    for (int i = 0; i < 64; i++)
                        SettingsArr[i] = Convert.ToByte(i);
                    int EventParam = 0;
                    // The search result is not checked; Device is then opened and its handle
                    // stored in ValueCan.hObject, which every later ValueCan call in this class
                    // uses.
                    EventParam = ValueCan.icsneoFindNeoDevices(0xFFFFBFFF, ref Device, ref numDevices);
                    if (ValueCan.icsneoOpenNeoDevice(ref Device, ref ValueCan.hObject, ref SettingsArr[0], 1, 0) == 1)
                    {
                        _RunningDeviceType = "VALUECAN";
                        return 1;
                    }
                    _RunningDeviceType = "";
                    return 0;

                case "ECAN":
                // Any exception from the ECAN calls yields 0 without touching _RunningDeviceType.
                try
                {
                    // Only STATUS_ERR counts as an open failure here, while InitCAN and StartCAN
                    // must return STATUS_OK.
                    if (ECAN.OpenDevice(ECAN.DeviceType, ECAN.DeviceNo, 0) == ECAN.ECANStatus.STATUS_ERR)
                        return 0;
                    if (ECAN.InitCAN(ECAN.DeviceType, ECAN.DeviceNo, ECAN.CanIndex, ref ECAN.InitConfig) != ECAN.ECANStatus.STATUS_OK)
                        return 0;
                    if (ECAN.StartCAN(ECAN.DeviceType, ECAN.DeviceNo, ECAN.CanIndex) != ECAN.ECANStatus.STATUS_OK)
                    {
                        _RunningDeviceType = "";
                        return 0;
                    }
                    
                }
                catch (Exception)
                {
                    return 0;
                }
                _RunningDeviceType = "ECAN";
                return 1;
                case ZLG2EU_Name:
                    // Opens the adapter, then the channel numbered by ZLGCAN.CanIndex, so this
                    // device shares its channel setting with the ZLG branch.
                    if (Zlg2EU.OpenDevice() == 0)
                        return 0;
                    if (Zlg2EU.OpenPort(Convert.ToInt16(ZLGCAN.CanIndex)) == 0)
                        return 0;
                    _RunningDeviceType = ZLG2EU_Name;
                    return 1;
             }
                // Reached only for names that match no case.
                return 0;

        }

        /// <summary>
        /// 接收报文
        /// </summary>
        /// <returns></returns>
        public static Can_Frame.FrameInfo[] Receive_Message()
        {

            // Starts as an empty array, so an unknown device, an error reset or an early exception
            // still returns a non-null result.
            Can_Frame.FrameInfo[] revFrames = new Can_Frame.FrameInfo[0] ;
  
            try
            {
                // The branch is chosen by the device OpenPort last started, not by any argument.
                switch (_RunningDeviceType)
                {
                    case "ZLG":
                        //等待接收到数据
                        VCI_ERR_INFO ErrInfo = new VCI_ERR_INFO();
                        // Waits with a timeout value of 200 for at most 499 frames into the shared
                        // buffer; the count returned drives everything below, with 0xFFFFFFFF
                        // handled as a reset case.
                        uint revCount = ZLGCAN.VCI_Receive(ZLGCAN.DeviceType, ZLGCAN.DeviceNo, ZLGCAN.CanIndex, _RevframeInfos, 499, 200);
                        if (revCount == 0)
                        {
                            // With nothing received, the error state is read into ErrInfo and
                            // discarded; the copy loop then runs zero times and an empty array is
                            // returned.
                            ZLGCAN.VCI_ReadErrInfo(ZLGCAN.DeviceType, ZLGCAN.DeviceNo, ZLGCAN.CanIndex, ref ErrInfo);
                        }
                        // Clears the receive buffer, resets and restarts the channel in that
                        // order, then returns the empty array without copying anything.
                        if (revCount == 0xffffffff)
                        {
                            ZLGCAN.VCI_ClearBuffer(ZLGCAN.DeviceType, ZLGCAN.DeviceNo, ZLGCAN.CanIndex);
                            ZLGCAN.VCI_ResetCAN(ZLGCAN.DeviceType, ZLGCAN.DeviceNo, ZLGCAN.CanIndex);
                            ZLGCAN.VCI_StartCAN(ZLGCAN.DeviceType, ZLGCAN.DeviceNo, ZLGCAN.CanIndex);
                            return revFrames;
                        }
                        // One output frame per received frame; for example a revCount of 3 copies
                        // buffer slots 0 to 2.
                        revFrames = new Can_Frame.FrameInfo[revCount];

                        if (revCount > 0)
                        {
                            for (int i = 0; i < revCount; i++)
                            {
                                //初始化
                                revFrames[i].Init();
                                // Init runs first so Reserved gets its 3-byte array; Data is then
                                // set from the driver frame, replacing the array Init created.
                                revFrames[i].ID = _RevframeInfos[i].ID;
                                revFrames[i].TimeStamp = _RevframeInfos[i].TimeStamp;
                                revFrames[i].DataLen = _RevframeInfos[i].DataLen;
                                revFrames[i].Data = _RevframeInfos[i].Data;
                            }
                        }
                        break;

                    case "VALUECAN":
                        int msgCount = 0;
                        int numErrors = 0;
                        int[] ErrorMsgs = new int[600];
                        // The wait result is not checked; icsneoGetMessages is called whether or
                        // not messages arrived.
                        uint timeOut = 1000;
                        ValueCan.icsneoWaitForRxMessagesWithTimeOut(ValueCan.hObject, timeOut);
                        // A 0 return or an empty read fetches pending error codes into ErrorMsgs,
                        // which has 600 slots; msgCount still sizes the output, so an empty read
                        // gives an empty array.
                        if ((ValueCan.icsneoGetMessages(ValueCan.hObject, ref _RevMessages[0], ref msgCount, ref numErrors) == 0) | (msgCount == 0))
                        {
                            ValueCan.icsneoGetErrorMessages(ValueCan.hObject, ErrorMsgs, ref numErrors);
                        }
                        revFrames = new Can_Frame.FrameInfo[msgCount];
                        for (int i = 0; i < msgCount; i++)
                        {
                            // Messages with status bit 0x02 set are treated as transmitted frames
                            // and skipped; their slots in revFrames keep default values with Data
                            // null, so the result can hold such entries.
                            if ((_RevMessages[i].StatusBitField & 0x02) > 0)//tx frame
                                continue;
                            //初始化
                            revFrames[i].Init();
                            revFrames[i].DataLen = _RevMessages[i].NumberBytesData;
                            revFrames[i].ID = (uint)(_RevMessages[i].ArbIDOrHeader);
                            // ValueCan keeps the payload as eight separate byte fields, copied in
                            // order into Data; all eight are copied whatever NumberBytesData says.
                            revFrames[i].Data[0] = _RevMessages[i].Data1;
                            revFrames[i].Data[1] = _RevMessages[i].Data2;
                            revFrames[i].Data[2] = _RevMessages[i].Data3;
                            revFrames[i].Data[3] = _RevMessages[i].Data4;
                            revFrames[i].Data[4] = _RevMessages[i].Data5;
                            revFrames[i].Data[5] = _RevMessages[i].Data6;
                            revFrames[i].Data[6] = _RevMessages[i].Data7;
                            revFrames[i].Data[7] = _RevMessages[i].Data8;
                            double time = 0;
                            // The timestamp is not taken from the message struct directly; the
                            // driver computes it for this message as a double.
                            ValueCan.icsneoGetTimeStampForMsg(ValueCan.hObject, ref _RevMessages[i], ref time);
                            revFrames[i].TimeStamp = time;

                        }
                        break;
                    case "ECAN":
                        VCI_ERR_INFO ecanErrInfo = new VCI_ERR_INFO();
                        // ECAN waits with a timeout value of 2000, ten times the ZLG value; the
                        // int result is cast to uint, so -1 becomes 0xFFFFFFFF.
                        revCount = (uint)ECAN.Receive(ECAN.DeviceType, ECAN.DeviceNo, ECAN.CanIndex, _RevframeInfos2, 499, 2000);
                        // Unlike the ZLG branch, an empty read here also clears, resets and
                        // restarts the channel, then carries on to return an empty array.
                        if (revCount == 0)
                        {
                            ECAN.ReadErrInfo(ECAN.DeviceType, ECAN.DeviceNo, ECAN.CanIndex, out ecanErrInfo);
                            ECAN.ClearBuffer(ECAN.DeviceType, ECAN.DeviceNo, ECAN.CanIndex);
                            ECAN.ResetCAN(ECAN.DeviceType, ECAN.DeviceNo, ECAN.CanIndex);
                            ECAN.StartCAN(ECAN.DeviceType, ECAN.DeviceNo, ECAN.CanIndex);
                        }
                        // Same recovery as for an empty read, but it returns the empty array at
                        // once.
                        if (revCount == 0xffffffff)
                        {
                            ECAN.ReadErrInfo(ECAN.DeviceType, ECAN.DeviceNo, ECAN.CanIndex, out ecanErrInfo);
                            ECAN.ClearBuffer(ECAN.DeviceType, ECAN.DeviceNo, ECAN.CanIndex);
                            ECAN.ResetCAN(ECAN.DeviceType, ECAN.DeviceNo, ECAN.CanIndex);
                            ECAN.StartCAN(ECAN.DeviceType, ECAN.DeviceNo, ECAN.CanIndex);
                            return revFrames;
                        }
                        revFrames = new Can_Frame.FrameInfo[revCount];

                        if (revCount > 0)
                        {
                            for (int i = 0; i < revCount; i++)
                            {
                                //初始化
                                revFrames[i].Init();
                                // Copied the same way as the ZLG frames: Init first, then ID,
                                // timestamp, length and Data from the driver buffer.
                                revFrames[i].ID = _RevframeInfos2[i].ID;
                                revFrames[i].TimeStamp = _RevframeInfos2[i].TimeStamp;
                                revFrames[i].DataLen = _RevframeInfos2[i].DataLen;
                                revFrames[i].Data = _RevframeInfos2[i].Data;
                            }
                        }
                        break;
                    case ZLG2EU_Name:
                        uint msgCount2=0;
                        // Zlg2EU fills msgCount2 and returns its own can_frame array for channel
                        // ZLGCAN.CanIndex.
                        can_frame[] messages = Zlg2EU.Receive_Message(ref msgCount2,(byte)ZLGCAN.CanIndex);
                        // A count of 0xFFFFFFFF skips sizing, so revFrames stays the initial empty
                        // array.
                        if (msgCount2 < 0xFFFFFFFF)
                        {
                            revFrames = new Can_Frame.FrameInfo[msgCount2];
                        }
                        if (msgCount2 > 0)
                        {
                            for (int i = 0; i < msgCount2; i++)
                            {
                                //初始化
                                revFrames[i].Init();
                                revFrames[i].ID = messages[i].ID;
                                revFrames[i].TimeStamp = messages[i].TimeStamp;
                                // can_dlc carries the data length in this driver's frame.
                                revFrames[i].DataLen = messages[i].can_dlc;
                                revFrames[i].Data = messages[i].Data;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are only written to the console as the text after the last backslash in
                // the stack trace, and revFrames is returned as built so far.
                Console.WriteLine(ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(@"\") + 1,
                    ex.StackTrace.Length - ex.StackTrace.LastIndexOf(@"\") - 1));
            }
 
            return revFrames;
        }

        /// <summary>
        /// 发送报文
        /// </summary>
        /// <param name="SendFrame"></param>
        /// <param name="StartLen"></param>
        /// <param name="Len"></param>
        /// <returns></returns>
        public static int Transmit_Message(Can_Frame.FrameInfo[] SendFrame, uint StartLen, uint Len)
        {
            // Len is an exclusive end index, not a count: frames StartLen to Len-1 are sent, and a
            // Len of 0 returns 0 at once.
            if (Len != 0)
            {
                // Len is capped at the array size; for example 10 frames with Len 12 sends indices
                // StartLen to 9.
                if (Len > SendFrame.Length)
                {
                    Len = (uint)SendFrame.Length;
                }
                // Counts frames the driver accepted; success needs it to equal Len - StartLen, for
                // example 3 when StartLen is 2 and Len is 5.
                uint count = 0;
                switch (_RunningDeviceType)
                {
                    case "ZLG":
                        // A one-element array reused for every frame, since VCI_Transmit takes an
                        // array and a count of 1.
                        ZLGCAN.VCI_CAN_OBJ[] m_frameinfoArray = new ZLGCAN.VCI_CAN_OBJ[1];


                        for (uint index = StartLen; index < Len; index++)
                        {
                            m_frameinfoArray[0].Data = SendFrame[index].Data;
                            m_frameinfoArray[0].DataLen = SendFrame[index].DataLen;
                            m_frameinfoArray[0].ExternFlag = SendFrame[index].ExternFlag;
                            m_frameinfoArray[0].ID = SendFrame[index].ID;
                            m_frameinfoArray[0].RemoteFlag = SendFrame[index].RemoteFlag;
                            m_frameinfoArray[0].Reserved = SendFrame[index].Reserved;
                            m_frameinfoArray[0].SendType = SendFrame[index].SendType;
                            m_frameinfoArray[0].TimeFlag = SendFrame[index].TimeFlag;
                            // The double timestamp is truncated to uint to fit the driver
                            // structure.
                            m_frameinfoArray[0].TimeStamp = (uint)SendFrame[index].TimeStamp;
                            // The first rejected frame returns 0 at once; frames before it have
                            // already been sent.
                            if (ZLGCAN.VCI_Transmit(ZLGCAN.DeviceType, ZLGCAN.DeviceNo, ZLGCAN.CanIndex, m_frameinfoArray, 1) == 1)
                            {
                                // Each accepted frame is shown in the monitor page along with the
                                // configured channel.
                                DevExpressMonitor_Page_CtrCmd.SendCanShow(SendFrame[index].ID, SendFrame[index].Data,(byte)gClassCANSetup.DeviceChannel);
                                if (PClassAll.StoreYorN)
                                {

                                    // Logging runs under ThreadClass.ob1, the lock used around
                                    // savebuf, and skips frames whose ID is 0.
                                    lock (ThreadClass.ob1)
                                    {
                                        if (SendFrame[index].ID != 0)
                                        {
                                            ThreadClass.savebuf(SendFrame[index].ID, SendFrame[index].Data,(byte)gClassCANSetup.DeviceChannel,"TX");
                                        }

                                    }

                                }
                                count++;
                            }
                            else
                            {
                                return 0;
                            }
                        }
                        if (count == Len - StartLen)
                        {
                            return 1;
                        }
                        return 0;
                    case "VALUECAN":
                        ValueCan.icsSpyMessage icssMsgArr;
                        icssMsgArr = new ValueCan.icsSpyMessage();
                        for (uint index = StartLen; index < Len; index++)
                        {
                            // A frame with no Data array is given one by Init, which changes the
                            // caller's array element in place, so the eight byte reads below
                            // succeed and read zeros.
                            if (SendFrame[index].Data == null)
                            {
                                SendFrame[index].Init();
                            }
                            icssMsgArr.Data1 = SendFrame[index].Data[0];
                            icssMsgArr.Data2 = SendFrame[index].Data[1];
                            icssMsgArr.Data3 = SendFrame[index].Data[2];
                            icssMsgArr.Data4 = SendFrame[index].Data[3];
                            icssMsgArr.Data5 = SendFrame[index].Data[4];
                            icssMsgArr.Data6 = SendFrame[index].Data[5];
                            icssMsgArr.Data7 = SendFrame[index].Data[6];
                            icssMsgArr.Data8 = SendFrame[index].Data[7];
                            icssMsgArr.NumberBytesData = SendFrame[index].DataLen;
                            icssMsgArr.ArbIDOrHeader = (int)SendFrame[index].ID;
                            // ExternFlag 1 marks an extended ID via SPY_STATUS_XTD_FRAME; any
                            // other value sends with StatusBitField 0.
                            if (SendFrame[index].ExternFlag == 1)
                            {
                                icssMsgArr.StatusBitField = ValueCan.SPY_STATUS_XTD_FRAME;
                            }
                            else
                            {
                                icssMsgArr.StatusBitField = 0;
                            }
                            // Sends on ValueCan.CanIndex, a channel setting separate from
                            // ZLGCAN.CanIndex.
                            if (ValueCan.icsneoTxMessages(ValueCan.hObject, ref icssMsgArr, ValueCan.CanIndex, 1) == 1)
                            {
                                DevExpressMonitor_Page_CtrCmd.SendCanShow(SendFrame[index].ID, SendFrame[index].Data,(byte)gClassCANSetup.DeviceChannel);
                                if (PClassAll.StoreYorN)
                                {

                                    lock (ThreadClass.ob1)
                                    {
                                        if (SendFrame[index].ID != 0)
                                        {
                                            ThreadClass.savebuf(SendFrame[index].ID, SendFrame[index].Data,(byte)gClassCANSetup.DeviceChannel,"TX");
                                        }

                                    }

                                }
                                count++;
                            }
                            else
                            {
                                return 0;
                            }
                        }
                        if (count == Len - StartLen)
                        {
                            return 1;
                        }
                        else
                        {
                            return 0;
                        }
                    case "ECAN":
                        // Same conversion as the ZLG branch into ECAN's structure, but accepted
                        // frames are neither shown in the monitor nor logged.
                        ECAN.VCI_CAN_OBJ[] m_frameinfoArray2 = new ECAN.VCI_CAN_OBJ[1];


                        for (uint index = StartLen; index < Len; index++)
                        {
                            m_frameinfoArray2[0].Data = SendFrame[index].Data;
                            m_frameinfoArray2[0].DataLen = SendFrame[index].DataLen;
                            m_frameinfoArray2[0].ExternFlag = SendFrame[index].ExternFlag;
                            m_frameinfoArray2[0].ID = SendFrame[index].ID;
                            m_frameinfoArray2[0].RemoteFlag = SendFrame[index].RemoteFlag;
                            m_frameinfoArray2[0].Reserved = SendFrame[index].Reserved;
                            m_frameinfoArray2[0].SendType = SendFrame[index].SendType;
                            m_frameinfoArray2[0].TimeFlag = SendFrame[index].TimeFlag;
                            m_frameinfoArray2[0].TimeStamp = (uint)SendFrame[index].TimeStamp;
                            if (ECAN.Transmit(ECAN.DeviceType, ECAN.DeviceNo, ECAN.CanIndex, m_frameinfoArray2, 1) == ECAN.ECANStatus.STATUS_OK)
                            {
                                count++;
                            }
                            else
                            {
                                return 0;
                            }
                        }
                        // A count short of Len - StartLen falls through the break to the final
                        // return 0.
                        if (count == Len - StartLen)
                        {
                            return 1;
                        }
                        break;
                    case ZLG2EU_Name:
                        // One udscan_frame reused for every frame; only data, length, ID and
                        // channel are set, so flags such as ExternFlag are not passed on.
                        udscan_frame udsframe= new udscan_frame();
                        for (uint index = StartLen; index < Len; index++)
                        {
                            udsframe.data = SendFrame[index].Data;
                            udsframe.can_dlc = SendFrame[index].DataLen;
                            udsframe.can_id = SendFrame[index].ID;
                            udsframe.can_ch = (byte)ZLGCAN.CanIndex ;

                            // A rejected frame does not stop the loop; the remaining frames are
                            // still tried, and the short count then yields 0.
                            if(Zlg2EU.Transmit_Msg(udsframe)>0)
                                count++;
                        }
                        if (count == Len - StartLen)
                        {
                            return 1;
                        }
                        break;
                    // No device started yet, or an unknown stored name, returns 0.
                    default:
                        return 0;
                }
            }
            return 0;

        }


    }

}
