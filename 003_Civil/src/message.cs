/*
 * Defines the message records that are read from and written to network packets; each one
 * subclasses ProtocolBase and overrides Read and Write. Read pulls values from a ReadNetPacket in
 * a fixed sequence, and Write pushes the same properties to a WriteNetPacket in that same
 * sequence, so a record produced by Write is restored property for property by Read. Records with
 * array properties, listTroop and listFriendStrategos, frame each array as a short element count
 * followed by the elements. Each element is handed to its own class's Read or Write on the same
 * packet. No record shares state with another; each instance holds only its own properties.
 */
using UnityEngine;
using Net.Package;
using System.Reflection;

/// <summary>
/// Wire layout is two ints in declaration order. No length or type tag is written, so a reader only
/// gets correct values by expecting a listGoods at exactly this point in the stream.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listGoods:ProtocolBase 
{
    public listGoods() { }

    public int goodsId { get; set; }

    public int num { get; set; }


    /// <summary>
    /// Reads from the packet's current position, so the reader must sit at this record's start. It
    /// consumes exactly what Write emits and leaves the reader at whatever follows.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        goodsId = rnp.ReadInt();
        num = rnp.ReadInt();
    }

	/// <summary>
	/// Must emit values in the same order Read consumes them. Any field added here has to be added
	/// at the same position in Read, or every later value in the packet is misread.
	/// </summary>
	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(goodsId);
        wnp.Write(num);
    }
}


/// <summary>
/// Has the same two-int shape as listGoods, but the values go into id and cardModelId.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listCardModelId:ProtocolBase 
{
    public listCardModelId() { }

    public int id { get; set; }

    public int cardModelId { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        id = rnp.ReadInt();
        cardModelId = rnp.ReadInt();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(id);
        wnp.Write(cardModelId);
    }
}


/// <summary>
/// Three ints with no framing of their own. If one is dropped from Read but kept in Write, the next
/// record in the packet starts one int late.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listEcscort:ProtocolBase 
{
    public listEcscort() { }

    public int modelId { get; set; }

    public int openLevel { get; set; }

    public int escortBattleModelId { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        modelId = rnp.ReadInt();
        openLevel = rnp.ReadInt();
        escortBattleModelId = rnp.ReadInt();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(modelId);
        wnp.Write(openLevel);
        wnp.Write(escortBattleModelId);
    }
}


/// <summary>
/// Three ints followed by a long. The Write overload is chosen by each property's declared type, so
/// endTime goes out through the long overload and Read must use ReadLong to stay aligned.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listPlant:ProtocolBase 
{
    public listPlant() { }

    public int landIndex { get; set; }

    public int seedId { get; set; }

    public int receiveCount { get; set; }

    public long endTime { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        landIndex = rnp.ReadInt();
        seedId = rnp.ReadInt();
        receiveCount = rnp.ReadInt();
        endTime = rnp.ReadLong();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(landIndex);
        wnp.Write(seedId);
        wnp.Write(receiveCount);
        wnp.Write(endTime);
    }
}


/// <summary>
/// A single-byte record. campId goes through ReadByte and the byte overload of Write, so values are
/// limited to 0–255.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listCampInit:ProtocolBase 
{
    public listCampInit() { }

    public byte campId { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        campId = rnp.ReadByte();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(campId);
    }
}


/// <summary>
/// The largest flat record here, with ten values of int, byte, long, string and float types. Each
/// Read call must match the type of the Write overload that the property's type selects.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listControlInit:ProtocolBase 
{
    public listControlInit() { }

    public int controlId { get; set; }

    public byte campId { get; set; }

    public byte controlType { get; set; }

    public long playerId { get; set; }

    public string playerName { get; set; }

    public int aiId { get; set; }

    public int generalId { get; set; }

    public int vidiconId { get; set; }

    public float attrAttack { get; set; }

    public float attrDefense { get; set; }


    /// <summary>
    /// The order is controlId, two bytes, the long playerId, the string playerName, three ints and
    /// then two floats. Changing any property's type changes which Write overload runs, so the
    /// matching Read call must change with it.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        controlId = rnp.ReadInt();
        campId = rnp.ReadByte();
        controlType = rnp.ReadByte();
        playerId = rnp.ReadLong();
        // The string sits mid-record. aiId and every value after it are only read correctly if
        // ReadString and Write(string) agree on how a string is framed.
        playerName = rnp.ReadString();
        aiId = rnp.ReadInt();
        generalId = rnp.ReadInt();
        vidiconId = rnp.ReadInt();
        attrAttack = rnp.ReadFloat();
        attrDefense = rnp.ReadFloat();
    }

	/// <summary>
	/// Mirrors Read step for step. attrAttack and attrDefense are floats, so they use the float
	/// overload and must be read back with ReadFloat.
	/// </summary>
	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(controlId);
        wnp.Write(campId);
        wnp.Write(controlType);
        wnp.Write(playerId);
        wnp.Write(playerName);
        wnp.Write(aiId);
        wnp.Write(generalId);
        wnp.Write(vidiconId);
        wnp.Write(attrAttack);
        wnp.Write(attrDefense);
    }
}


