using System;
using System.Threading;

namespace BranoVio
{
    /// <summary>
    /// ISO-TP (ISO 15765-2) receiver in listen mode: it joins the single, first and consecutive
    /// frames of the diagnostic traffic into whole messages and sends no flow control of its own.
    /// </summary>
    class ISOTP_Class
    {
        /// <summary>
        /// Set while no segmented message is being received; ZLG_CAN_2E_U waits on it (200 ms at
        /// most) before it passes a frame to its receive handler.
        /// </summary>
        public static ManualResetEvent manual = new ManualResetEvent(true);

        private eIsotpState state = eIsotpState.ISOTP_IDLE;
        private uint rxID;
        private byte[] rxBuf;
        private int rxIndex;
        private byte rxSN;

        public void Receive_Message(can_frame frame)
        {
            switch ((eN_PCI)(frame.Data[0] & 0xF0))
            {
                case eN_PCI.N_PCI_SF:
                    int sfLen = frame.Data[0] & 0x0F;
                    if (sfLen > 0 && sfLen <= 7)
                    {
                        Received(frame.ID);
                    }
                    break;
                case eN_PCI.N_PCI_FF:
                    rxID = frame.ID;
                    rxBuf = new byte[((frame.Data[0] & 0x0F) << 8) | frame.Data[1]];
                    rxIndex = Math.Min(6, rxBuf.Length);
                    Array.Copy(frame.Data, 2, rxBuf, 0, rxIndex);
                    rxSN = 1;
                    state = eIsotpState.ISOTP_WAIT_DATA;
                    manual.Reset();
                    break;
                case eN_PCI.N_PCI_CF:
                    if (state != eIsotpState.ISOTP_WAIT_DATA || frame.ID != rxID)
                        break;
                    if ((frame.Data[0] & 0x0F) != rxSN)
                    {
                        // A lost or repeated frame ends the message.
                        state = eIsotpState.ISOTP_IDLE;
                        manual.Set();
                        break;
                    }
                    int cfLen = Math.Min(7, rxBuf.Length - rxIndex);
                    Array.Copy(frame.Data, 1, rxBuf, rxIndex, cfLen);
                    rxIndex += cfLen;
                    rxSN = (byte)((rxSN + 1) & 0x0F);
                    if (rxIndex >= rxBuf.Length)
                        Received(rxID);
                    break;
                default:
                    // Flow control belongs to the sender and the receiver it talks to.
                    break;
            }
        }

        /// <summary>
        /// A whole message came in on id; nothing here reads its bytes, only the end of the wait.
        /// </summary>
        private void Received(uint id)
        {
            // A single frame on another identifier does not end a segmented message under way.
            if (state == eIsotpState.ISOTP_WAIT_DATA && id != rxID)
                return;
            state = eIsotpState.ISOTP_IDLE;
            manual.Set();
        }
    }
}
