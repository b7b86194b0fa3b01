/*
 * Encodes an output item as int itemModelId, int numb, byte quality and long overTime, in one
 * order shared by Read and Write; the fields carry no tags, so the order alone tells the peer
 * which value is which.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listOutputItem : ProtocolBase
{
    public int itemModelId { get; set; }	public int numb { get; set; }	public byte quality { get; set; }	public long overTime { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        itemModelId = rnp.ReadInt();        numb = rnp.ReadInt();        quality = rnp.ReadByte();        overTime = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(itemModelId);        wnp.Write(numb);        wnp.Write(quality);        wnp.Write(overTime);
    }

}
