/*
 * Reads values one after another from a byte array given to SetBuffer, moving the cursor begin
 * forward by each value's width. Record Read methods call it field by field in the layout
 * WriteData produces.
 */
using System;
using System.Text;

[Serializable]
public class ReadData
{
    private byte[] buffer;

    private int begin;
    private int packetSize;

    /// <summary>
    /// True while the cursor is before the end; after Clean both are 0, so it is false.
    /// </summary>
    public bool CanRead()
    {
        return packetSize > begin;
    }

    public int PacketSize
    {
        get
        {
            return packetSize;
        }
    }

    public ReadData()
    {
        begin = 0;
    }

    public byte ReadByte()
    {
        begin += 1;
        return buffer[begin - 1];
    }


    public short ReadShort()
    {
        begin += 2;
        return BitConverter.ToInt16(buffer, begin - 2);
    }

    public int ReadInt()
    {
        // Advances first, then reads at begin - 4: from begin 8, bytes 8 to 11 are decoded and
        // begin ends at 12.
        begin += 4;
        return BitConverter.ToInt32(buffer, begin - 4);
    }

    public long ReadLong()
    {
        begin += 8;
        return BitConverter.ToInt64(buffer, begin - 8);
    }



    public float ReadFloat()
    {
        begin += 4;
        return BitConverter.ToSingle(buffer, begin - 4);
    }

    public double ReadDouble()
    {
        begin += 8;
        return BitConverter.ToDouble(buffer, begin - 8);
    }

    public char ReadChar()
    {
        begin += 2;
        return BitConverter.ToChar(buffer, begin - 2);
    }

    /// <summary>
    /// Reads two-byte chars until a zero char: chars A, B, then zero give "AB" and move begin by 6;
    /// an immediate zero gives an empty string.
    /// </summary>
    public string ReadString()
    {
        StringBuilder t = new StringBuilder();

        char c = ReadChar();

        while (c != 0)
        {
            t.Append(c);
            c = ReadChar();
        }

        return t.ToString();
    }

    public void SetBuffer(byte[] bytes)
    {
        if (bytes == null)
        {
            Clean();
            return;
        }
        // Keeps the caller's array, not a copy, and restarts the cursor at 0.
        buffer = bytes;
        packetSize = bytes.Length;
        begin = 0;


    }

    public void Clean()
    {
        buffer = null;
        packetSize = 0;
        begin = 0;
    }


}
