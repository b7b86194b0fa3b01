/*
 * Serializes a mail record as seven scalar fields, three of them strings and two of them longs,
 * followed by a counted listGoods array and a counted mapTextParams array. Each array is a 16-bit
 * count followed by that many entries, each of which reads or writes its own fields. Write sends a
 * null array as count zero, so the reader gets an empty array.
 */
using System;
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listEmail : ProtocolBase
{
    public long id { get; set; }
    public int modelId { get; set; }
    public string title { get; set; }
    public byte state { get; set; }
    public string content { get; set; }
    public long date { get; set; }
    public string from { get; set; }
    public listGoods[] goodsList { get; set; }
    public mapTextParams[] textParamsMap { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        id = rnp.ReadLong();
        modelId = rnp.ReadInt();
        title = rnp.ReadString();
        state = rnp.ReadByte();
        content = rnp.ReadString();
        date = rnp.ReadLong();
        from = rnp.ReadString();
        Int32 goodsListLength = rnp.ReadShort();
        goodsList = new listGoods[goodsListLength];
        for (int i = 0; i < goodsListLength; ++i)
        {
            goodsList[i] = new listGoods();
            goodsList[i].Read(rnp);
        }
        // The second count is read only after every goods entry, so any change to listGoods'
        // layout shifts where textParamsMap begins.
        Int32 textParamsMapLength = rnp.ReadShort();
        textParamsMap = new mapTextParams[textParamsMapLength];
        for (int i = 0; i < textParamsMapLength; ++i)
        {
            textParamsMap[i] = new mapTextParams();
            textParamsMap[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.id);
        wnp.Write(this.modelId);
        wnp.Write(this.title);
        wnp.Write(this.state);
        wnp.Write(this.content);
        wnp.Write(this.date);
        wnp.Write(this.from);
        int goodsListLength = goodsList == null ? 0 : goodsList.Length;
        wnp.Write((Int16)goodsListLength);
        for (int i = 0; i < goodsListLength; ++i)
        {
            goodsList[i].Write(wnp);
        }
        // The text parameters follow the goods in Write too; the two loops must keep this order to
        // match Read.
        int textParamsMapLength = textParamsMap == null ? 0 : textParamsMap.Length;
        wnp.Write((Int16)textParamsMapLength);
        for (int i = 0; i < textParamsMapLength; ++i)
        {
            textParamsMap[i].Write(wnp);
        }
    }
}
