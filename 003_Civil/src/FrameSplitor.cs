using System;
using System.Collections.Generic;

/// <summary>
/// Frames packets on the TCP stream. Each frame is a 4-byte length (BitConverter's machine byte
/// order, as every other number on the wire) followed by that many bytes of packet: module, cmd,
/// fields. Split takes bytes as they arrive and returns each whole packet once its last byte is
/// in; the bytes of an unfinished frame wait for the next call. Client and server use this class.
/// </summary>
public class FrameSplitor
{
    public const int HeaderSize = 4;

    /// <summary>
    /// Larger lengths can only come from a broken stream.
    /// </summary>
    public const int MaxPacketSize = 16 * 1024 * 1024;

    private byte[] pending = new byte[1024];
    private int count;

    /// <summary>
    /// Returns the frame for one packet: its length, then the packet.
    /// </summary>
    public byte[] Pack(byte[] packet)
    {
        byte[] frame = new byte[HeaderSize + packet.Length];
        BitConverter.GetBytes(packet.Length).CopyTo(frame, 0);
        packet.CopyTo(frame, HeaderSize);
        return frame;
    }

    /// <summary>
    /// Adds bytes read from the stream and returns the packets now complete, in stream order.
    /// Throws InvalidOperationException on a length below zero or above MaxPacketSize, after which
    /// the stream can't be read on: the caller closes it.
    /// </summary>
    public List<byte[]> Split(byte[] data, int offset, int length)
    {
        if (count + length > pending.Length)
        {
            Array.Resize(ref pending, Math.Max(pending.Length * 2, count + length));
        }
        Buffer.BlockCopy(data, offset, pending, count, length);
        count += length;

        List<byte[]> packets = new List<byte[]>();
        int begin = 0;
        while (count - begin >= HeaderSize)
        {
            int size = BitConverter.ToInt32(pending, begin);
            if (size < 0 || size > MaxPacketSize)
            {
                Clear();
                throw new InvalidOperationException("bad frame length " + size);
            }
            if (count - begin - HeaderSize < size)
            {
                break;
            }
            byte[] packet = new byte[size];
            Buffer.BlockCopy(pending, begin + HeaderSize, packet, 0, size);
            packets.Add(packet);
            begin += HeaderSize + size;
        }
        if (begin > 0)
        {
            Buffer.BlockCopy(pending, begin, pending, 0, count - begin);
            count -= begin;
        }
        return packets;
    }

    /// <summary>
    /// Drops an unfinished frame, for a new connection.
    /// </summary>
    public void Clear()
    {
        count = 0;
    }
}
