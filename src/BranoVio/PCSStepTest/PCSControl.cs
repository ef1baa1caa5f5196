/*
 * Drives a device over a serial Modbus link through a modbus helper object. OpenSerialPort parses
 * the line settings and opens the link. The start, stop and set methods each write one value to a
 * fixed address on the slave chosen by PCSControlInit. PollPCSRealInformation reads three
 * measurements and scales them into the static PCSRTSignal fields. Every method returns the
 * helper's success flag, and sConnect changes only on a successful open or close.
 */
using System;
using System.IO.Ports;

namespace BranoVio.PCSStepTest
{
    class PCSControl
    {
        modbus mb = new modbus();
        SerialPort sp = new SerialPort();
        System.Timers.Timer timer = new System.Timers.Timer();
        public bool sConnect = false;
        /// <summary>
        /// This slave address is used in every request and stays 1 until PCSControlInit sets
        /// another.
        /// </summary>
        private Byte slaveID = 1;

        public void PCSControlInit(Byte slaveid)
        {
            slaveID = slaveid;
        }
        Parity GetSerialPortCheckBit(string lstCheckBit)
        {
            // Text that matches none of the cases exactly, capitalisation included, leaves the
            // parity at Odd.
            Parity Check_Bit = Parity.Odd;
            switch (lstCheckBit)
            {
                case "None":
                    Check_Bit = Parity.None;
                    break;
                case "Odd":
                    Check_Bit = Parity.Odd;
                    break;
                case "Even":
                    Check_Bit = Parity.Even;
                    break;
                case "Mark":
                    Check_Bit = Parity.Mark;
                    break;
                case "Space":
                    Check_Bit = Parity.Space;
                    break;
                default:
                    break;
            }
            return Check_Bit;
        }
        StopBits GetSerialPortStopBit(string lstStopBit)
        {
            StopBits Stop_Bit = StopBits.None;
            switch (lstStopBit)
            {
                case "0":
                    Stop_Bit = StopBits.None;
                    break;
                case "1":
                    Stop_Bit = StopBits.One;
                    break;
                case "2":
                    Stop_Bit = StopBits.Two;
                    break;
                // "3" stands for 1.5 stop bits, and unmatched text leaves StopBits.None.
                case "3":
                    Stop_Bit = StopBits.OnePointFive;
                    break;
                default:
                    break;
            }
            return Stop_Bit;
        }

        public bool OpenSerialPort(string lstPorts, string lstBaudrate, string lstDataBit, string lstCheckBit, string lstStopBit)
        {
            // Int32.Parse throws on non-numeric baud rate or data bit text before any open is
            // attempted, and a failed open leaves sConnect unchanged.
            if (mb.Open(lstPorts, Int32.Parse(lstBaudrate), Int32.Parse(lstDataBit), GetSerialPortCheckBit(lstCheckBit), GetSerialPortStopBit(lstStopBit)))
            {
                sConnect = true;
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool CloseSerialPort()
        {
            if (mb.Close())
            {
                sConnect = false;
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool StartPCSDevice()
        {

            // Modbus function code 5 writes a single on/off coil, with value 1 at address 3500
            // used for start and 0 for stop.
            if (mb.SendFc5(slaveID, 3500, 1))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool StopPCSDevice()
        {
            if (mb.SendFc5(slaveID, 3500, 0))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool SetPCSDeviceWorkMode(UInt16 mode)
        {
            // Function code 6 writes one 16-bit holding register, and the mode number is sent as
            // given.
            if (mb.SendFc6(slaveID, 6001, mode))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool SetPCSDeviceVoltage(double voltage)
        {
            // The voltage is sent in tenths: 48.57 becomes 485.7, and the cast to short truncates
            // it to 485.
            if (mb.SendFc6(slaveID, 6002, (short)(voltage * 10)))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool SetPCSDeviceI(short i)
        {
            if (mb.SendFc6(slaveID, 6003, i))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool SetPCSDevicePower(UInt16 power)
        {
            if (mb.SendFc6(slaveID, 6004, power))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool PollPCSRealInformation()
        {
            //依次发送消息获得实时数据
            Byte slaveIDWithCommand = slaveID;
            // Function code 4 reads three consecutive input registers starting at 0x11A1: voltage,
            // current and power in that order, each a signed 16-bit count.
            UInt16 StartOperateAdd = 0x11A1;
            UInt16 NumberOfBytes = 3;
            short[] shortArray = new short[3];
            double Ratio_PCS_DC_Voltage = 0.10;
            double Ratio_PCS_DC_I = 0.1;
            double Ratio_PCS_DC_Power = 0.1;
            if (mb.SendFc4(slaveIDWithCommand, StartOperateAdd, NumberOfBytes, ref shortArray))
            {
                // Each raw count is scaled by 0.1, so a raw 5000 gives 500.0 and a raw -120 gives
                // -12.0. When the read fails, the fields keep their previous values.
                PCSRTSignal.PCSDCVoltage = shortArray[0] * Ratio_PCS_DC_Voltage;
                PCSRTSignal.PCSDCI = shortArray[1] * Ratio_PCS_DC_I;
                PCSRTSignal.PCSDCPower = shortArray[2] * Ratio_PCS_DC_Power;
                return true;
            }
            else
            {
                return false;
            }

        }
    }
    /// <summary>
    /// These hold the latest polled values and are static, so all PCSControl instances share them
    /// and they can be read without an instance.
    /// </summary>
    class PCSRTSignal
    {
        public static double PCSDCVoltage;
        public static double PCSDCI;
        public static double PCSDCPower;
    }
}