/// <summary>
/// The whole record is one int, stored in troopId.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listIntId:ProtocolBase 
{
    public listIntId() { }

    ///<summary>
    /// id
    ///</summary>
    public int troopId { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        troopId = rnp.ReadInt();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(troopId);
    }
}


/// <summary>
/// A string followed by a float. listTroop reads a counted array of these, so each element consumes
/// its string and float before the next element starts.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listTroopAttrs:ProtocolBase 
{
    public listTroopAttrs() { }

    ///<summary>
    /// id
    ///</summary>
    public string attrId { get; set; }

    public float attrValue { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        attrId = rnp.ReadString();
        attrValue = rnp.ReadFloat();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(attrId);
        wnp.Write(attrValue);
    }
}


/// <summary>
/// Five ints and a trailing quality byte. listHistoryCard uses the same sequence without
/// cardModelId, so neither class can read the other's data.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listFightCard:ProtocolBase 
{
    public listFightCard() { }

    ///<summary>
    /// id
    ///</summary>
    public int cardId { get; set; }

    public int cardModelId { get; set; }

    public int level { get; set; }

    public int hp { get; set; }

    public int att { get; set; }

    public byte cardQuality { get; set; }


    /// <summary>
    /// cardModelId is the second int here. Moving it would shift level, hp and att onto the wrong
    /// values.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        cardId = rnp.ReadInt();
        cardModelId = rnp.ReadInt();
        level = rnp.ReadInt();
        hp = rnp.ReadInt();
        att = rnp.ReadInt();
        cardQuality = rnp.ReadByte();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(cardId);
        wnp.Write(cardModelId);
        wnp.Write(level);
        wnp.Write(hp);
        wnp.Write(att);
        wnp.Write(cardQuality);
    }
}


/// <summary>
/// Three bytes then an int. listGeneralSkill starts with the same three bytes but follows them with
/// two ints and a long.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listFightGeneral:ProtocolBase 
{
    public listFightGeneral() { }

    public byte numb { get; set; }

    public byte isOpen { get; set; }

    public byte quality { get; set; }

    public int generalModelId { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        numb = rnp.ReadByte();
        isOpen = rnp.ReadByte();
        quality = rnp.ReadByte();
        generalModelId = rnp.ReadInt();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(numb);
        wnp.Write(isOpen);
        wnp.Write(quality);
        wnp.Write(generalModelId);
    }
}


/// <summary>
/// A one-int record holding generalModelId.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class mapFightRelief:ProtocolBase 
{
    public mapFightRelief() { }

    ///<summary>
    /// 武将模板id
    ///</summary>
    public int generalModelId { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        generalModelId = rnp.ReadInt();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(generalModelId);
    }
}


/// <summary>
/// The order is cardId, cardLever, cardModelId, then the quality byte. cardLever comes before
/// cardModelId here, while in listFightCard cardModelId is second.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listFriendCard:ProtocolBase 
{
    public listFriendCard() { }

    ///<summary>
    /// id
    ///</summary>
    public int cardId { get; set; }

    public int cardLever { get; set; }

    public int cardModelId { get; set; }

    ///<summary>
    /// 卡牌品质
    ///</summary>
    public byte cardQuality { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        cardId = rnp.ReadInt();
        cardLever = rnp.ReadInt();
        cardModelId = rnp.ReadInt();
        cardQuality = rnp.ReadByte();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(cardId);
        wnp.Write(cardLever);
        wnp.Write(cardModelId);
        wnp.Write(cardQuality);
    }
}


