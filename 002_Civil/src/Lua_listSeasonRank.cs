/*
 * Exposes listSeasonRank to Lua through SLua: reg builds a type table that binds seven fields to
 * getter/setter pairs and attaches constructor to create instances. Each callback works on the Lua
 * stack l, with the object at index 1 and any new value at index 2, and returns how many results
 * it pushed. Each callback catches its exceptions and raises them as Lua errors.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listSeasonRank : LuaObject {
	public Lua_listSeasonRank() {
	}

	/// <summary>
	/// The attribute marks the method as callable from native code, which ahead-of-time compiled
	/// builds need before it can be handed to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listSeasonRank o;
			o=new listSeasonRank();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			// ToString puts the exception type, message and stack trace into the Lua error text.
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			// checkSelf takes the object at stack index 1; the cast throws, and so raises a Lua
			// error, if that object is not a listSeasonRank.
			listSeasonRank self=(listSeasonRank)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			listSeasonRank self=(listSeasonRank)checkSelf(l);
			System.Int64 v;
			// playerId is the one field here read as a 64-bit integer; setters push nothing, so
			// they return 0.
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isCanSee(IntPtr l) {
		try {
			listSeasonRank self=(listSeasonRank)checkSelf(l);
			pushValue(l,self.isCanSee);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isCanSee(IntPtr l) {
		try {
			listSeasonRank self=(listSeasonRank)checkSelf(l);
			System.Int32 v;
			// isCanSee is an Int32 field, not a bool, so Lua passes a number for it.
			checkType(l,2,out v);
			self.isCanSee=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rank(IntPtr l) {
		try {
			listSeasonRank self=(listSeasonRank)checkSelf(l);
			pushValue(l,self.rank);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rank(IntPtr l) {
		try {
			listSeasonRank self=(listSeasonRank)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rank=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			listSeasonRank self=(listSeasonRank)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			listSeasonRank self=(listSeasonRank)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_score(IntPtr l) {
		try {
			listSeasonRank self=(listSeasonRank)checkSelf(l);
			pushValue(l,self.score);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_score(IntPtr l) {
		try {
			listSeasonRank self=(listSeasonRank)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.score=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangIconId(IntPtr l) {
		try {
			listSeasonRank self=(listSeasonRank)checkSelf(l);
			pushValue(l,self.gangIconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangIconId(IntPtr l) {
		try {
			listSeasonRank self=(listSeasonRank)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.gangIconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangName(IntPtr l) {
		try {
			listSeasonRank self=(listSeasonRank)checkSelf(l);
			pushValue(l,self.gangName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangName(IntPtr l) {
		try {
			listSeasonRank self=(listSeasonRank)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.gangName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the table, the addMember calls fill it and createTypeMetatable closes it,
	/// so any new binding must go between them.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listSeasonRank");
		// The string is the key Lua scripts use; the final true registers the pair as an instance
		// member.
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"isCanSee",get_isCanSee,set_isCanSee,true);
		addMember(l,"rank",get_rank,set_rank,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"score",get_score,set_score,true);
		addMember(l,"gangIconId",get_gangIconId,set_gangIconId,true);
		addMember(l,"gangName",get_gangName,set_gangName,true);
		// ProtocolBase is named as the base type, so lookups can fall through to members bound for
		// it.
		createTypeMetatable(l,constructor, typeof(listSeasonRank),typeof(Net.Package.ProtocolBase));
	}
}
