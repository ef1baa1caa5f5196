/*
 * Holds one named point with its start address, meaning, message type and value as text.
 */
using System;

namespace BranoVio.Model
{
    public class ToEMSModel
    {
        public UInt16 startAddress;
        public String Name;
        public String Meaning;
        public String MessagePoint;
        public String MessageType;
        public String Value;
    }
}
