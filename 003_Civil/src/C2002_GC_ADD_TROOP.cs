/*
 * Decodes and encodes the server message that adds a troop. After the 2002/1006 header come
 * status, ids, current and target positions, facing, a long timestamp and hp, then two
 * count-prefixed lists of attributes and buffs, then four trailing ints. Read and Write walk the
 * fields in the same order, and each list element reads or writes its own bytes on the shared
 * packet, so a change on one side must be mirrored on the other.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端增加一个兵团
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2002_GC_ADD_TROOP : ProtocolBase
	{
		public C2002_GC_ADD_TROOP()
		{
			return;
		}

		//常量
		public const int CmdKey = 20021006;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public int visualId{get;set;} //整数:visualId

		public int controlId{get;set;} //整数:控制器器Id

		public int troopBaseId{get;set;} //整数:兵团Id

		public float x{get;set;} //数值:当前x坐标

		public float y{get;set;} //数值:当前y坐标

		public float targetX{get;set;} //数值:目标x

		public float targetY{get;set;} //数值:目标y

		public byte d{get;set;} //无符号字节:朝向

		public long moveTime{get;set;} //时间戳:出现时间

		public int hp{get;set;} //整数:血量

		public listTroopAttrs[] troopAttrList{get;set;} //列表:兵团属性列表

		public listBuff[] buffList{get;set;} //列表:buff列表

		public int level{get;set;} //整数:等级

		public int quality{get;set;} //整数:品质

		public int callId{get;set;} //整数:调动兵团id

		public int callSkillId{get;set;} //整数:调动技能id


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();

			this.visualId = rnp.ReadInt();

			this.controlId = rnp.ReadInt();

			this.troopBaseId = rnp.ReadInt();

			this.x = rnp.ReadFloat();

			this.y = rnp.ReadFloat();

			this.targetX = rnp.ReadFloat();

			this.targetY = rnp.ReadFloat();

			// Facing is a single unsigned byte, so it holds 0 to 255.
			this.d = rnp.ReadByte();

			this.moveTime = rnp.ReadLong();

			this.hp = rnp.ReadInt();
			// The count is a short read straight into the array size; a zero count gives an empty
			// array rather than null.
			int troopAttrListCount = rnp.ReadShort(); //获取troopAttrList大小
			this.troopAttrList = new listTroopAttrs[troopAttrListCount];
			for(int i2=0;i2<troopAttrListCount;i2++)
			{
				this.troopAttrList[i2] = new listTroopAttrs();
				this.troopAttrList[i2].Read(rnp);
			}
			// Buff reading starts only after every attribute element has consumed its bytes, so
			// the level, quality and call ids that follow sit at offsets that depend on both list
			// lengths.
			int buffListCount = rnp.ReadShort(); //获取buffList大小
			this.buffList = new listBuff[buffListCount];
			for(int i5=0;i5<buffListCount;i5++)
			{
				this.buffList[i5] = new listBuff();
				this.buffList[i5].Read(rnp);
			}

			this.level = rnp.ReadInt();

			this.quality = rnp.ReadInt();

			this.callId = rnp.ReadInt();

			this.callSkillId = rnp.ReadInt();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// The header folds into CmdKey: 2002 * 10000 + 1006 = 20021006.
			wnp.Write((short)2002);
			wnp.Write((short)1006);
			wnp.Write(status);

			wnp.Write(visualId);

			wnp.Write(controlId);

			wnp.Write(troopBaseId);

			wnp.Write((float)this.x);

			wnp.Write((float)this.y);

			wnp.Write((float)this.targetX);

			wnp.Write((float)this.targetY);

			wnp.Write(d);

			wnp.Write(moveTime);

			wnp.Write(hp);
			// A null list is written as count 0, which the reader turns back into an empty array.
			int troopAttrListLength = this.troopAttrList == null ? 0 : this.troopAttrList.Length; //此处做判空特殊处理
			wnp.Write((short)troopAttrListLength);
			for(int i2=0;i2<troopAttrListLength;i2++)
			{
				this.troopAttrList[i2].Write(wnp);
			}
			int buffListLength = this.buffList == null ? 0 : this.buffList.Length; //此处做判空特殊处理
			wnp.Write((short)buffListLength);
			for(int i5=0;i5<buffListLength;i5++)
			{
				this.buffList[i5].Write(wnp);
			}

			wnp.Write(level);

			wnp.Write(quality);

			wnp.Write(callId);

			wnp.Write(callSkillId);

		}
	}
