/*
 * Defines protocol messages that serialize themselves to and from a network packet; each derives
 * from ProtocolBase and overrides Read and Write. Write emits two header shorts, a group number
 * and a message number, and then the body fields in a fixed order, while Read discards the two
 * header shorts unchecked and reads the same fields back in the same order. Every class with a
 * CmdKey starts its body with a status short, and its CmdKey equals group * 10000 + message number
 * from its own Write header. Variable-length arrays go on the wire as a short count followed by
 * elements that read and write themselves from the same packet. A null array is written as count 0
 * and is read back as an empty array.
 */
using System.Reflection;
using Net.Package;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2034_GC_GOLDENTOUCH_MAIN : ProtocolBase
{
    /// <summary>
    /// This is the two header shorts from Write joined as 2034 * 10000 + 6571 = 20346571, so a
    /// change to either header value must be mirrored here.
    /// </summary>
    public const int CmdKey = 20346571;

    public short status { get; set; }
    public int surplus { get; set; }
    public int total { get; set; }

    /// <summary>
    /// Read expects the stream to be positioned at the header. It does not verify which message
    /// this is, so the caller must already have matched the packet to this class.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // The group and message shorts are read only to advance past them. Their values are not
        // compared with 2034 and 6571.
        rnp.ReadShort();
        rnp.ReadShort();
        // Fields come in exactly the order Write emits them: status, surplus, total. Reordering
        // only one of the two methods shifts every later value on the other side.
        status = rnp.ReadShort();
        surplus = rnp.ReadInt();
        total = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // The header values are literals here rather than being derived from CmdKey, so both
        // places have to be kept in step by hand.
        wnp.Write((short)2034);
        wnp.Write((short)6571);
        wnp.Write(status);
        wnp.Write(surplus);
        wnp.Write(total);
    }
}

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2034_CG_GOLDENTOUCH_USE_6572 : ProtocolBase
{
    /// <summary>
    /// The whole body is this single byte, so only values 0 to 255 can be sent.
    /// </summary>
    public byte type { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // The class has no CmdKey. Header 2034/6572 is its only identification, and Read skips it
        // exactly as the reply classes do.
        rnp.ReadShort();
        rnp.ReadShort();
        type = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2034);
        wnp.Write((short)6572);
        wnp.Write(type);
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2034_GC_GOLDENTOUCH_USE : ProtocolBase
{
    /// <summary>
    /// 2034 * 10000 + 6573 = 20346573, matching the header shorts written below.
    /// </summary>
    public const int CmdKey = 20346573;

    public short status { get; set; }
    public int surplus { get; set; }
    public listGoldenTouch[] goldenTouchList { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        surplus = rnp.ReadInt();
        // The element count is read as a short before any element, and it alone sizes the array. A
        // count of 0 gives an empty array, not null.
        int count = rnp.ReadShort();
        goldenTouchList = new listGoldenTouch[count];
        for (int i = 0; i < count; i++)
        {
            // Each element is created and then reads its own fields from the same packet. It must
            // consume exactly its own bytes, or the next element starts at the wrong position.
            goldenTouchList[i] = new listGoldenTouch();
            goldenTouchList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2034);
        wnp.Write((short)6573);
        wnp.Write(status);
        wnp.Write(surplus);
        // A null list is sent as count 0, and the reader turns that into an empty array, so null
        // and empty cannot be told apart after a round trip.
        int count = goldenTouchList == null ? 0 : goldenTouchList.Length;
        // The array length is narrowed to short here, and the receiver relies on this value alone
        // to know how many elements follow.
        wnp.Write((short)count);
        for (int i = 0; i < count; i++)
        {
            // Elements are written in array order, which is the order Read fills its new array.
            goldenTouchList[i].Write(wnp);
        }
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2023_CG_CONTAINER_1001 : ProtocolBase
{
    /// <summary>
    /// This request has no body: Read and Write cover only the two header shorts, so the message is
    /// complete once 2023/1001 is written.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2023);
        wnp.Write((short)1001);
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2023_GC_CONTAINER : ProtocolBase
{
    /// <summary>
    /// 2023 * 10000 + 1002 = 20231002.
    /// </summary>
    public const int CmdKey = 20231002;

    public short status { get; set; }
    public listBackpack[] backpackList { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        // This uses the same counted layout as the other lists: one short count, then that many
        // listBackpack entries, each reading itself.
        int count = rnp.ReadShort();
        backpackList = new listBackpack[count];
        for (int i = 0; i < count; i++)
        {
            backpackList[i] = new listBackpack();
            backpackList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2023);
        wnp.Write((short)1002);
        wnp.Write(status);
        // A null backpackList writes count 0 and nothing else after status.
        int count = backpackList == null ? 0 : backpackList.Length;
        wnp.Write((short)count);
        for (int i = 0; i < count; i++)
        {
            backpackList[i].Write(wnp);
        }
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2023_GC_UPDATE_ITEM_NUMB : ProtocolBase
{
    /// <summary>
    /// 2023 * 10000 + 1003 = 20231003.
    /// </summary>
    public const int CmdKey = 20231003;

    public short status { get; set; }
    public int itemId { get; set; }
    public int numb { get; set; }
    public int source { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // After status come three ints in the order itemId, numb, source, matching Write.
        status = rnp.ReadShort();
        itemId = rnp.ReadInt();
        numb = rnp.ReadInt();
        source = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2023);
        wnp.Write((short)1003);
        wnp.Write(status);
        wnp.Write(itemId);
        wnp.Write(numb);
        wnp.Write(source);
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2023_GC_ADD_ITEM : ProtocolBase
{
    /// <summary>
    /// 2023 * 10000 + 1004 = 20231004.
    /// </summary>
    public const int CmdKey = 20231004;

    public short status { get; set; }
    public int itemId { get; set; }
    public int itemModelId { get; set; }
    public int numb { get; set; }
    public byte quality { get; set; }
    public long overTime { get; set; }
    public int sword { get; set; }
    public listAttribute[] attributeList { get; set; }
    public int source { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        itemId = rnp.ReadInt();
        itemModelId = rnp.ReadInt();
        numb = rnp.ReadInt();
        // quality is a byte and overTime a long. The reader must use these same widths, or every
        // later field, including the attribute count, shifts.
        quality = rnp.ReadByte();
        overTime = rnp.ReadLong();
        sword = rnp.ReadInt();
        // The attribute list sits in the middle of the body rather than at the end, so anything
        // read after it depends on every listAttribute consuming its exact bytes.
        int count = rnp.ReadShort();
        attributeList = new listAttribute[count];
        for (int i = 0; i < count; i++)
        {
            attributeList[i] = new listAttribute();
            attributeList[i].Read(rnp);
        }
        // source is read last. Its position depends on the count and on the sizes of the elements
        // read above, so it cannot be read before the list.
        source = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2023);
        wnp.Write((short)1004);
        wnp.Write(status);
        wnp.Write(itemId);
        wnp.Write(itemModelId);
        wnp.Write(numb);
        wnp.Write(quality);
        wnp.Write(overTime);
        wnp.Write(sword);
        // A null attributeList still produces a count of 0, and source is then written directly
        // after that count.
        int count = attributeList == null ? 0 : attributeList.Length;
        wnp.Write((short)count);
        for (int i = 0; i < count; i++)
        {
            attributeList[i].Write(wnp);
        }
        // source is written after the list to match Read, which expects it as the final int.
        wnp.Write(source);
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2023_GC_REMOVE_ITEM : ProtocolBase
{
    /// <summary>
    /// 2023 * 10000 + 1005 = 20231005.
    /// </summary>
    public const int CmdKey = 20231005;

    public short status { get; set; }
    public int itemId { get; set; }
    public int source { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        itemId = rnp.ReadInt();
        source = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2023);
        wnp.Write((short)1005);
        wnp.Write(status);
        wnp.Write(itemId);
        wnp.Write(source);
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2023_CG_SELL_1008 : ProtocolBase
{
    /// <summary>
    /// The body is exactly these two ints with no status, read and written in the order itemId then
    /// num.
    /// </summary>
    public int itemId { get; set; }
    public int num { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        itemId = rnp.ReadInt();
        num = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2023);
        wnp.Write((short)1008);
        wnp.Write(itemId);
        wnp.Write(num);
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2023_GC_SELL : ProtocolBase
{
    /// <summary>
    /// 2023 * 10000 + 1009 = 20231009.
    /// </summary>
    public const int CmdKey = 20231009;

    public short status { get; set; }
    public int itemId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // The body is status followed by a single int, itemId.
        status = rnp.ReadShort();
        itemId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2023);
        wnp.Write((short)1009);
        wnp.Write(status);
        wnp.Write(itemId);
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2023_CG_USE_1010 : ProtocolBase
{
    /// <summary>
    /// As in the other requests, there is no status field: itemId and number are the only body
    /// values, in that order.
    /// </summary>
    public int itemId { get; set; }
    public int number { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        itemId = rnp.ReadInt();
        number = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2023);
        wnp.Write((short)1010);
        wnp.Write(itemId);
        wnp.Write(number);
    }
}

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2023_GC_USE : ProtocolBase
{
    /// <summary>
    /// 2023 * 10000 + 1011 = 20231011.
    /// </summary>
    public const int CmdKey = 20231011;

    public short status { get; set; }
    public int itemId { get; set; }
    public int number { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // status, then itemId and number as ints, mirroring Write.
        status = rnp.ReadShort();
        itemId = rnp.ReadInt();
        number = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2023);
        wnp.Write((short)1011);
        wnp.Write(status);
        wnp.Write(itemId);
        wnp.Write(number);
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2064_CG_LAW_SYSTEM_1001 : ProtocolBase
{
    /// <summary>
    /// This request is header-only, identified solely by 2064/1001.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2064);
        wnp.Write((short)1001);
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2064_GC_LAW_SYSTEM : ProtocolBase
{
    /// <summary>
    /// 2064 * 10000 + 1002 = 20641002.
    /// </summary>
    public const int CmdKey = 20641002;

    public short status { get; set; }
    public listLaw[] lawList { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        // The lawList count is read right after status, then each listLaw reads its own fields
        // from the packet.
        int count = rnp.ReadShort();
        lawList = new listLaw[count];
        for (int i = 0; i < count; i++)
        {
            lawList[i] = new listLaw();
            lawList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2064);
        wnp.Write((short)1002);
        wnp.Write(status);
        // A null lawList is sent as count 0 and is read back as an empty array.
        int count = lawList == null ? 0 : lawList.Length;
        wnp.Write((short)count);
        for (int i = 0; i < count; i++)
        {
            lawList[i].Write(wnp);
        }
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2064_CG_LAW_EQUIP_1003 : ProtocolBase
{
    public int lawId { get; set; }
    public int modelId { get; set; }
    /// <summary>
    /// rune and index are single bytes after two ints, so the body is int, int, byte, byte in that
    /// order.
    /// </summary>
    public byte rune { get; set; }
    public byte index { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        lawId = rnp.ReadInt();
        modelId = rnp.ReadInt();
        rune = rnp.ReadByte();
        index = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2064);
        wnp.Write((short)1003);
        wnp.Write(lawId);
        wnp.Write(modelId);
        wnp.Write(rune);
        wnp.Write(index);
    }
}

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2064_GC_LAW_EQUIP : ProtocolBase
{
    /// <summary>
    /// 2064 * 10000 + 1004 = 20641004.
    /// </summary>
    public const int CmdKey = 20641004;

    public short status { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // status is the entire body of this message.
        status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2064);
        wnp.Write((short)1004);
        wnp.Write(status);
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2064_CG_LAW_COMPOSE_1007 : ProtocolBase
{
    /// <summary>
    /// stoneList comes before num on the wire, so num can be read only after every listStone entry
    /// has been consumed.
    /// </summary>
    public listStone[] stoneList { get; set; }
    public int num { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // There is no status in this request; the stone count follows the header directly.
        int count = rnp.ReadShort();
        stoneList = new listStone[count];
        for (int i = 0; i < count; i++)
        {
            stoneList[i] = new listStone();
            stoneList[i].Read(rnp);
        }
        // num follows the variable-length list, so its position depends on the count and sizes of
        // the elements above.
        num = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2064);
        wnp.Write((short)1007);
        // A null stoneList writes count 0, and num is then written immediately after that count.
        int count = stoneList == null ? 0 : stoneList.Length;
        wnp.Write((short)count);
        for (int i = 0; i < count; i++)
        {
            stoneList[i].Write(wnp);
        }
        wnp.Write(num);
    }
}

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2064_GC_LAW_COMPOSE : ProtocolBase
{
    /// <summary>
    /// 2064 * 10000 + 1008 = 20641008.
    /// </summary>
    public const int CmdKey = 20641008;

    public short status { get; set; }
    public int modelId { get; set; }
    public int num { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        // After status come two ints, modelId then num, in the order Write emits them.
        modelId = rnp.ReadInt();
        num = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2064);
        wnp.Write((short)1008);
        wnp.Write(status);
        wnp.Write(modelId);
        wnp.Write(num);
    }
}

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2064_CG_LAW_RESOLVE_1009 : ProtocolBase
{
    /// <summary>
    /// The body is only a counted stone list with no trailing field, unlike the list in the 1007
    /// request.
    /// </summary>
    public listStone[] stoneList { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // The short count sizes the array, and each listStone then reads itself from the same
        // packet.
        int count = rnp.ReadShort();
        stoneList = new listStone[count];
        for (int i = 0; i < count; i++)
        {
            stoneList[i] = new listStone();
            stoneList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2064);
        wnp.Write((short)1009);
        // A null stoneList is sent as count 0, so the message then ends right after the count.
        int count = stoneList == null ? 0 : stoneList.Length;
        wnp.Write((short)count);
        for (int i = 0; i < count; i++)
        {
            stoneList[i].Write(wnp);
        }
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2064_GC_LAW_RESOLVE : ProtocolBase
{
    /// <summary>
    /// 2064 * 10000 + 1010 = 20641010.
    /// </summary>
    public const int CmdKey = 20641010;

    public short status { get; set; }
    public int num { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        num = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2064);
        wnp.Write((short)1010);
        wnp.Write(status);
        wnp.Write(num);
    }
}

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2064_CG_LAW_CLEAR_EQUIP_1011 : ProtocolBase
{
    /// <summary>
    /// The body is one int, lawId.
    /// </summary>
    public int lawId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        lawId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2064);
        wnp.Write((short)1011);
        wnp.Write(lawId);
    }
}

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2064_GC_LAW_CLEAR_EQUIP : ProtocolBase
{
    /// <summary>
    /// 2064 * 10000 + 1012 = 20641012.
    /// </summary>
    public const int CmdKey = 20641012;

    public short status { get; set; }
    public int lawId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // status, then lawId, mirroring Write.
        status = rnp.ReadShort();
        lawId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2064);
        wnp.Write((short)1012);
        wnp.Write(status);
        wnp.Write(lawId);
    }
}

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2021_CG_LEVEL_INFO_8001 : ProtocolBase
{
    /// <summary>
    /// This request is header-only, identified solely by 2021/8001.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2021);
        wnp.Write((short)8001);
    }
}

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2021_GC_LEVEL_INFO : ProtocolBase
{
    /// <summary>
    /// 2021 * 10000 + 8002 = 20218002.
    /// </summary>
    public const int CmdKey = 20218002;

    public short status { get; set; }
    public int level { get; set; }
    public int currExp { get; set; }
    public int levelExp { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        // After status come three ints, in the order level, currExp, levelExp.
        level = rnp.ReadInt();
        currExp = rnp.ReadInt();
        levelExp = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2021);
        wnp.Write((short)8002);
        wnp.Write(status);
        wnp.Write(level);
        wnp.Write(currExp);
        wnp.Write(levelExp);
    }
}

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2021_GC_LEVEL_GET_EXP : ProtocolBase
{
    /// <summary>
    /// 2021 * 10000 + 8003 = 20218003.
    /// </summary>
    public const int CmdKey = 20218003;

    public short status { get; set; }
    public int level { get; set; }
    public int exp { get; set; }
    public int currExp { get; set; }
    public int levelExp { get; set; }
    public byte upgrade { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        level = rnp.ReadInt();
        exp = rnp.ReadInt();
        currExp = rnp.ReadInt();
        levelExp = rnp.ReadInt();
        // upgrade is the one byte and sits last, after four ints. A reader using a wider type here
        // would overrun the message.
        upgrade = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2021);
        wnp.Write((short)8003);
        wnp.Write(status);
        wnp.Write(level);
        wnp.Write(exp);
        wnp.Write(currExp);
        wnp.Write(levelExp);
        wnp.Write(upgrade);
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2014_CG_MAINMAP_JOIN_6601 : ProtocolBase
{
    /// <summary>
    /// This request is header-only, identified solely by 2014/6601.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2014);
        wnp.Write((short)6601);
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2014_GC_MAINMAP_JOIN : ProtocolBase
{
    /// <summary>
    /// 2014 * 10000 + 6602 = 20146602.
    /// </summary>
    public const int CmdKey = 20146602;

    public short status { get; set; }
    public listQuarts[] quartsList { get; set; }
    public listCorps[] corpsList { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        // Two counted arrays follow each other. The corps count is at the right position only if
        // every listQuarts entry read exactly its own bytes.
        int quartsCount = rnp.ReadShort();
        quartsList = new listQuarts[quartsCount];
        for (int i = 0; i < quartsCount; i++)
        {
            quartsList[i] = new listQuarts();
            quartsList[i].Read(rnp);
        }
        int corpsCount = rnp.ReadShort();
        corpsList = new listCorps[corpsCount];
        for (int i = 0; i < corpsCount; i++)
        {
            corpsList[i] = new listCorps();
            corpsList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2014);
        wnp.Write((short)6602);
        wnp.Write(status);
        // Each array gets its own count, and null becomes 0 separately for each, so one list can
        // be empty while the other is not.
        int quartsCount = quartsList == null ? 0 : quartsList.Length;
        wnp.Write((short)quartsCount);
        for (int i = 0; i < quartsCount; i++)
        {
            quartsList[i].Write(wnp);
        }
        int corpsCount = corpsList == null ? 0 : corpsList.Length;
        wnp.Write((short)corpsCount);
        for (int i = 0; i < corpsCount; i++)
        {
            corpsList[i].Write(wnp);
        }
    }
}

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_CG_MAINMAP_LEAVE_6611 : ProtocolBase
{
    /// <summary>
    /// This request is header-only, identified solely by 2014/6611.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2014);
        wnp.Write((short)6611);
    }
}

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_GC_MAINMAP_LEAVE : ProtocolBase
{
    /// <summary>
    /// 2014 * 10000 + 6612 = 20146612.
    /// </summary>
    public const int CmdKey = 20146612;

    public short status { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        // status is the entire body of this message.
        status = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2014);
        wnp.Write((short)6612);
        wnp.Write(status);
    }
}

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_CG_MAINMAP_QUARTS_OPEN_6613 : ProtocolBase
{
    /// <summary>
    /// The body is one int, quartsId.
    /// </summary>
    public int quartsId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        quartsId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2014);
        wnp.Write((short)6613);
        wnp.Write(quartsId);
    }
}

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2014_GC_MAINMAP_QUARTS_OPEN : ProtocolBase
{
    /// <summary>
    /// 2014 * 10000 + 6614 = 20146614.
    /// </summary>
    public const int CmdKey = 20146614;

    public short status { get; set; }
    public int quartsId { get; set; }
    public int goldTurnout { get; set; }
    public long lastModifyTime { get; set; }
    public long lastUpgradeTime { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        quartsId = rnp.ReadInt();
        goldTurnout = rnp.ReadInt();
        // Two longs follow the ints, lastModifyTime before lastUpgradeTime. Swapping them in only
        // one method would silently exchange the two values.
        lastModifyTime = rnp.ReadLong();
        lastUpgradeTime = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2014);
        wnp.Write((short)6614);
        wnp.Write(status);
        wnp.Write(quartsId);
        wnp.Write(goldTurnout);
        wnp.Write(lastModifyTime);
        wnp.Write(lastUpgradeTime);
    }
}

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2014_CG_MAINMAP_QUARTS_UPGRADE_6615 : ProtocolBase
{
    /// <summary>
    /// The body is two ints in the order quartsId then diamond, with no status field.
    /// </summary>
    public int quartsId { get; set; }
    public int diamond { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        quartsId = rnp.ReadInt();
        diamond = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // The header is 2014/6615, and this class has no CmdKey constant.
        wnp.Write((short)2014);
        wnp.Write((short)6615);
        wnp.Write(quartsId);
        wnp.Write(diamond);
    }
}
