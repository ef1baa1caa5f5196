// Stand-in for the Modbus RTU master class `modbus` that PCSStepTest/PCSControl uses (outside code, not in the
// project): opens a serial port and sends Modbus RTU requests with function codes 04 (read input registers),
// 05 (write single coil) and 06 (write single register), each framed with the CRC-16 (poly 0xA001, init
// 0xFFFF, low byte first), and checks the reply's address, function code, length and CRC.
using System;
using System.IO.Ports;

public class modbus
{
    private SerialPort sp = new SerialPort();

    public bool Open(string portName, int baudRate, int databits, Parity parity, StopBits stopBits)
    {
        if (sp.IsOpen)
        {
            return false;
        }
        try
        {
            sp.PortName = portName;
            sp.BaudRate = baudRate;
            sp.DataBits = databits;
            sp.Parity = parity;
            sp.StopBits = stopBits;
            sp.ReadTimeout = 1000;
            sp.WriteTimeout = 1000;
            sp.Open();
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    public bool Close()
    {
        if (!sp.IsOpen)
        {
            return false;
        }
        try
        {
            sp.Close();
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    /// <summary>Modbus CRC-16 of the first length bytes.</summary>
    private static ushort CRC16(byte[] data, int length)
    {
        ushort crc = 0xFFFF;
        for (int i = 0; i < length; i++)
        {
            crc ^= data[i];
            for (int bit = 0; bit < 8; bit++)
            {
                crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
        }
        return crc;
    }

    /// <summary>Function 04: reads count input registers from start into values.</summary>
    public bool SendFc4(byte address, ushort start, ushort count, ref short[] values)
    {
        byte[] reply = Transact(Request(address, 4, start, count), 5 + 2 * count);
        if (reply == null)
        {
            return false;
        }
        if (reply[2] != 2 * count)
        {
            return false;
        }
        if (values == null || values.Length < count)
        {
            values = new short[count];
        }
        for (int i = 0; i < count; i++)
        {
            values[i] = (short)((reply[3 + 2 * i] << 8) | reply[4 + 2 * i]);
        }
        return true;
    }

    /// <summary>Function 05: sets coil on (value != 0, sent as 0xFF00) or off (0x0000).</summary>
    public bool SendFc5(byte address, ushort coil, int value)
    {
        return Write(Request(address, 5, coil, (ushort)(value != 0 ? 0xFF00 : 0x0000)));
    }

    /// <summary>Function 06: writes one holding register.</summary>
    public bool SendFc6(byte address, ushort register, short value)
    {
        return SendFc6(address, register, (ushort)value);
    }

    public bool SendFc6(byte address, ushort register, ushort value)
    {
        return Write(Request(address, 6, register, value));
    }

    /// <summary>8-byte request: address, function, two big-endian words, CRC.</summary>
    private static byte[] Request(byte address, byte function, ushort word1, ushort word2)
    {
        byte[] frame = { address, function, (byte)(word1 >> 8), (byte)word1, (byte)(word2 >> 8), (byte)word2, 0, 0 };
        ushort crc = CRC16(frame, 6);
        frame[6] = (byte)crc;
        frame[7] = (byte)(crc >> 8);
        return frame;
    }

    /// <summary>Functions 05 and 06 answer with an echo of the request.</summary>
    private bool Write(byte[] request)
    {
        byte[] reply = Transact(request, 8);
        if (reply == null)
        {
            return false;
        }
        for (int i = 2; i < 6; i++)
        {
            if (reply[i] != request[i])
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>Sends the request and reads a reply of expected bytes (5 for an exception reply); null on failure.</summary>
    private byte[] Transact(byte[] request, int expected)
    {
        if (!sp.IsOpen)
        {
            return null;
        }
        byte[] reply = new byte[expected];
        try
        {
            sp.DiscardInBuffer();
            sp.Write(request, 0, request.Length);
            int got = 0;
            while (got < expected)
            {
                got += sp.Read(reply, got, expected - got);
                // An exception reply (function | 0x80) is only 5 bytes long.
                if (got >= 5 && (reply[1] & 0x80) != 0)
                {
                    expected = 5;
                }
            }
        }
        catch (Exception)
        {
            return null;
        }
        ushort crc = CRC16(reply, expected - 2);
        if (reply[expected - 2] != (byte)crc || reply[expected - 1] != (byte)(crc >> 8))
        {
            return null;
        }
        if (reply[0] != request[0] || (reply[1] & 0x7F) != request[1])
        {
            return null;
        }
        if ((reply[1] & 0x80) != 0)
        {
            return null;
        }
        return reply;
    }
}
