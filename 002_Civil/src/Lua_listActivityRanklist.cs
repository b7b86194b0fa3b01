/*
 * Makes listActivityRanklist usable from Lua through SLua, so scripts can construct one and read
 * or write playerId, name, icon, ranking, battleScore and resultScore. Every callback follows the
 * Lua C function contract: it takes the object from stack position 1 and returns how many values
 * it pushed, 1 for the constructor and getters and 0 for setters or errors. reg installs these
 * callbacks for a Lua state by filling the type table in the order shown. It finishes by building
 * the metatable with ProtocolBase as the base.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;
public class Lua_listActivityRanklist : LuaObject {
	public Lua_listActivityRanklist() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// The new object is pushed onto the Lua stack, which hands it to the calling script as
			// the call's single result.
			listActivityRanklist o=new listActivityRanklist();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			listActivityRanklist self=(listActivityRanklist)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			listActivityRanklist self=(listActivityRanklist)checkSelf(l);
			// playerId is the only field here read as a 64-bit integer, while name is a string and
			// the rest are 32-bit integers.
			System.Int64 v;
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
	static public int get_name(IntPtr l) {
		try {
			listActivityRanklist self=(listActivityRanklist)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			listActivityRanklist self=(listActivityRanklist)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// The string read from argument 2 replaces name directly, and this callback does no
			// length or content check.
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l) {
		try {
			listActivityRanklist self=(listActivityRanklist)checkSelf(l);
			pushValue(l,self.icon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l) {
		try {
			listActivityRanklist self=(listActivityRanklist)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.icon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ranking(IntPtr l) {
		try {
			listActivityRanklist self=(listActivityRanklist)checkSelf(l);
			pushValue(l,self.ranking);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ranking(IntPtr l) {
		try {
			listActivityRanklist self=(listActivityRanklist)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The setter returns 0 because a Lua field assignment expects no result values.
			self.ranking=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_battleScore(IntPtr l) {
		try {
			listActivityRanklist self=(listActivityRanklist)checkSelf(l);
			pushValue(l,self.battleScore);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_battleScore(IntPtr l) {
		try {
			listActivityRanklist self=(listActivityRanklist)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.battleScore=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_resultScore(IntPtr l) {
		try {
			listActivityRanklist self=(listActivityRanklist)checkSelf(l);
			pushValue(l,self.resultScore);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_resultScore(IntPtr l) {
		try {
			listActivityRanklist self=(listActivityRanklist)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.resultScore=v;
			return 0;
		}
		catch(Exception e) {
			// luaL_error passes the exception's ToString text, including its stack trace, to Lua
			// as the error message.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listActivityRanklist");
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"ranking",get_ranking,set_ranking,true);
		addMember(l,"battleScore",get_battleScore,set_battleScore,true);
		addMember(l,"resultScore",get_resultScore,set_resultScore,true);
		// This is called last so the six members added above are in the type table this metatable
		// is built from.
		createTypeMetatable(l,constructor, typeof(listActivityRanklist),typeof(ProtocolBase));
	}
}
