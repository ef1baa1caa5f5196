using System;
using System.Runtime.InteropServices;

namespace CANBus
{
    /// <summary>
    /// FrameInfo uses sequential layout with fixed arrays of 8 data and 3 reserved bytes. Data and
    /// Reserved stay null until Init, so call Init before indexing them.
    /// </summary>
    public class Can_Frame
    {
        public Can_Frame()
        {
        }


        //帧信息结构
        [StructLayout(LayoutKind.Sequential)]
        public struct FrameInfo
        {
            /// <summary>
            /// ID
            /// </summary>
            public UInt32 ID;

            /// <summary>
            /// 设备产生的时间标识
            /// </summary>
            public double TimeStamp;

            /// <summary>
            /// 是否使用时间标识
            /// </summary>
            public Byte TimeFlag;

            /// <summary>
            /// 发送帧类型
            /// 0：正常发送
            /// 1：单次发送
            /// 2：自发自收
            /// 3：单次自发自收
            /// </summary>
            public Byte SendType;

            /// <summary>
            /// 是否是远程报文
            /// </summary>
            public Byte RemoteFlag;

            /// <summary>
            /// 是否是扩展类型帧
            /// </summary>
            public Byte ExternFlag;

            /// <summary>
            /// 数据长度
            /// </summary>
            public Byte DataLen;

            /// <summary>
            /// Not read or written by any of the send or receive paths here.
            /// </summary>
            public Byte NetworkID;

            /// <summary>
            /// 数据
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8,
                ArraySubType = UnmanagedType.I1)]
            public Byte[] Data;
            /// <summary>
            /// 预留值
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3,
                ArraySubType = UnmanagedType.I1)]
            public Byte[] Reserved;

            /// <summary>
            /// Init allocates fresh zeroed arrays each call. Calling it after filling Data discards
            /// the payload.
            /// </summary>
            public void Init()
            {
                Data = new byte[8];
                Reserved = new byte[3];
            }
        }


    }
}
