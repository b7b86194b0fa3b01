/*
 * Serializes a full card record as eleven scalar fields of mixed widths followed by two counted
 * arrays, one of equipment entries and one of attribute entries. Read fills the scalars in order,
 * then for each array reads a 16-bit count and builds that many child objects, letting listEquip
 * and listAttr read their own fields. Write mirrors this order and treats a null array as empty.
 */
using System;
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listCard : ProtocolBase
{
    public int cardModelId { get; set; }
    public short cardStar { get; set; }
    public byte cardQuality { get; set; }
    public int grade { get; set; }
    public int cardSword { get; set; }
    public byte cardAcquire { get; set; }
    public byte cardMark { get; set; }
    public byte cardRedHot { get; set; }
    public short convertNum { get; set; }
    public short cardItemNum { get; set; }
    public short risingStarNum { get; set; }
    public listEquip[] equipList { get; set; }
    public listAttr[] attrList { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        cardModelId = rnp.ReadInt();
        // cardStar is a short here, unlike the byte-wide cardStar in CityListCard, so the two
        // records are not interchangeable on the wire.
        cardStar = rnp.ReadShort();
        cardQuality = rnp.ReadByte();
        grade = rnp.ReadInt();
        cardSword = rnp.ReadInt();
        cardAcquire = rnp.ReadByte();
        cardMark = rnp.ReadByte();
        cardRedHot = rnp.ReadByte();
        convertNum = rnp.ReadShort();
        cardItemNum = rnp.ReadShort();
        risingStarNum = rnp.ReadShort();
        // The equip count comes before the equip entries, and the attr count only after all of
        // them. With counts 2 and 1, the stream reads count 2, then two itemIds, then count 1,
        // then one attr.
        Int32 equipListLength = rnp.ReadShort();
        equipList = new listEquip[equipListLength];
        for (int i = 0; i < equipListLength; ++i)
        {
            equipList[i] = new listEquip();
            equipList[i].Read(rnp);
        }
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
        wnp.Write(this.cardModelId);
        wnp.Write(this.cardStar);
        wnp.Write(this.cardQuality);
        wnp.Write(this.grade);
        wnp.Write(this.cardSword);
        wnp.Write(this.cardAcquire);
        wnp.Write(this.cardMark);
        wnp.Write(this.cardRedHot);
        wnp.Write(this.convertNum);
        wnp.Write(this.cardItemNum);
        wnp.Write(this.risingStarNum);
        int equipListLength = equipList == null ? 0 : equipList.Length;
        wnp.Write((Int16)equipListLength);
        for (int i = 0; i < equipListLength; ++i)
        {
            equipList[i].Write(wnp);
        }
        int attrListLength = attrList == null ? 0 : attrList.Length;
        wnp.Write((Int16)attrListLength);
        for (int i = 0; i < attrListLength; ++i)
        {
            attrList[i].Write(wnp);
        }
    }
}
