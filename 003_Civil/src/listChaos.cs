/*
 * Holds two int identifiers followed by two single-byte values, state and star. Both bytes come
 * after both ints, so swapping any pair in only Read or only Write would misread the record.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listChaos : ProtocolBase
{
    public int chaos_id { get; set; }
    public int section_id { get; set; }
    public byte state { get; set; }
    public byte star { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        chaos_id = rnp.ReadInt();
        section_id = rnp.ReadInt();
        state = rnp.ReadByte();
        star = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.chaos_id);
        wnp.Write(this.section_id);
        wnp.Write(this.state);
        wnp.Write(this.star);
    }
}
