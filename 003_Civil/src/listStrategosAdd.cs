/*
 * Encodes a strategos bonus as an int strategosId followed by a counted listAttr array, a 16-bit
 * count then that many attribute entries.
 */
using System;
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listStrategosAdd : ProtocolBase
{
    public int strategosId { get; set; }
    public listAttr[] attrList { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        strategosId = rnp.ReadInt();
        Int32 attrListLength = rnp.ReadShort();
        attrList = new listAttr[attrListLength];
        for (int i = 0; i < attrListLength; ++i)
        {
            attrList[i] = new listAttr();
            attrList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.strategosId);
        // A null attrList is written as count zero, and Read then produces an empty array, so
        // callers reading it back never see null.
        int attrListLength = attrList == null ? 0 : attrList.Length;
        wnp.Write((Int16)attrListLength);
        for (int i = 0; i < attrListLength; ++i)
        {
            attrList[i].Write(wnp);
        }
    }
}
