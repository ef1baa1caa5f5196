using System;
using System.Text;

namespace BranoVio
{
    partial class ThreadClass
    {
        /// <summary>
        /// Receiver for the frames on the UDS identifiers (ReceiveDataThread).
        /// </summary>
        ISOTP_Class IsoTp = new ISOTP_Class();

        /// <summary>
        /// Files one received ("RX") or sent ("TX") frame for the logs as an ASC line, e.g.
        /// "12.345678 1 F11EE42x Rx d 8 01 0A 64 0C 64 0C 64 0C": seconds since Datestartime (the
        /// date in the log header), channel (1-based), identifier (x = extended), direction, length
        /// and the data bytes. The line goes to row DataBufIndex % 2 of CanDataBuf, which savelog
        /// writes out, and with its time to CanDataBufForAlarm, which the alarm traces take and
        /// SendDataThread trims to 10 minutes. When the row is full the other row is taken and
        /// savelogflag tells DataLogTimer to write the full one. Callers hold ob1.
        /// </summary>
        public static void savebuf(uint id, byte[] data, byte channel, string dir)
        {
            DateTime now = DateTime.Now;
            StringBuilder line = new StringBuilder();
            line.Append((now - Datestartime).TotalSeconds.ToString("0.000000"));
            line.Append(" ").Append(channel + 1);
            line.Append(" ").Append(id.ToString("X"));
            if (id > 0x7FF)
                line.Append("x");
            line.Append(dir == "TX" ? " Tx" : " Rx");
            line.Append(" d ").Append(data.Length);
            for (int i = 0; i < data.Length; i++)
            {
                line.Append(" ").Append(data[i].ToString("X2"));
            }

            CanDataBuf[DataBufIndex % 2, BufCount] = line.ToString();
            BufCount++;
            if (BufCount >= CanDataBuf.GetLength(1))
            {
                BufCount = 0;
                DataBufIndex++;
                savelogflag = true;
            }

            dataBufStruct alarmBuf = new dataBufStruct();
            alarmBuf.time = now;
            alarmBuf.dataBuf = line.ToString();
            CanDataBufForAlarm.Add(alarmBuf);
        }
    }
}
