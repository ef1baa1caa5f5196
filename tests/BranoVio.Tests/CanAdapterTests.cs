using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CANBus;
using Xunit;

namespace BranoVio.Tests
{
    // CanApi and the native stand-in hold one running device and read the CAN_STANDIN_* variables: tests
    // that open a CAN device share this collection so they do not run at the same time.
    [Collection("CAN bus")]
    public class CanAdapterTests
    {
        // Through CanApi and the adapter's wrapper to the stand-in library: frames of the RX file come out as
        // FrameInfo (also one appended while the port is open, once), and sent FrameInfo land in the TX file.
        [Theory]
        [InlineData("ZLG")]
        [InlineData("ZLG_2E_U")]
        [InlineData("VALUECAN")]
        public void FramesGoFromTheRxFileToFrameInfoAndFromFrameInfoToTheTxFile(string device)
        {
            string rx = Path.GetTempFileName(), tx = Path.GetTempFileName();
            File.WriteAllText(rx, "18FF50E5 01 02 03 04 05 06 07 08\n123 AA BB CC\n");
            Environment.SetEnvironmentVariable("CAN_STANDIN_RX", rx);
            Environment.SetEnvironmentVariable("CAN_STANDIN_TX", tx);
            Assert.Equal(1, CanApi.OpenPort(device));
            try
            {
                var got = Receive(2);
                Assert.Equal(2, got.Count);
                Assert.Equal(0x18FF50E5u, got[0].ID);
                Assert.Equal(8, got[0].DataLen);
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, got[0].Data);
                Assert.Equal(0x123u, got[1].ID);
                Assert.Equal(3, got[1].DataLen);
                Assert.Equal(new byte[] { 0xAA, 0xBB, 0xCC, 0, 0, 0, 0, 0 }, got[1].Data);

                File.AppendAllText(rx, "7E0 02 10 01\n");
                got = Receive(1);
                Assert.Equal(0x7E0u, Assert.Single(got).ID);
                Assert.Empty(CanApi.Receive_Message());

                var send = new Can_Frame.FrameInfo[2];
                send[0].Init();
                send[0].ID = 0x0011AAEE;
                send[0].ExternFlag = 1;
                send[0].DataLen = 8;
                send[0].Data = new byte[] { 0, 0, 0, 4, 0, 0, 0, 0x5A };
                send[1].Init();
                send[1].ID = 0x7E0;
                send[1].DataLen = 2;
                send[1].Data = new byte[] { 0x3E, 0x80, 0, 0, 0, 0, 0, 0 };
                Assert.Equal(1, CanApi.Transmit_Message(send, 0, 2));
                Assert.Equal(new[] { "11AAEE 00 00 00 04 00 00 00 5A", "7E0 3E 80" }, File.ReadAllLines(tx));
            }
            finally
            {
                Assert.Equal(1, CanApi.ClosePort(device));
                File.Delete(rx);
                File.Delete(tx);
            }
        }

        private static List<Can_Frame.FrameInfo> Receive(int count)
        {
            var got = new List<Can_Frame.FrameInfo>();
            for (int i = 0; i < 20 && got.Count < count; i++)
                got.AddRange(CanApi.Receive_Message());
            return got;
        }
    }
}
