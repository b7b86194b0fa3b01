/*
 * Builds a byte sequence in the layout ReadData reads by appending each value's bytes to an
 * ArrayList; GetData copies them into a byte array.
 */
using System;
using System.Collections;
using System.Text;

[Serializable]
public class WriteData
{
    private ArrayList buffer;

    public int PacketSize
    {
        get
        {
            // Counts the bytes appended since construction or the last Clear.
            return buffer.Count;
        }
    }

    public WriteData()
    {
        buffer = new ArrayList();
    }

    public void Write(byte val)
    {
        byte[] t = new byte[1];

        t[0] = val;
        buffer.AddRange(t);
    }

    public void Write(short val)
    {
        byte[] t = BitConverter.GetBytes(val);
        buffer.AddRange(t);
    }

    public void Write(int val)
    {
        byte[] t = BitConverter.GetBytes(val);
        buffer.AddRange(t);
    }

    public void Write(long val)
    {
        byte[] t = BitConverter.GetBytes(val);
        buffer.AddRange(t);
    }

    public void Write(float val)
    {
        byte[] t = BitConverter.GetBytes(val);
        buffer.AddRange(t);
    }

    public void Write(double val)
    {
        byte[] t = BitConverter.GetBytes(val);
        buffer.AddRange(t);
    }

    public void Write(string val)
    {
        // UTF-16 bytes then a two-byte zero: "AB" adds 4 bytes plus 2, and ReadString reads it
        // back up to the terminator.
        byte[] t = Encoding.Unicode.GetBytes(val);
        buffer.AddRange(t);
        Write((short)0);
    }

    public byte[] GetData()
    {
        // ToArray with typeof(byte) unboxes each stored byte into a new array.
        return (byte[])buffer.ToArray(typeof(byte));
    }

    public void Clear()
    {
        buffer.Clear();
    }
}
