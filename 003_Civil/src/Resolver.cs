/*
 * Converts between protocol objects and packet bytes, using one static reader and one static
 * writer. Encode writes a ProtocolBase into the cleared writer. Decode asks ProtocolFactory for an
 * instance matching the packet's id and fills it from the reader. Both derive the id from the
 * first two 16-bit values, so one call must finish before another uses the shared buffers.
 */
using Net.Package;
using System;

public class Resolver
{
    static ReadNetPacket readNetPacket = new ReadNetPacket();
    static WriteNetPacket writeNetPacket = new WriteNetPacket();

    public static FrameSplitor frameSplitor = new FrameSplitor();

    public static object Decode(byte[] data,out int id)
    {
        return decode(data,out id);
    }

    public static byte[] Encode(object data,out int id)
    {
        return encode(data,out id);
    }
    private static byte[] encode(object obj,out int id)
    {
        writeNetPacket.Clear();
        ProtocolBase pb = (ProtocolBase)obj;
        pb.Write(writeNetPacket);
        byte[] bytes = writeNetPacket.GetData();

        Int16 w1 = BitConverter.ToInt16(bytes, 0);
        Int16 w2 = BitConverter.ToInt16(bytes, 2);
        // For example, w1 = 12 and w2 = 3 give id 120003.
        id = (w1 * 10000) + w2;

        return bytes;
    }

    private static object decode(byte[] data, out int id)
    {
        Int16 w1 = BitConverter.ToInt16(data, 0);
        Int16 w2 = BitConverter.ToInt16(data, 2);
        id = (w1 * 10000) + w2;
        readNetPacket.SetBuffer(data);
        ProtocolBase pb = ProtocolFactory.CreateProtocol(id);
        // An id the factory does not recognise yields null, which is returned without reading.
        if (pb != null)
        {
            pb.Read(readNetPacket);
        }
        return pb;
    }
}
