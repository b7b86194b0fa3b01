/*
 * Defines the messages of protocol class 2004, each a class whose Read and Write turn a fixed
 * sequence of fields into packet data and back through ReadNetPacket and WriteNetPacket. Every
 * Write emits the short 2004, then the class's own subclass short, then its fields. Every Read
 * consumes those two header shorts without checking them and then assigns the fields in the same
 * order, so the two methods of a class must list fields identically and match the peer's layout.
 * Classes named GC carry a CmdKey equal to 2004 * 10000 plus their subclass and start their body
 * with a status short; the CG classes have neither. Two messages nest arrays of element objects
 * behind a short count.
 */
#pragma warning disable 1591
using System.Reflection;
using Net.Package;

[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_STAND_TO : ProtocolBase
{
		/// <summary>
		/// The key joins the header pair that Write sends: 2004 * 10000 + 1028 = 20041028. Every GC
		/// class below follows the same rule with its own subclass, so a new message's key and its
		/// Write header must change together.
		/// </summary>
		public const int CmdKey = 20041028;
				/// <summary>
				/// The empty constructor leaves status at 0, so a Write on a fresh instance sends
				/// the failure value until the caller or Read sets it.
				/// </summary>
				public C2004_GC_STAND_TO()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				// Both header shorts are discarded unchecked, so Read assumes the reader sits at
				// the start of the packet and that the packet really is 2004/1028; giving it any
				// other message would shift every field that follows.
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				// The casts pick the short overload of Write, so the header goes out as the two
				// shorts that Read's two ReadShort calls consume; a plain literal would go to the
				// int overload instead and break that pairing.
				wnp.Write ((short)2004);
				wnp.Write ((short)1028);
				wnp.Write(status);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_BEGIN_FIGHT : ProtocolBase
{
		public const int CmdKey = 20041029;
				public C2004_GC_BEGIN_FIGHT()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		/// <summary>
		/// time is a 64-bit value read right after status, so the body of this message is one short
		/// followed by one long.
		/// </summary>
		public long time{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				// ReadLong must follow the status read; swapping the two would misplace both
				// values.
				time = rnp.ReadLong ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1029);
				wnp.Write(status);
				wnp.Write(time);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_READY_FIGHT_END : ProtocolBase
{
		public const int CmdKey = 20041030;
				public C2004_GC_READY_FIGHT_END()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1030);
				wnp.Write(status);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_SKILL_ADD_TROOP : ProtocolBase
{
		public const int CmdKey = 20041031;
				public C2004_GC_SKILL_ADD_TROOP()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		/// <summary>
		/// visualId, the x and y floats and the three ids that follow travel in exactly this
		/// declared order.
		/// </summary>
		public int visualId{ get; set; }
		public float x{ get; set; }
		public float y{ get; set; }
		public int skillId{ get; set; }
		public int skillModelId{ get; set; }
		public int effectModelId{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				// Seven body fields follow in this order: status, visualId, x, y, skillId,
				// skillModelId, effectModelId; Write below mirrors it.
				status = rnp.ReadShort ();
				visualId = rnp.ReadInt ();
				x = rnp.ReadFloat ();
				y = rnp.ReadFloat ();
				skillId = rnp.ReadInt ();
				skillModelId = rnp.ReadInt ();
				effectModelId = rnp.ReadInt ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1031);
				// Each Write call resolves by the property's type (short, int or float), which
				// sets what the peer reads at each position, so changing a property's type changes
				// the wire layout.
				wnp.Write(status);
				wnp.Write(visualId);
				wnp.Write(x);
				wnp.Write(y);
				wnp.Write(skillId);
				wnp.Write(skillModelId);
				wnp.Write(effectModelId);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_FIGHT_INIT_END : ProtocolBase
{
		public const int CmdKey = 20041032;
				public C2004_GC_FIGHT_INIT_END()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				// Same body as STAND_TO; only subclass 1032 in the header tells the two apart on
				// the wire.
				status = rnp.ReadShort ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1032);
				wnp.Write(status);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_ADD_FIGHT_STATE : ProtocolBase
{
		public const int CmdKey = 20041033;
				public C2004_GC_ADD_FIGHT_STATE()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		public int target_id{ get; set; }
		/// <summary>
		/// state is a single byte, so only values 0 to 255 can be carried; NEXT_FIGHT_STATE below
		/// sends its state as an int instead.
		/// </summary>
		public byte state{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				target_id = rnp.ReadInt ();
				// The byte read is last, after status and target_id.
				state = rnp.ReadByte ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1033);
				wnp.Write(status);
				wnp.Write(target_id);
				wnp.Write(state);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_REMOVE_FIGHT_STATE : ProtocolBase
{
		public const int CmdKey = 20041034;
				public C2004_GC_REMOVE_FIGHT_STATE()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		/// <summary>
		/// Field-for-field the same layout as C2004_GC_ADD_FIGHT_STATE; the subclass 1034 in the
		/// header is the only difference on the wire.
		/// </summary>
		public int target_id{ get; set; }
		public byte state{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				target_id = rnp.ReadInt ();
				state = rnp.ReadByte ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1034);
				wnp.Write(status);
				wnp.Write(target_id);
				wnp.Write(state);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_PHYSICAL_EFFECT : ProtocolBase
{
		public const int CmdKey = 20041035;
				public C2004_GC_PHYSICAL_EFFECT()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		public int attack_id{ get; set; }
		public int target_id{ get; set; }
		public int skill_id{ get; set; }
		/// <summary>
		/// hit_crit_block is one byte and deduct_hp a short, so this message can carry at most
		/// 32767 as deduct_hp, whereas STAB's reduceHp is an int.
		/// </summary>
		public byte hit_crit_block{ get; set; }
		public short deduct_hp{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				attack_id = rnp.ReadInt ();
				target_id = rnp.ReadInt ();
				skill_id = rnp.ReadInt ();
				// The byte is read before the closing short, matching the order in Write.
				hit_crit_block = rnp.ReadByte ();
				deduct_hp = rnp.ReadShort ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1035);
				wnp.Write(status);
				wnp.Write(attack_id);
				wnp.Write(target_id);
				wnp.Write(skill_id);
				wnp.Write(hit_crit_block);
				wnp.Write(deduct_hp);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_CG_FULL_FOOD_1036 : ProtocolBase
{
		/// <summary>
		/// CG messages have no CmdKey and no status; this one has an empty body, so Write emits
		/// only the two header shorts.
		/// </summary>
		public C2004_CG_FULL_FOOD_1036()
		{
				}

		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				// With no body, Read only steps past the header.
				rnp.ReadShort ();//协议子类
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1036);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_FULL_FOOD : ProtocolBase
{
		public const int CmdKey = 20041037;
				/// <summary>
				/// The reply for subclass 1037 carries just status.
				/// </summary>
				public C2004_GC_FULL_FOOD()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1037);
				wnp.Write(status);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_ENEMY_GENERAL : ProtocolBase
{
		public const int CmdKey = 20041039;
				public C2004_GC_ENEMY_GENERAL()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		public int generalId{ get; set; }
		/// <summary>
		/// generalId and star are two ints read in that order after status.
		/// </summary>
		public int star{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				generalId = rnp.ReadInt ();
				star = rnp.ReadInt ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1039);
				wnp.Write(status);
				wnp.Write(generalId);
				wnp.Write(star);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_ENEMY_SKILL : ProtocolBase
{
		public const int CmdKey = 20041040;
				public C2004_GC_ENEMY_SKILL()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		public int skillId{ get; set; }
		/// <summary>
		/// Same shape as ENEMY_GENERAL: status followed by two ints, here skillId then level.
		/// </summary>
		public int level{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				skillId = rnp.ReadInt ();
				level = rnp.ReadInt ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1040);
				wnp.Write(status);
				wnp.Write(skillId);
				wnp.Write(level);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_ENEMY_CARD : ProtocolBase
{
		public const int CmdKey = 20041041;
				public C2004_GC_ENEMY_CARD()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		public int cardId{ get; set; }
		public int level{ get; set; }
		public int hp{ get; set; }
		public int att{ get; set; }
		/// <summary>
		/// cardQuality is the one byte field and comes last, after the four ints cardId, level, hp
		/// and att.
		/// </summary>
		public byte cardQuality{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				cardId = rnp.ReadInt ();
				level = rnp.ReadInt ();
				hp = rnp.ReadInt ();
				att = rnp.ReadInt ();
				cardQuality = rnp.ReadByte ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1041);
				wnp.Write(status);
				wnp.Write(cardId);
				wnp.Write(level);
				wnp.Write(hp);
				wnp.Write(att);
				wnp.Write(cardQuality);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_TROOP_DIALOG : ProtocolBase
{
		public const int CmdKey = 20041042;
				public C2004_GC_TROOP_DIALOG()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		public int troopId{ get; set; }
		/// <summary>
		/// dialogStr is read and written with the packet's own string methods, after troopId.
		/// </summary>
		public string dialogStr{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				troopId = rnp.ReadInt ();
				dialogStr = rnp.ReadString ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1042);
				wnp.Write(status);
				wnp.Write(troopId);
				wnp.Write(dialogStr);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_ENEMY_EMBATTLE : ProtocolBase
{
		public const int CmdKey = 20041043;
				public C2004_GC_ENEMY_EMBATTLE()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		public long playerId{ get; set; }
		public int generalStar{ get; set; }
		public int generalModelId{ get; set; }
		/// <summary>
		/// Write accepts a null list and sends it as count 0; Read always replaces this with a new
		/// array, so a null sent comes back as an empty array, never null.
		/// </summary>
		public listFriendCard[] cardList{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				playerId = rnp.ReadLong ();
				generalStar = rnp.ReadInt ();
				generalModelId = rnp.ReadInt ();
				// The count is a short widened to int; for a count of 3 the loop below builds
				// three elements and each consumes its own fields from the same reader in turn, so
				// the element data must sit right after the count. A negative count makes the
				// array allocation throw OverflowException, leaving the earlier fields already
				// set.
				int cardListLength = rnp.ReadShort ();
				cardList = new listFriendCard[cardListLength];
				for (var cardListIndex = 0; cardListIndex < cardListLength; cardListIndex++) {
						// Array slots start as null, so each element is constructed before its
						// Read fills it.
						cardList[cardListIndex] = new listFriendCard ();
						cardList[cardListIndex].Read(rnp);
				}
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1043);
				wnp.Write(status);
				wnp.Write(playerId);
				wnp.Write(generalStar);
				wnp.Write(generalModelId);
				// A null list becomes length 0 here, so no elements are written and the peer reads
				// an empty list.
				var cardListLength = cardList==null?0:cardList.Length;
				// The length is narrowed to a short, so the list must hold at most 32767 entries
				// for the sent count to agree with the elements that follow.
				wnp.Write((short)cardListLength);
				for (var cardListIndex = 0; cardListIndex < cardListLength; cardListIndex++) {
						// Elements are written in index order through their own Write; a null
						// entry inside a non-null array throws NullReferenceException here after
						// part of the packet is written.
						cardList[cardListIndex].Write(wnp);
				}
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_GUIDANCE_START : ProtocolBase
{
		public const int CmdKey = 20041044;
				public C2004_GC_GUIDANCE_START()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		/// <summary>
		/// guidanceId follows status; GUIDANCE_END below uses the same layout under subclass 1046.
		/// </summary>
		public int guidanceId{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				guidanceId = rnp.ReadInt ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1044);
				wnp.Write(status);
				wnp.Write(guidanceId);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_CG_END_GUIDANCE_1045 : ProtocolBase
{
		public C2004_CG_END_GUIDANCE_1045()
		{
				}

		/// <summary>
		/// Unlike the GC guidance messages, no status comes before guidanceId here, so the body is
		/// a single int.
		/// </summary>
		public int guidanceId{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				guidanceId = rnp.ReadInt ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1045);
				wnp.Write(guidanceId);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_GUIDANCE_END : ProtocolBase
{
		public const int CmdKey = 20041046;
				public C2004_GC_GUIDANCE_END()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		/// <summary>
		/// Identical to GUIDANCE_START apart from the subclass in the header.
		/// </summary>
		public int guidanceId{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				guidanceId = rnp.ReadInt ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1046);
				wnp.Write(status);
				wnp.Write(guidanceId);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_BETRAY : ProtocolBase
{
		public const int CmdKey = 20041047;
				public C2004_GC_BETRAY()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		/// <summary>
		/// Five ints follow status in this order: rootSkillId, rootSkillModelId,
		/// currentSkillModelId, objectId, newControl.
		/// </summary>
		public int rootSkillId{ get; set; }
		public int rootSkillModelId{ get; set; }
		public int currentSkillModelId{ get; set; }
		public int objectId{ get; set; }
		public int newControl{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				rootSkillId = rnp.ReadInt ();
				rootSkillModelId = rnp.ReadInt ();
				currentSkillModelId = rnp.ReadInt ();
				objectId = rnp.ReadInt ();
				newControl = rnp.ReadInt ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1047);
				wnp.Write(status);
				wnp.Write(rootSkillId);
				wnp.Write(rootSkillModelId);
				wnp.Write(currentSkillModelId);
				wnp.Write(objectId);
				wnp.Write(newControl);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_UPDATE_WAVE : ProtocolBase
{
		public const int CmdKey = 20041048;
				public C2004_GC_UPDATE_WAVE()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		/// <summary>
		/// wave is one int after status.
		/// </summary>
		public int wave{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				wave = rnp.ReadInt ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1048);
				wnp.Write(status);
				wnp.Write(wave);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_STAB : ProtocolBase
{
		public const int CmdKey = 20041049;
				public C2004_GC_STAB()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		public int skillId{ get; set; }
		public int currentSkillModelId{ get; set; }
		public int attack{ get; set; }
		public int target{ get; set; }
		/// <summary>
		/// The four floats are two points, begin then end, each sent as X before Y, then reduceHp
		/// as an int.
		/// </summary>
		public float targetBeginX{ get; set; }
		public float targetBeginY{ get; set; }
		public float targetEndX{ get; set; }
		public float targetEndY{ get; set; }
		public int reduceHp{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				// Ten body fields are read in declaration order: status, the two skill ints,
				// attack, target, four coordinates, reduceHp.
				status = rnp.ReadShort ();
				skillId = rnp.ReadInt ();
				currentSkillModelId = rnp.ReadInt ();
				attack = rnp.ReadInt ();
				target = rnp.ReadInt ();
				targetBeginX = rnp.ReadFloat ();
				targetBeginY = rnp.ReadFloat ();
				targetEndX = rnp.ReadFloat ();
				targetEndY = rnp.ReadFloat ();
				reduceHp = rnp.ReadInt ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1049);
				wnp.Write(status);
				wnp.Write(skillId);
				wnp.Write(currentSkillModelId);
				wnp.Write(attack);
				wnp.Write(target);
				wnp.Write(targetBeginX);
				wnp.Write(targetBeginY);
				wnp.Write(targetEndX);
				wnp.Write(targetEndY);
				wnp.Write(reduceHp);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_CHARGE : ProtocolBase
{
		public const int CmdKey = 20041050;
				public C2004_GC_CHARGE()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		public int skillId{ get; set; }
		public int currentSkillModelId{ get; set; }
		public int attack{ get; set; }
		/// <summary>
		/// Two moves follow, attack and then target, each an id followed by begin X, begin Y, end
		/// X, end Y; chargeHpList comes last.
		/// </summary>
		public float attackBeginX{ get; set; }
		public float attackBeginY{ get; set; }
		public float attackEndX{ get; set; }
		public float attackEndY{ get; set; }
		public int target{ get; set; }
		public float targetBeginX{ get; set; }
		public float targetBeginY{ get; set; }
		public float targetEndX{ get; set; }
		public float targetEndY{ get; set; }
		public listChargeHp[] chargeHpList{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				skillId = rnp.ReadInt ();
				currentSkillModelId = rnp.ReadInt ();
				attack = rnp.ReadInt ();
				attackBeginX = rnp.ReadFloat ();
				attackBeginY = rnp.ReadFloat ();
				attackEndX = rnp.ReadFloat ();
				attackEndY = rnp.ReadFloat ();
				target = rnp.ReadInt ();
				targetBeginX = rnp.ReadFloat ();
				targetBeginY = rnp.ReadFloat ();
				targetEndX = rnp.ReadFloat ();
				targetEndY = rnp.ReadFloat ();
				// Same count-then-elements pattern as ENEMY_EMBATTLE: a short count widened to
				// int, then one element read per slot from the same reader, all after the thirteen
				// fixed fields.
				int chargeHpListLength = rnp.ReadShort ();
				chargeHpList = new listChargeHp[chargeHpListLength];
				for (var chargeHpListIndex = 0; chargeHpListIndex < chargeHpListLength; chargeHpListIndex++) {
						chargeHpList[chargeHpListIndex] = new listChargeHp ();
						chargeHpList[chargeHpListIndex].Read(rnp);
				}
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1050);
				wnp.Write(status);
				wnp.Write(skillId);
				wnp.Write(currentSkillModelId);
				wnp.Write(attack);
				wnp.Write(attackBeginX);
				wnp.Write(attackBeginY);
				wnp.Write(attackEndX);
				wnp.Write(attackEndY);
				wnp.Write(target);
				wnp.Write(targetBeginX);
				wnp.Write(targetBeginY);
				wnp.Write(targetEndX);
				wnp.Write(targetEndY);
				// A null list is sent as count 0 with no elements, and the peer's Read turns it
				// into an empty array.
				var chargeHpListLength = chargeHpList==null?0:chargeHpList.Length;
				// The count travels as a short, so the list must stay within 32767 entries to
				// match the elements written.
				wnp.Write((short)chargeHpListLength);
				for (var chargeHpListIndex = 0; chargeHpListIndex < chargeHpListLength; chargeHpListIndex++) {
						chargeHpList[chargeHpListIndex].Write(wnp);
				}
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_SEND_MESSAGE : ProtocolBase
{
		public const int CmdKey = 20041051;
				public C2004_GC_SEND_MESSAGE()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		/// <summary>
		/// msg is the only field after status and uses the packet's string encoding.
		/// </summary>
		public string msg{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				msg = rnp.ReadString ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1051);
				wnp.Write(status);
				wnp.Write(msg);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_CAN_TRIGGER_SKILL : ProtocolBase
{
		public const int CmdKey = 20041052;
				public C2004_GC_CAN_TRIGGER_SKILL()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		/// <summary>
		/// This layout (status, attackId, targetId, triggerSkillId, rootSkillModelId,
		/// moduleSkillModelId) is repeated exactly by TRIGGER_SKILL under subclass 1054.
		/// </summary>
		public int attackId{ get; set; }
		public int targetId{ get; set; }
		public int triggerSkillId{ get; set; }
		public int rootSkillModelId{ get; set; }
		public int moduleSkillModelId{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				attackId = rnp.ReadInt ();
				targetId = rnp.ReadInt ();
				triggerSkillId = rnp.ReadInt ();
				rootSkillModelId = rnp.ReadInt ();
				moduleSkillModelId = rnp.ReadInt ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1052);
				wnp.Write(status);
				wnp.Write(attackId);
				wnp.Write(targetId);
				wnp.Write(triggerSkillId);
				wnp.Write(rootSkillModelId);
				wnp.Write(moduleSkillModelId);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_CG_TRIGGER_SKILL_1053 : ProtocolBase
{
		public C2004_CG_TRIGGER_SKILL_1053()
		{
				}

		/// <summary>
		/// The CG request carries only the first three ids of the GC trigger messages, with no
		/// status and no model ids.
		/// </summary>
		public int attackId{ get; set; }
		public int targetId{ get; set; }
		public int triggerSkillId{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				// Three ints and nothing else follow the header.
				attackId = rnp.ReadInt ();
				targetId = rnp.ReadInt ();
				triggerSkillId = rnp.ReadInt ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1053);
				wnp.Write(attackId);
				wnp.Write(targetId);
				wnp.Write(triggerSkillId);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_TRIGGER_SKILL : ProtocolBase
{
		public const int CmdKey = 20041054;
				public C2004_GC_TRIGGER_SKILL()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		/// <summary>
		/// Same fields in the same order as CAN_TRIGGER_SKILL, so only the header subclass
		/// separates the two.
		/// </summary>
		public int attackId{ get; set; }
		public int targetId{ get; set; }
		public int triggerSkillId{ get; set; }
		public int rootSkillModelId{ get; set; }
		public int moduleSkillModelId{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				attackId = rnp.ReadInt ();
				targetId = rnp.ReadInt ();
				triggerSkillId = rnp.ReadInt ();
				rootSkillModelId = rnp.ReadInt ();
				moduleSkillModelId = rnp.ReadInt ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1054);
				wnp.Write(status);
				wnp.Write(attackId);
				wnp.Write(targetId);
				wnp.Write(triggerSkillId);
				wnp.Write(rootSkillModelId);
				wnp.Write(moduleSkillModelId);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_NEXT_FIGHT_STATE : ProtocolBase
{
		public const int CmdKey = 20041055;
				public C2004_GC_NEXT_FIGHT_STATE()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		public int objectId{ get; set; }
		/// <summary>
		/// state is an int here, four times wider than the byte state of ADD_FIGHT_STATE and
		/// REMOVE_FIGHT_STATE; mixing the two layouts would misalign the fields.
		/// </summary>
		public int state{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				status = rnp.ReadShort ();
				objectId = rnp.ReadInt ();
				state = rnp.ReadInt ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1055);
				wnp.Write(status);
				wnp.Write(objectId);
				wnp.Write(state);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_CG_BATTLE_WIN_1056 : ProtocolBase
{
		/// <summary>
		/// An empty-bodied CG message like FULL_FOOD: Write sends 2004 and 1056 and nothing more.
		/// </summary>
		public C2004_CG_BATTLE_WIN_1056()
		{
				}

		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				// Read has nothing to assign beyond stepping past the header.
				rnp.ReadShort ();//协议子类
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1056);
		}

}
			
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2004_GC_BATTLE_WIN : ProtocolBase
{
		public const int CmdKey = 20041057;
				public C2004_GC_BATTLE_WIN()
		{
				}

		//成功：1 失败：0
		public short status{ get; set; }
		
		[DoNotToLua]
		public  override void  Read (ReadNetPacket rnp)
		{
				rnp.ReadShort ();//协议类
				rnp.ReadShort ();//协议子类
				// The win reply holds only status, read directly after the header.
				status = rnp.ReadShort ();
		}
		
		[DoNotToLua]
		public override void Write (WriteNetPacket wnp)
		{
				wnp.Write ((short)2004);
				wnp.Write ((short)1057);
				wnp.Write(status);
		}

}