/// <summary>
/// A one-int record.
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listChargeHp:ProtocolBase 
{
    public listChargeHp() { }

    ///<summary>
    /// 扣武将血量
    ///</summary>
    public int reduceHp { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        reduceHp = rnp.ReadInt();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(reduceHp);
    }
}


/// <summary>
/// Two strings, with key read before value. Write must keep that order, or the pair arrives
/// swapped.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class map:ProtocolBase 
{
    public map() { }

    ///<summary>
    /// 键
    ///</summary>
    public string key { get; set; }

    ///<summary>
    /// 值
    ///</summary>
    public string value { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        key = rnp.ReadString();
        value = rnp.ReadString();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(key);
        wnp.Write(value);
    }
}


/// <summary>
/// A nested record: ten leading scalars, then four counted arrays interleaved with more scalars.
/// The stream runs attribute array, buff array, level, quality, callerId, status array, state,
/// trigger array.
/// </summary>
[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listTroop:ProtocolBase 
{
    public listTroop() { }

    ///<summary>
    /// 客户端
    ///</summary>
    public int visualId { get; set; }

    ///<summary>
    /// 逻辑clinet
    ///</summary>
    public int controlId { get; set; }

    ///<summary>
    /// 部队静态id
    ///</summary>
    public int troopBaseId { get; set; }

    ///<summary>
    /// 当前坐标
    ///</summary>
    public float x { get; set; }

    public float y { get; set; }

    ///<summary>
    /// 目标坐标
    ///</summary>
    public float targetX { get; set; }

    public float targetY { get; set; }

    ///<summary>
    /// 方向值
    ///</summary>
    public byte d { get; set; }

    ///<summary>
    /// 到达时间
    ///</summary>
    public long moveTime { get; set; }

    ///<summary>
    /// 血量
    ///</summary>
    public int hp { get; set; }

    ///<summary>
    /// 列表
    ///</summary>
    public listTroopAttrs[] troopAttrList { get; set; }

    ///<summary>
    /// 添加的buff集合
    ///</summary>
    public listBuff[] buffList { get; set; }

    ///<summary>
    /// 等级
    ///</summary>
    public int level { get; set; }

    ///<summary>
    /// 品质
    ///</summary>
    public int quality { get; set; }

    ///<summary>
    /// 召唤者id(没有就为-1)
    ///</summary>
    public int callerId { get; set; }

    ///<summary>
    /// 状态列表——无敌、免控等
    ///</summary>
    public listStatus[] statusList { get; set; }

    ///<summary>
    /// 逻辑状态
    ///</summary>
    public int state { get; set; }

    ///<summary>
    /// 触发技能
    ///</summary>
    public listCanTrigger[] canTriggerList { get; set; }


    /// <summary>
    /// Each array is read as a short count followed by that many element records. For example, a
    /// troop with 2 attributes, no buffs, 1 status and no triggers reads hp, then count 2 and two
    /// listTroopAttrs, count 0, level, quality and callerId, count 1 and one listStatus, state, and
    /// finally count 0.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        visualId = rnp.ReadInt();
        controlId = rnp.ReadInt();
        troopBaseId = rnp.ReadInt();
        x = rnp.ReadFloat();
        y = rnp.ReadFloat();
        targetX = rnp.ReadFloat();
        targetY = rnp.ReadFloat();
        d = rnp.ReadByte();
        moveTime = rnp.ReadLong();
        hp = rnp.ReadInt();
        // The short count is widened to int. Each slot gets a new instance that reads itself from
        // the same packet. After Read the array is never null; it is empty when the count is 0.
        int troopAttrList_length = rnp.ReadShort();
        troopAttrList = new listTroopAttrs[troopAttrList_length];
        for (int troopAttrList_i=0;troopAttrList_i<troopAttrList_length;troopAttrList_i++){
            troopAttrList[troopAttrList_i] = new listTroopAttrs();
            troopAttrList[troopAttrList_i].Read(rnp);
        }

        // Same count-then-elements pattern. Each listBuff consumes three ints and two longs, so a
        // buff's size change shifts level and everything after it.
        int buffList_length = rnp.ReadShort();
        buffList = new listBuff[buffList_length];
        for (int buffList_i=0;buffList_i<buffList_length;buffList_i++){
            buffList[buffList_i] = new listBuff();
            buffList[buffList_i].Read(rnp);
        }

        // These three ints are only reachable after both preceding arrays are fully consumed.
        level = rnp.ReadInt();
        quality = rnp.ReadInt();
        callerId = rnp.ReadInt();
        // Each status element is a single byte.
        int statusList_length = rnp.ReadShort();
        statusList = new listStatus[statusList_length];
        for (int statusList_i=0;statusList_i<statusList_length;statusList_i++){
            statusList[statusList_i] = new listStatus();
            statusList[statusList_i].Read(rnp);
        }

        // state lies between the status and trigger arrays, not with the other scalars.
        state = rnp.ReadInt();
        // Each trigger element is four ints. This array is the last thing Read consumes for a
        // troop.
        int canTriggerList_length = rnp.ReadShort();
        canTriggerList = new listCanTrigger[canTriggerList_length];
        for (int canTriggerList_i=0;canTriggerList_i<canTriggerList_length;canTriggerList_i++){
            canTriggerList[canTriggerList_i] = new listCanTrigger();
            canTriggerList[canTriggerList_i].Read(rnp);
        }

    }

	/// <summary>
	/// Mirrors Read. A null array is written as count 0, which Read turns back into an empty array,
	/// so null and empty do not stay distinct across a round trip.
	/// </summary>
	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(visualId);
        wnp.Write(controlId);
        wnp.Write(troopBaseId);
        wnp.Write(x);
        wnp.Write(y);
        wnp.Write(targetX);
        wnp.Write(targetY);
        wnp.Write(d);
        wnp.Write(moveTime);
        wnp.Write(hp);
        // The count comes from the array length, cast to short to pair with ReadShort. Every
        // element must be non-null, because each one is asked to write itself.
        int troopAttrList_length = troopAttrList == null ? 0:troopAttrList.Length;
        wnp.Write((short)troopAttrList_length);
        for(int troopAttrList_i = 0 ;troopAttrList_i < troopAttrList_length;troopAttrList_i ++){
            troopAttrList[troopAttrList_i].Write(wnp);
        }

        // The buff array goes directly after the attribute array, as Read expects.
        int buffList_length = buffList == null ? 0:buffList.Length;
        wnp.Write((short)buffList_length);
        for(int buffList_i = 0 ;buffList_i < buffList_length;buffList_i ++){
            buffList[buffList_i].Write(wnp);
        }

        wnp.Write(level);
        wnp.Write(quality);
        wnp.Write(callerId);
        // The status count is written after callerId, at the point where Read looks for it.
        int statusList_length = statusList == null ? 0:statusList.Length;
        wnp.Write((short)statusList_length);
        for(int statusList_i = 0 ;statusList_i < statusList_length;statusList_i ++){
            statusList[statusList_i].Write(wnp);
        }

        wnp.Write(state);
        // The trigger array closes the record, after state.
        int canTriggerList_length = canTriggerList == null ? 0:canTriggerList.Length;
        wnp.Write((short)canTriggerList_length);
        for(int canTriggerList_i = 0 ;canTriggerList_i < canTriggerList_length;canTriggerList_i ++){
            canTriggerList[canTriggerList_i].Write(wnp);
        }

    }
}


