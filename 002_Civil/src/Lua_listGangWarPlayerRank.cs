/*
 * Gives Lua scripts access to listGangWarPlayerRank packets through SLua: a constructor plus eight
 * read-write fields, playerId, playerName, gangName, gangIcon, rank, level, score and sword. reg
 * ties each field name to its get_/set_ callback. Every callback resolves the packet held in Lua
 * stack slot 1 before touching one field. playerId travels as a long, the two names as strings and
 * the rest as Int32. Any exception becomes a Lua error.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

/// <summary>
/// The wrapper itself holds no state; every Lua-facing member is a static callback marked
/// MonoPInvokeCallback for native invocation.
/// </summary>
public class Lua_listGangWarPlayerRank : LuaObject {
	public Lua_listGangWarPlayerRank()
    {}

	/// <summary>
	/// Reads no Lua arguments, so a packet made from Lua starts with listGangWarPlayerRank's
	/// default field values. It returns 1 because only that new object is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listGangWarPlayerRank o;
			o=new listGangWarPlayerRank();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Runs for a read of obj.playerId: checkSelf takes the packet from slot 1, and one value, the
	/// long id, is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Runs for obj.playerId = v: slot 2 is read with the long overload of checkType, so the full
	/// 64-bit field can be set from Lua. It returns 0 because nothing is handed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			long v;
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerName(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			pushValue(l,self.playerName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Slot 2 is read as a System.String and stored on the packet as is, with no trimming or length
	/// limit applied here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerName(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.playerName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangName(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			pushValue(l,self.gangName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangName(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.gangName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangIcon(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			pushValue(l,self.gangIcon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangIcon(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.gangIcon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rank(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			pushValue(l,self.rank);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// rank is written as whatever Int32 the script supplies; this binding does not keep it
	/// consistent with score or with other entries.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rank(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rank=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_score(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			pushValue(l,self.score);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_score(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.score=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sword(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			pushValue(l,self.sword);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// sword is handled like the other Int32 fields: it is read from slot 2 and assigned without
	/// further checks, and the setter yields no Lua results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sword(IntPtr l) {
		try {
			listGangWarPlayerRank self=(listGangWarPlayerRank)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sword=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The calls must run in this order: getTypeTable opens the type table and each addMember adds
	/// an instance property to it. createTypeMetatable closes the table, attaching constructor and
	/// recording ProtocolBase as the base type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listGangWarPlayerRank");
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"playerName",get_playerName,set_playerName,true);
		addMember(l,"gangName",get_gangName,set_gangName,true);
		addMember(l,"gangIcon",get_gangIcon,set_gangIcon,true);
		addMember(l,"rank",get_rank,set_rank,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"score",get_score,set_score,true);
		addMember(l,"sword",get_sword,set_sword,true);
		createTypeMetatable(l,constructor, typeof(listGangWarPlayerRank),typeof(ProtocolBase));
	}
}
