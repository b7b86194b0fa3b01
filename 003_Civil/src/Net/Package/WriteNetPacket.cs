/*
 * Builds an outgoing packet by appending each value's BitConverter bytes to a growable list in
 * call order, so fields must be written in the order the reader reads them. GetData copies the
 * bytes out as an array, and Clear empties the list so the packet can be reused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Net.Package
{
    public class WriteNetPacket
    {
        /// <summary>
        /// Holds one boxed byte per entry; PacketSize is therefore the packet length in bytes.
        /// </summary>
        private ArrayList buffer;

        public WriteNetPacket()
        {
            this.buffer = new ArrayList();
        }

        public int PacketSize
        {
            get { return this.buffer.Count; }
        }

        public void Write(byte val)
        {
            byte[] bs = new byte[1];
            bs[0] = val;
            this.buffer.AddRange(bs);
        }

        public void Write(short val)
        {
            byte[] bytes = BitConverter.GetBytes(val);
            this.buffer.AddRange(bytes);
        }
        public void Write(int val)
        {
            byte[] bytes = BitConverter.GetBytes(val);
            this.buffer.AddRange(bytes);
        }

        public void Write(long val)
        {
            byte[] bytes = BitConverter.GetBytes(val);
            this.buffer.AddRange(bytes);
        }

        public void Write(float val)
        {
            byte[] bytes = BitConverter.GetBytes(val);
            this.buffer.AddRange(bytes);

        }

        public void Write(double val)
        {
            byte[] bytes = BitConverter.GetBytes(val);
            this.buffer.AddRange(bytes);

        }

        /// <summary>
        /// Writes the UTF-16 little-endian bytes and then a 2-byte zero, so "ab" gives 6 bytes. A
        /// null or empty string writes only the terminator, which ReadString returns as an empty
        /// string.
        /// </summary>
        public void Write(string val)
        {
            if (val != null)
            {
                byte[] bytes = Encoding.Unicode.GetBytes(val);
                this.buffer.AddRange(bytes);
            }
            this.Write((short)0);
        }

        public byte[] GetData()
        {
            return (byte[])buffer.ToArray(typeof(byte));
        }

        public void Clear()
        {
            this.buffer.Clear();
        }
    }
}
