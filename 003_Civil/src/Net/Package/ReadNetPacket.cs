/*
 * Reads typed values in sequence from a received byte array, advancing the Begin cursor by each
 * value's size. Numbers use BitConverter, and so the machine's byte order. Strings are read as
 * 2-byte chars up to a zero char, the layout that WriteNetPacket writes. No read checks Begin
 * against PacketSize.
 */
using System;
using System.Text;

namespace Net.Package
{
    public class ReadNetPacket
    {
        private byte[] buffer;

        public ReadNetPacket()
        {
            this.Begin = 0;
        }

        public int Begin { get; private set; }

        public int PacketSize { get; private set; }

        public byte ReadByte()
        {
            // Begin moves before the read, so the value comes from the old position. For example,
            // from Begin 0, ReadInt sets Begin to 4 and decodes bytes 0 to 3. Reading past the end
            // throws, with Begin already moved.
            this.Begin++;
            return buffer[Begin - 1];
        }

        public short ReadShort()
        {
            this.Begin += 2;
            return BitConverter.ToInt16(buffer, Begin - 2);
        }
        public int ReadInt()
        {
            this.Begin += 4;
            return BitConverter.ToInt32(buffer, Begin - 4);
        }

        public long ReadLong()
        {
            this.Begin += 8;
            return BitConverter.ToInt64(buffer, Begin - 8);
        }

        public float ReadFloat()
        {
            this.Begin += 4;
            return BitConverter.ToSingle(buffer, Begin - 4);
        }

        public double ReadDouble()
        {
            this.Begin += 8;
            return BitConverter.ToDouble(buffer, Begin - 8);
        }
        public char ReadChar()
        {
            this.Begin += 2;
            return BitConverter.ToChar(buffer, Begin - 2);
        }
        public string ReadString()
        {
            StringBuilder sb = new StringBuilder();
            // Each char consumes 2 bytes, so "ab" plus its terminator uses 6; a buffer with no
            // zero char reads on until it throws.
            for(char c = this.ReadChar(); c != 0; c = this.ReadChar())
            {
                sb.Append(c);
            }
            return sb.ToString();
        }
        public void SetBuffer(byte[] bytes)
        {
            // A null array resets to empty via Clean; any other array restarts the cursor at 0.
            if (bytes == null)
            {
                this.Clean();
                return;
            }
            this.buffer = bytes;
            this.PacketSize = bytes.Length;
            this.Begin = 0;
        }

        public void Clean()
        {
            this.buffer = null;
            this.PacketSize = 0;
            this.Begin = 0;
        }
    }
}
