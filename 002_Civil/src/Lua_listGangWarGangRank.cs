/*
 * Binds the listGangWarGangRank packet to Lua via SLua, so scripts can build one and read or write
 * its eight fields: gangId, gangName, gangIcon, leaderName, rank, gangLevel, score and pointCount.
 * Lua property access on an instance goes through the get_/set_ pairs that reg registers. Each of
 * those looks up the packet in stack slot 1 and touches exactly one field. Failures inside any
 * callback surface as Lua errors rather than as C# exceptions.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

/// <summary>
/// The wrapper holds no state of its own; every Lua-facing member is a static callback carrying
/// MonoPInvokeCallback, so native Lua code can invoke it as a LuaCSFunction.
/// </summary>
public class Lua_listGangWarGangRank : LuaObject {
	public Lua_listGangWarGangRank()
    {}

	/// <summary>
	/// Creates a packet with default field values regardless of what Lua passes, and pushes it as
	/// the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listGangWarGangRank o;
			o=new listGangWarGangRank();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The getter returns 1 because exactly one value, the gangId long, is pushed onto the Lua
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangId(IntPtr l) {
		try {
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
			pushValue(l,self.gangId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// gangId is the only 64-bit field in this packet. The value at slot 2 is read with the long
	/// overload of checkType before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangId(IntPtr l) {
		try {
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
			long v;
			checkType(l,2,out v);
			self.gangId=v;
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
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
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
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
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
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
			pushValue(l,self.gangIcon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Setter for gangIcon: slot 2 is read as an Int32 and written straight into the packet, with
	/// no range check beyond what checkType itself applies.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangIcon(IntPtr l) {
		try {
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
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
	static public int get_leaderName(IntPtr l) {
		try {
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
			pushValue(l,self.leaderName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_leaderName(IntPtr l) {
		try {
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.leaderName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// rank and score are stored exactly as given; this binding never orders or validates them
	/// against each other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rank(IntPtr l) {
		try {
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
			pushValue(l,self.rank);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rank(IntPtr l) {
		try {
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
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
	static public int get_gangLevel(IntPtr l) {
		try {
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
			pushValue(l,self.gangLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangLevel(IntPtr l) {
		try {
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.gangLevel=v;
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
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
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
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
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
	static public int get_pointCount(IntPtr l) {
		try {
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
			pushValue(l,self.pointCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Like the other setters, it returns 0 because assigning a property gives Lua no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_pointCount(IntPtr l) {
		try {
			listGangWarGangRank self=(listGangWarGangRank)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.pointCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable must come first and createTypeMetatable last, because the addMember calls
	/// between them add to the table that getTypeTable opened. The true flag makes each entry an
	/// instance property. ProtocolBase is named as the base type, so Lua treats this type as
	/// derived from it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listGangWarGangRank");
		addMember(l,"gangId",get_gangId,set_gangId,true);
		addMember(l,"gangName",get_gangName,set_gangName,true);
		addMember(l,"gangIcon",get_gangIcon,set_gangIcon,true);
		addMember(l,"leaderName",get_leaderName,set_leaderName,true);
		addMember(l,"rank",get_rank,set_rank,true);
		addMember(l,"gangLevel",get_gangLevel,set_gangLevel,true);
		addMember(l,"score",get_score,set_score,true);
		addMember(l,"pointCount",get_pointCount,set_pointCount,true);
		createTypeMetatable(l,constructor, typeof(listGangWarGangRank),typeof(ProtocolBase));
	}
}
