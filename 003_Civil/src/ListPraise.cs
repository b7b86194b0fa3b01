/*
 * Serializes a praise record as a string name followed by one byte and three ints, in a fixed
 * order shared by Read and Write.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class ListPraise : ProtocolBase
{
    public string playerName { get; set; }
    public byte isPraise { get; set; }
    public int diamond { get; set; }
    public int tili { get; set; }
    public int time { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // The string is read first, so the byte and the ints after it start wherever ReadString
        // leaves the stream position.
        playerName = rnp.ReadString();
        isPraise = rnp.ReadByte();
        diamond = rnp.ReadInt();
        tili = rnp.ReadInt();
        time = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.playerName);
        wnp.Write(this.isPraise);
        wnp.Write(this.diamond);
        wnp.Write(this.tili);
        wnp.Write(this.time);
    }
}
