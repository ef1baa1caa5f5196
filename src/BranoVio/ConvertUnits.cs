/*
 * Turns decimal text into the two bytes of a 16-bit integer, in the byte order BitConverter uses
 * on the running machine; empty text gives two zero bytes.
 */
using System;
using System.Text;

namespace BranoVio
{
    public class ConvertUnits
   {

        /// <summary>
        /// 讲string类型转为byte数组
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] String2Bytes(string data)
        {
            byte[] buffSend;

            // A null argument throws NullReferenceException here, and text that is not a whole
            // number makes Convert.ToInt32 throw a FormatException.
            if (data.Equals(string.Empty))
            {
                ushort tempuInt16 = 0;

                buffSend = BitConverter.GetBytes(tempuInt16);
            }
            else
            {
                int tempInt32 = Convert.ToInt32(data);

                // Values above 4095 go through UInt16, so for example 40000 still fits in two
                // bytes. Values up to 4095 go through Int16, so "-5" becomes its two's-complement
                // bytes.
                if (tempInt32 > 4095)
                {
                    ushort tempuInt16 = Convert.ToUInt16(data);

                    buffSend = BitConverter.GetBytes(tempuInt16);
                }
                else
                {
                    Int16 tempInt16 = Convert.ToInt16(data);

                    buffSend = BitConverter.GetBytes(tempInt16);
                }


            }
            return buffSend;
        }
    }
}
