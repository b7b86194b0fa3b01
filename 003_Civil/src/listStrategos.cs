/*
 * Serializes a record of fixed fields (int modelId, byte star and level, int sword, exp and
 * levelUpExp) followed by three short-prefixed arrays in the order attrList, strategosPosList,
 * strategosEquipsList. Each element hands off to its own type's Read or Write, so this layout also
 * depends on those types' layouts. Read and Write must agree on every field and on the array
 * order, since the stream has no tags.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listStrategos : ProtocolBase
{
    public int modelId { get; set; }	public byte star { get; set; }	public byte level { get; set; }	public int sword { get; set; }	public int exp { get; set; }	public int levelUpExp { get; set; }	public listAttr[] attrList { get; set; }	public listStrategosPos[] strategosPosList { get; set; }	public listStrategosEquips[] strategosEquipsList { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // Each count is read only after the previous array's elements are fully consumed; a zero
        // count gives an empty, non-null array.
        modelId = rnp.ReadInt();        star = rnp.ReadByte();        level = rnp.ReadByte();        sword = rnp.ReadInt();        exp = rnp.ReadInt();        levelUpExp = rnp.ReadInt();        var attrListLength = rnp.ReadShort();
        attrList = new listAttr[attrListLength];
        for (int i = 0; i < attrListLength; i++)
        {
            attrList[i] = new listAttr();
            attrList[i].Read(rnp);
        }        var strategosPosListLength = rnp.ReadShort();
        // strategosPosList follows attrList directly; nothing marks the boundary between them
        // except attrList's own count.
        strategosPosList = new listStrategosPos[strategosPosListLength];
        for (int i = 0; i < strategosPosListLength; i++)
        {
            strategosPosList[i] = new listStrategosPos();
            strategosPosList[i].Read(rnp);
        }        var strategosEquipsListLength = rnp.ReadShort();
        strategosEquipsList = new listStrategosEquips[strategosEquipsListLength];
        for (int i = 0; i < strategosEquipsListLength; i++)
        {
            strategosEquipsList[i] = new listStrategosEquips();
            strategosEquipsList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // Null arrays are sent as count zero; counts are narrowed to short, so each array must
        // stay within 32767 entries and contain no null element.
        wnp.Write(modelId);        wnp.Write(star);        wnp.Write(level);        wnp.Write(sword);        wnp.Write(exp);        wnp.Write(levelUpExp);        var attrListLength = attrList == null ? 0 : attrList.Length;
        wnp.Write((short)attrListLength);
        for (int i = 0; i < attrListLength; i++)
        {
            attrList[i].Write(wnp);
        }        var strategosPosListLength = strategosPosList == null ? 0 : strategosPosList.Length;
        wnp.Write((short)strategosPosListLength);
        for (int i = 0; i < strategosPosListLength; i++)
        {
            strategosPosList[i].Write(wnp);
        }        var strategosEquipsListLength = strategosEquipsList == null ? 0 : strategosEquipsList.Length;
        wnp.Write((short)strategosEquipsListLength);
        for (int i = 0; i < strategosEquipsListLength; i++)
        {
            strategosEquipsList[i].Write(wnp);
        }
    }

}