/// <summary>
///  listBuff
/// </summary>
[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listBuff:ProtocolBase 
{
    /// <summary>
    /// listTroop uses this parameterless constructor to create each buff slot before calling Read
    /// on it.
    /// </summary>
    public listBuff() { }

    ///<summary>
    /// 攻击编号
    ///</summary>
    public int attackId { get; set; }

    ///<summary>
    /// 效果编号
    ///</summary>
    public int effectId { get; set; }

    ///<summary>
    /// 效果静态
    ///</summary>
    public int effectModelId { get; set; }

    ///<summary>
    /// 开始时间
    ///</summary>
    public long beginTime { get; set; }

    ///<summary>
    /// 持续时间
    ///</summary>
    public long endTime { get; set; }


    /// <summary>
    /// Three ints then two longs. beginTime and endTime use ReadLong, matching the long overload
    /// Write picks for them.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        attackId = rnp.ReadInt();
        effectId = rnp.ReadInt();
        effectModelId = rnp.ReadInt();
        beginTime = rnp.ReadLong();
        endTime = rnp.ReadLong();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(attackId);
        wnp.Write(effectId);
        wnp.Write(effectModelId);
        wnp.Write(beginTime);
        wnp.Write(endTime);
    }
}


[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listStatus:ProtocolBase 
{
    /// <summary>
    /// A one-byte record. listTroop holds an array of these, so each element advances the reader by
    /// one byte value.
    /// </summary>
    public listStatus() { }

    ///<summary>
    /// 状态类型
    ///</summary>
    public byte state { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        state = rnp.ReadByte();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(state);
    }
}


[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listCanTrigger:ProtocolBase 
{
    /// <summary>
    /// Four ints, read and written in the same order. This is the last element type listTroop
    /// reads.
    /// </summary>
    public listCanTrigger() { }

    ///<summary>
    /// 目标部队
    ///</summary>
    public int targetId { get; set; }

    ///<summary>
    /// 触发效果id
    ///</summary>
    public int triggerSkillId { get; set; }

    ///<summary>
    /// 武将技能id
    ///</summary>
    public int rootSkillModelId { get; set; }

    ///<summary>
    /// 武将技能模块id
    ///</summary>
    public int moduleSkillModelId { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        targetId = rnp.ReadInt();
        triggerSkillId = rnp.ReadInt();
        rootSkillModelId = rnp.ReadInt();
        moduleSkillModelId = rnp.ReadInt();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(targetId);
        wnp.Write(triggerSkillId);
        wnp.Write(rootSkillModelId);
        wnp.Write(moduleSkillModelId);
    }
}


[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listGeneralSkill:ProtocolBase 
{
    /// <summary>
    /// Shares its first three bytes with listFightGeneral, then adds skillLevelId, generalModelId
    /// and a long remainTime.
    /// </summary>
    public listGeneralSkill() { }

    ///<summary>
    /// 主动技能编号
    ///</summary>
    public byte numb { get; set; }

    ///<summary>
    /// 主动技能状态
    ///</summary>
    public byte isOpen { get; set; }

    ///<summary>
    /// 武将品质
    ///</summary>
    public byte quality { get; set; }

    ///<summary>
    /// 技能静态id
    ///</summary>
    public int skillLevelId { get; set; }

    ///<summary>
    /// 武将静态id
    ///</summary>
    public int generalModelId { get; set; }

    ///<summary>
    /// 剩余时间
    ///</summary>
    public long remainTime { get; set; }


    /// <summary>
    /// remainTime is the only long and comes last. It is read with ReadLong to match the long
    /// overload used by Write.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        numb = rnp.ReadByte();
        isOpen = rnp.ReadByte();
        quality = rnp.ReadByte();
        skillLevelId = rnp.ReadInt();
        generalModelId = rnp.ReadInt();
        remainTime = rnp.ReadLong();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(numb);
        wnp.Write(isOpen);
        wnp.Write(quality);
        wnp.Write(skillLevelId);
        wnp.Write(generalModelId);
        wnp.Write(remainTime);
    }
}


[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listSceneSpecial:ProtocolBase 
{
    /// <summary>
    /// Three ints. targetX and targetY are ints here, unlike the float coordinates in listTroop and
    /// listWarBuff, so they use ReadInt.
    /// </summary>
    public listSceneSpecial() { }

    ///<summary>
    /// 特殊点
    ///</summary>
    public int specialId { get; set; }

    ///<summary>
    /// 包裹目标地x
    ///</summary>
    public int targetX { get; set; }

    ///<summary>
    /// 包裹目标地y
    ///</summary>
    public int targetY { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        specialId = rnp.ReadInt();
        targetX = rnp.ReadInt();
        targetY = rnp.ReadInt();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(specialId);
        wnp.Write(targetX);
        wnp.Write(targetY);
    }
}


[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listWarBuff:ProtocolBase 
{
    /// <summary>
    /// Two ints, an icon string, then float x and y. The floats come after the string, so they
    /// depend on the string framing matching on both sides.
    /// </summary>
    public listWarBuff() { }

    public int id { get; set; }

    public int modelId { get; set; }

    public string icon { get; set; }

    public float x { get; set; }

    public float y { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        id = rnp.ReadInt();
        modelId = rnp.ReadInt();
        icon = rnp.ReadString();
        x = rnp.ReadFloat();
        y = rnp.ReadFloat();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(id);
        wnp.Write(modelId);
        wnp.Write(icon);
        wnp.Write(x);
        wnp.Write(y);
    }
}


[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listHistoryCard:ProtocolBase 
{
    /// <summary>
    /// Like listFightCard without cardModelId: four ints then a quality byte.
    /// </summary>
    public listHistoryCard() { }

    ///<summary>
    /// id
    ///</summary>
    public int cardId { get; set; }

    public int level { get; set; }

    public int hp { get; set; }

    public int att { get; set; }

    public byte cardQuality { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        cardId = rnp.ReadInt();
        level = rnp.ReadInt();
        hp = rnp.ReadInt();
        att = rnp.ReadInt();
        cardQuality = rnp.ReadByte();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(cardId);
        wnp.Write(level);
        wnp.Write(hp);
        wnp.Write(att);
        wnp.Write(cardQuality);
    }
}


[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listFriend:ProtocolBase 
{
    /// <summary>
    /// Same property types and order as listFriendAll. listRecommendFriend uses this sequence
    /// without the trailing isGive byte.
    /// </summary>
    public listFriend() { }

    public long playerId { get; set; }

    public string playerName { get; set; }

    public int rankId { get; set; }

    public byte level { get; set; }

    public byte vipLevel { get; set; }

    public int icon { get; set; }

    ///<summary>
    /// 0在线，1离线
    ///</summary>
    public byte onLineType { get; set; }

    ///<summary>
    /// 0不可送，1可送
    ///</summary>
    public byte isGive { get; set; }


    /// <summary>
    /// The order is long, string, int, two bytes, int, then two bytes. level and vipLevel are bytes
    /// here, so they are limited to 0–255.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        playerId = rnp.ReadLong();
        playerName = rnp.ReadString();
        rankId = rnp.ReadInt();
        level = rnp.ReadByte();
        vipLevel = rnp.ReadByte();
        icon = rnp.ReadInt();
        onLineType = rnp.ReadByte();
        isGive = rnp.ReadByte();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(playerId);
        wnp.Write(playerName);
        wnp.Write(rankId);
        wnp.Write(level);
        wnp.Write(vipLevel);
        wnp.Write(icon);
        wnp.Write(onLineType);
        wnp.Write(isGive);
    }
}


[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listRecommendFriend:ProtocolBase 
{
    /// <summary>
    /// Ends at onLineType. Reading a listFriend's data with this class would leave its isGive byte
    /// unread and misalign what follows.
    /// </summary>
    public listRecommendFriend() { }

    public long playerId { get; set; }

    public string playerName { get; set; }

    public int rankId { get; set; }

    public byte level { get; set; }

    public byte vipLevel { get; set; }

    public int icon { get; set; }

    ///<summary>
    /// 0在线，1离线
    ///</summary>
    public byte onLineType { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        playerId = rnp.ReadLong();
        playerName = rnp.ReadString();
        rankId = rnp.ReadInt();
        level = rnp.ReadByte();
        vipLevel = rnp.ReadByte();
        icon = rnp.ReadInt();
        onLineType = rnp.ReadByte();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(playerId);
        wnp.Write(playerName);
        wnp.Write(rankId);
        wnp.Write(level);
        wnp.Write(vipLevel);
        wnp.Write(icon);
        wnp.Write(onLineType);
    }
}


[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listFriendMsg:ProtocolBase 
{
    /// <summary>
    /// A long id, a string name, an int icon, then a long createTime.
    /// </summary>
    public listFriendMsg() { }

    public long playerId { get; set; }

    public string playerName { get; set; }

    public int icon { get; set; }

    public long createTime { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        playerId = rnp.ReadLong();
        playerName = rnp.ReadString();
        icon = rnp.ReadInt();
        createTime = rnp.ReadLong();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(playerId);
        wnp.Write(playerName);
        wnp.Write(icon);
        wnp.Write(createTime);
    }
}


[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listFriendStrategos:ProtocolBase 
{
    /// <summary>
    /// Six scalars followed by three counted arrays in a row: listAttr, listStrategosPos, then
    /// listStrategosEquips.
    /// </summary>
    public listFriendStrategos() { }

    ///<summary>
    /// 静态id
    ///</summary>
    public int modelId { get; set; }

    ///<summary>
    /// 星级
    ///</summary>
    public byte star { get; set; }

    ///<summary>
    /// 等级
    ///</summary>
    public byte level { get; set; }

    ///<summary>
    /// 剑气
    ///</summary>
    public int sword { get; set; }

    ///<summary>
    /// 当前等级经验值
    ///</summary>
    public int exp { get; set; }

    ///<summary>
    /// 升级所需经验值
    ///</summary>
    public int levelUpExp { get; set; }

    ///<summary>
    /// 谋略属性
    ///</summary>
    public listAttr[] attrList { get; set; }

    ///<summary>
    /// 方位属性
    ///</summary>
    public listStrategosPos[] strategosPosList { get; set; }

    ///<summary>
    /// 谋略装备
    ///</summary>
    public listStrategosEquips[] strategosEquipsList { get; set; }


    /// <summary>
    /// For example, 3 attributes, 0 positions and 2 equips read as six scalars, count 3 and three
    /// listAttr records, count 0, then count 2 and two listStrategosEquips. Each array is non-null
    /// after Read, even when its count is 0.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        modelId = rnp.ReadInt();
        star = rnp.ReadByte();
        level = rnp.ReadByte();
        sword = rnp.ReadInt();
        exp = rnp.ReadInt();
        levelUpExp = rnp.ReadInt();
        // How much each element consumes is decided by listAttr's own Read.
        int attrList_length = rnp.ReadShort();
        attrList = new listAttr[attrList_length];
        for (int attrList_i=0;attrList_i<attrList_length;attrList_i++){
            attrList[attrList_i] = new listAttr();
            attrList[attrList_i].Read(rnp);
        }

        int strategosPosList_length = rnp.ReadShort();
        strategosPosList = new listStrategosPos[strategosPosList_length];
        for (int strategosPosList_i=0;strategosPosList_i<strategosPosList_length;strategosPosList_i++){
            strategosPosList[strategosPosList_i] = new listStrategosPos();
            strategosPosList[strategosPosList_i].Read(rnp);
        }

        int strategosEquipsList_length = rnp.ReadShort();
        strategosEquipsList = new listStrategosEquips[strategosEquipsList_length];
        for (int strategosEquipsList_i=0;strategosEquipsList_i<strategosEquipsList_length;strategosEquipsList_i++){
            strategosEquipsList[strategosEquipsList_i] = new listStrategosEquips();
            strategosEquipsList[strategosEquipsList_i].Read(rnp);
        }

    }

	/// <summary>
	/// Null arrays are written as count 0. The arrays are emitted in the same order Read consumes
	/// them, and every element must be non-null.
	/// </summary>
	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(modelId);
        wnp.Write(star);
        wnp.Write(level);
        wnp.Write(sword);
        wnp.Write(exp);
        wnp.Write(levelUpExp);
        int attrList_length = attrList == null ? 0:attrList.Length;
        wnp.Write((short)attrList_length);
        for(int attrList_i = 0 ;attrList_i < attrList_length;attrList_i ++){
            attrList[attrList_i].Write(wnp);
        }

        int strategosPosList_length = strategosPosList == null ? 0:strategosPosList.Length;
        wnp.Write((short)strategosPosList_length);
        for(int strategosPosList_i = 0 ;strategosPosList_i < strategosPosList_length;strategosPosList_i ++){
            strategosPosList[strategosPosList_i].Write(wnp);
        }

        int strategosEquipsList_length = strategosEquipsList == null ? 0:strategosEquipsList.Length;
        wnp.Write((short)strategosEquipsList_length);
        for(int strategosEquipsList_i = 0 ;strategosEquipsList_i < strategosEquipsList_length;strategosEquipsList_i ++){
            strategosEquipsList[strategosEquipsList_i].Write(wnp);
        }

    }
}


[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listStrategosPos:ProtocolBase 
{
    /// <summary>
    /// Six bytes and one int. skill_id is the only int and sits between has_skill and level, so it
    /// needs ReadInt at that exact spot.
    /// </summary>
    public listStrategosPos() { }

    ///<summary>
    /// 方位id
    ///</summary>
    public byte pos { get; set; }

    ///<summary>
    /// 方位1为天赋方位
    ///</summary>
    public byte is_talent { get; set; }

    ///<summary>
    /// 方位0为未开启，1为开启
    ///</summary>
    public byte is_open { get; set; }

    ///<summary>
    /// 1近战位，2远战位，3场控位，4治疗位
    ///</summary>
    public byte pos_type { get; set; }

    ///<summary>
    /// 技能0未激活、1未研究并且激活
    ///</summary>
    public byte has_skill { get; set; }

    ///<summary>
    /// 技能物品编号
    ///</summary>
    public int skill_id { get; set; }

    ///<summary>
    /// 技能等级
    ///</summary>
    public byte level { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        pos = rnp.ReadByte();
        is_talent = rnp.ReadByte();
        is_open = rnp.ReadByte();
        pos_type = rnp.ReadByte();
        has_skill = rnp.ReadByte();
        skill_id = rnp.ReadInt();
        level = rnp.ReadByte();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(pos);
        wnp.Write(is_talent);
        wnp.Write(is_open);
        wnp.Write(pos_type);
        wnp.Write(has_skill);
        wnp.Write(skill_id);
        wnp.Write(level);
    }
}


[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listStrategosEquips:ProtocolBase 
{
    /// <summary>
    /// Two ints, then the quality and type bytes.
    /// </summary>
    public listStrategosEquips() { }

    ///<summary>
    /// 物品id
    ///</summary>
    public int itemId { get; set; }

    ///<summary>
    /// 物品模板id
    ///</summary>
    public int itemModelId { get; set; }

    ///<summary>
    /// 品质
    ///</summary>
    public byte quality { get; set; }

    ///<summary>
    /// 1基础；2进阶；3橙色
    ///</summary>
    public byte type { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        itemId = rnp.ReadInt();
        itemModelId = rnp.ReadInt();
        quality = rnp.ReadByte();
        type = rnp.ReadByte();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(itemId);
        wnp.Write(itemModelId);
        wnp.Write(quality);
        wnp.Write(type);
    }
}


[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listFriendAll:ProtocolBase 
{
    /// <summary>
    /// Same property types and order as listFriend, so both read and write identical sequences.
    /// </summary>
    public listFriendAll() { }

    public long playerId { get; set; }

    public string playerName { get; set; }

    public int rankId { get; set; }

    public byte level { get; set; }

    public byte vipLevel { get; set; }

    public int icon { get; set; }

    ///<summary>
    /// 0在线，1离线
    ///</summary>
    public byte onLineType { get; set; }

    ///<summary>
    /// 0不可送，1可送
    ///</summary>
    public byte isGive { get; set; }


    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        playerId = rnp.ReadLong();
        playerName = rnp.ReadString();
        rankId = rnp.ReadInt();
        level = rnp.ReadByte();
        vipLevel = rnp.ReadByte();
        icon = rnp.ReadInt();
        onLineType = rnp.ReadByte();
        isGive = rnp.ReadByte();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(playerId);
        wnp.Write(playerName);
        wnp.Write(rankId);
        wnp.Write(level);
        wnp.Write(vipLevel);
        wnp.Write(icon);
        wnp.Write(onLineType);
        wnp.Write(isGive);
    }
}


[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class listFriendGiveRation:ProtocolBase 
{
    /// <summary>
    /// The order is int id, long frinedId, int iconId, string name, long time. frinedId is read
    /// with ReadLong to match its long type.
    /// </summary>
    public listFriendGiveRation() { }

    public int id { get; set; }

    public long frinedId { get; set; }

    public int iconId { get; set; }

    public string name { get; set; }

    public long time { get; set; }


    /// <summary>
    /// The string comes before the final long, so time is read correctly only if the string framing
    /// matches Write's.
    /// </summary>
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        id = rnp.ReadInt();
        frinedId = rnp.ReadLong();
        iconId = rnp.ReadInt();
        name = rnp.ReadString();
        time = rnp.ReadLong();
    }

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(id);
        wnp.Write(frinedId);
        wnp.Write(iconId);
        wnp.Write(name);
        wnp.Write(time);
    }
}
