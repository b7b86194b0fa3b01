/*
 * Serializes a card record as a fixed run of byte, short and int fields, followed by two
 * count-prefixed arrays, equipList then attrList, whose elements hand off to listEquip and
 * listAttr. Read and Write must keep identical field order and types, because the stream carries
 * no field tags; a change on one side shifts every later field.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listAddItemCard : ProtocolBase
{
    public byte type { get; set; }	public byte _new { get; set; }	public byte number { get; set; }	public int cardModelId { get; set; }	public short cardStar { get; set; }	public byte cardQuality { get; set; }	public int grade { get; set; }	public int cardSword { get; set; }	public byte cardAcquire { get; set; }	public byte cardMark { get; set; }	public byte cardRedHot { get; set; }	public short convertNum { get; set; }	public short cardItemNum { get; set; }	public short risingStarNum { get; set; }	public listEquip[] equipList { get; set; }	public listAttr[] attrList { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // Each array count is a short read just before its elements; a count of zero yields an
        // empty, non-null array, and all equip elements must be consumed before the attr count is
        // read.
        type = rnp.ReadByte();        _new = rnp.ReadByte();        number = rnp.ReadByte();        cardModelId = rnp.ReadInt();        cardStar = rnp.ReadShort();        cardQuality = rnp.ReadByte();        grade = rnp.ReadInt();        cardSword = rnp.ReadInt();        cardAcquire = rnp.ReadByte();        cardMark = rnp.ReadByte();        cardRedHot = rnp.ReadByte();        convertNum = rnp.ReadShort();        cardItemNum = rnp.ReadShort();        risingStarNum = rnp.ReadShort();        var equipListLength = rnp.ReadShort();
        equipList = new listEquip[equipListLength];
        for (int i = 0; i < equipListLength; i++)
        {
            equipList[i] = new listEquip();
            equipList[i].Read(rnp);
        }        var attrListLength = rnp.ReadShort();
        attrList = new listAttr[attrListLength];
        for (int i = 0; i < attrListLength; i++)
        {
            attrList[i] = new listAttr();
            attrList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // Null arrays go out as a zero count, and each length is narrowed to short, so arrays must
        // hold at most 32767 entries and no null elements.
        wnp.Write(type);        wnp.Write(_new);        wnp.Write(number);        wnp.Write(cardModelId);        wnp.Write(cardStar);        wnp.Write(cardQuality);        wnp.Write(grade);        wnp.Write(cardSword);        wnp.Write(cardAcquire);        wnp.Write(cardMark);        wnp.Write(cardRedHot);        wnp.Write(convertNum);        wnp.Write(cardItemNum);        wnp.Write(risingStarNum);        var equipListLength = equipList == null ? 0 : equipList.Length;
        wnp.Write((short)equipListLength);
        for (int i = 0; i < equipListLength; i++)
        {
            equipList[i].Write(wnp);
        }        var attrListLength = attrList == null ? 0 : attrList.Length;
        wnp.Write((short)attrListLength);
        for (int i = 0; i < attrListLength; i++)
        {
            attrList[i].Write(wnp);
        }
    }

}
