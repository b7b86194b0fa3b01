/*
 * Defines serializable message parts, each a ProtocolBase with matching Read and Write methods.
 * Read pulls fields from a ReadNetPacket in a fixed order, and Write emits the same fields in the
 * same order and widths. Changing one side without the other would shift every later field in the
 * stream. Only listWealthGodLog nests other parts, writing a short count before its mapTextParams
 * entries.
 */
using Net.Package; using System.Reflection;
using Net;

    /// <summary>
    /// One int field, achieveModelId, read and written alone.
    /// </summary>
    [CustomLuaClass]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    public class listRank : Net.Package.ProtocolBase
    {
        public listRank()
        {
        }
        public int achieveModelId { get; set; }

        [DoNotToLua]
        public override void Read(ReadNetPacket rnp)
        {
            achieveModelId = rnp.ReadInt();
        }
        [DoNotToLua]
        public override void Write(WriteNetPacket wnp)
        {
            wnp.Write(achieveModelId);
        }
    }

    [CustomLuaClass]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    public class listAchieve : Net.Package.ProtocolBase
    {
        public listAchieve()
        {
        }
        public int achieveModelId { get; set; }
        public byte isNew { get; set; }
        public int currentNum { get; set; }
        public int reachNum { get; set; }
        /// <summary>
        /// 状态
        /// 0：未达成
        /// 1：达成未领取
        /// 2：完成
        /// </summary>
        public byte getState { get; set; }

        /// <summary>
        /// Wire order is int, byte, int, int, byte: model id, new flag, current count, target
        /// count, then state.
        /// </summary>
        [DoNotToLua]
        public override void Read(ReadNetPacket rnp)
        {
            achieveModelId = rnp.ReadInt();
            isNew = rnp.ReadByte();
            currentNum = rnp.ReadInt();
            reachNum = rnp.ReadInt();
            getState = rnp.ReadByte();
        }
        [DoNotToLua]
        public override void Write(WriteNetPacket wnp)
        {
            wnp.Write(achieveModelId);
            wnp.Write(isNew);
            wnp.Write(currentNum);
            wnp.Write(reachNum);
            wnp.Write(getState);
        }
    }

    /// <summary>
    /// An activity id as an int followed by its state as a byte.
    /// </summary>
    [CustomLuaClass]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    public class listActivitys : Net.Package.ProtocolBase
    {
        public listActivitys()
        {
        }
        public int activityId { get; set; }
        /// <summary>
        /// 0未获取1已获取
        /// </summary>
        public byte state { get; set; }

        [DoNotToLua]
        public override void Read(ReadNetPacket rnp)
        {
            activityId = rnp.ReadInt();
            state = rnp.ReadByte();
        }
        [DoNotToLua]
        public override void Write(WriteNetPacket wnp)
        {
            wnp.Write(activityId);
            wnp.Write(state);
        }
    }

    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    [CustomLuaClass]
    public class listActivityTask : Net.Package.ProtocolBase
    {
        public listActivityTask()
        {
        }
        public int taskId { get; set; }
        /// <summary>
        /// 已领次数
        /// </summary>
        public int isGet { get; set; }
        /// <summary>
        /// 当前进度
        /// </summary>
        public int currProgress { get; set; }
        /// <summary>
        /// 进度上限
        /// </summary>
        public int maxProgress { get; set; }
        /// <summary>
        /// 剩余可领取次数
        /// </summary>
        public int submitCount { get; set; }
        /// <summary>
        /// Five ints in declaration order: task id, claimed count, progress, progress cap,
        /// remaining claims.
        /// </summary>
        [DoNotToLua]
        public override void Read(ReadNetPacket rnp)
        {
            taskId = rnp.ReadInt();
            isGet = rnp.ReadInt();
            currProgress = rnp.ReadInt();
            maxProgress = rnp.ReadInt();
            submitCount = rnp.ReadInt();
        }
        [DoNotToLua]
        public override void Write(WriteNetPacket wnp)
        {
            wnp.Write(taskId);
            wnp.Write(isGet);
            wnp.Write(currProgress);
            wnp.Write(maxProgress);
            wnp.Write(submitCount);
        }
    }

    /// <summary>
    /// Goods id and purchase count, both ints, in that order.
    /// </summary>
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    [CustomLuaClass]
    public class listBuy : Net.Package.ProtocolBase
    {
        public listBuy()
        {
        }
        public int goodsId { get; set; }
        public int buyCount { get; set; }

        [DoNotToLua]
        public override void Read(ReadNetPacket rnp)
        {
            goodsId = rnp.ReadInt();
            buyCount = rnp.ReadInt();
        }
        [DoNotToLua]
        public override void Write(WriteNetPacket wnp)
        {
            wnp.Write(goodsId);
            wnp.Write(buyCount);
        }
    }

    /// <summary>
    /// 连续活动签到信息
    /// </summary>
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    [CustomLuaClass]
    public class listContinuous : Net.Package.ProtocolBase
    {
        public listContinuous()
        {
        }
        /// <summary>
        /// 签到的天Id
        /// </summary>
        public int dayId { get; set; }

        /// <summary>
        /// The day id is the only field, read as one int.
        /// </summary>
        [DoNotToLua]
        public override void Read(ReadNetPacket rnp)
        {
            dayId = rnp.ReadInt();
        }
        [DoNotToLua]
        public override void Write(WriteNetPacket wnp)
        {
            wnp.Write(dayId);
        }
    }
    
    /// <summary>
    /// A single int id.
    /// </summary>
    [CustomLuaClass]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    public class listDraw : Net.Package.ProtocolBase
    {
        public listDraw()
        {
        }
        public int id { get; set; }
        [DoNotToLua]
        public override void Read(ReadNetPacket rnp)
        {
            id = rnp.ReadInt();
        }
        [DoNotToLua]
        public override void Write(WriteNetPacket wnp)
        {
            wnp.Write(id);
        }
    }
    
    [CustomLuaClass]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    public class rewardsList : Net.Package.ProtocolBase
    {
        public rewardsList()
        {
        }
        public int rewardId { get; set; }
        /// <summary>
        /// 奖励状态
        /// 3 未完成   2 未领取  1 已领取
        /// </summary>
        public byte rewardState { get; set; }

        /// <summary>
        /// Reward id as an int, then the state as a single byte.
        /// </summary>
        [DoNotToLua]
        public override void Read(ReadNetPacket rnp)
        {
            rewardId = rnp.ReadInt();
            rewardState = rnp.ReadByte();
        }
        [DoNotToLua]
        public override void Write(WriteNetPacket wnp)
        {
            wnp.Write(rewardId);
            wnp.Write(rewardState);
        }
    }

    /// <summary>
    /// Two ints: day first, then diamond.
    /// </summary>
    [CustomLuaClass]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    public class consumeBackList : Net.Package.ProtocolBase
    {
        public consumeBackList()
        {
        }
        public int day { get; set; }
        public int diamond { get; set; }

        [DoNotToLua]
        public override void Read(ReadNetPacket rnp)
        {
            day = rnp.ReadInt();
            diamond = rnp.ReadInt();
        }
        [DoNotToLua]
        public override void Write(WriteNetPacket wnp)
        {
            wnp.Write(day);
            wnp.Write(diamond);
        }
    }

    [CustomLuaClass]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    public class listWealthGodLog : Net.Package.ProtocolBase
    {
        public listWealthGodLog()
        {
        }
        public int templateId { get; set; }
        public mapTextParams[] textParamsMap { get; set; }

        /// <summary>
        /// Reads the template id, then a short count, then that many mapTextParams, each reading
        /// its own fields in place.
        /// </summary>
        [DoNotToLua]
        public override void Read(ReadNetPacket rnp)
        {
            templateId = rnp.ReadInt();
            // The array is sized exactly to the count, so a count of 0 gives an empty array rather
            // than null.
            int textCount = rnp.ReadShort();
            textParamsMap = new mapTextParams[textCount];
            for (int i = 0; i < textCount; i++)
            {
                textParamsMap[i] = new mapTextParams();
                textParamsMap[i].Read(rnp);
            }
        }
        [DoNotToLua]
        public override void Write(WriteNetPacket wnp)
        {
            wnp.Write(templateId);
            // A null array is written as a count of 0, so reading it back yields an empty array.
            int textCount = textParamsMap == null ? 0 : textParamsMap.Length;
            wnp.Write((short)textCount);
            for (int i = 0; i < textCount; i++)
            {
                textParamsMap[i].Write(wnp);
            }
        }
    }

    /// <summary>
    /// A key and a value string, read and written in that order.
    /// </summary>
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    [CustomLuaClass]
    public class mapTextParams : Net.Package.ProtocolBase
    {
        public mapTextParams()
        {
        }
        public string paramKey { get; set; }
        public string paramValue { get; set; }

        [DoNotToLua]
        public override void Read(ReadNetPacket rnp)
        {
            paramKey = rnp.ReadString();
            paramValue = rnp.ReadString();
        }
        [DoNotToLua]
        public override void Write(WriteNetPacket wnp)
        {
            wnp.Write(paramKey);
            wnp.Write(paramValue);
        }
    }

    /// <summary>
    /// The activity type as a byte, then the count as an int.
    /// </summary>
    [CustomLuaClass]
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    public class mapActivity : Net.Package.ProtocolBase
    {
        public mapActivity()
        {
        }
        public byte activityType { get; set; }
        public int count { get; set; }

        [DoNotToLua]
        public override void Read(ReadNetPacket rnp)
        {
            activityType = rnp.ReadByte();
            count = rnp.ReadInt();
        }
        [DoNotToLua]
        public override void Write(WriteNetPacket wnp)
        {
            wnp.Write(activityType);
            wnp.Write(count);
        }
    }
