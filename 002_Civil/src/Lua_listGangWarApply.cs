/*
 * Lets Lua scripts create and edit listGangWarApply packets through SLua. reg registers a Lua type
 * of that name with a constructor callback and five fields: gangId, gangName, leaderName,
 * gangLevel and iconId. Each field resolves to a static get_ or set_ callback here. Each field
 * callback takes the packet from Lua stack slot 1 with checkSelf and reads or writes one field
 * directly on it. Any C# exception is turned into a Lua error, so the calling script is the one
 * that sees it.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

/// <summary>
/// All members are static LuaCSFunction callbacks. They are marked MonoPInvokeCallback so native
/// Lua code can call them through function pointers on ahead-of-time compiled runtimes.
/// </summary>
public class Lua_listGangWarApply : LuaObject {
	public Lua_listGangWarApply()
    {}

	/// <summary>
	/// Ignores any Lua arguments and pushes one new packet, so its fields start at whatever
	/// listGangWarApply's parameterless constructor leaves. The return of 1 is the count of values
	/// handed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listGangWarApply o;
			o=new listGangWarApply();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangId(IntPtr l) {
		try {
			listGangWarApply self=(listGangWarApply)checkSelf(l);
			pushValue(l,self.gangId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Runs for obj.gangId = v in Lua: slot 1 is the packet and slot 2 is the new value, read as a
	/// long. It returns 0 results because an assignment yields nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangId(IntPtr l) {
		try {
			listGangWarApply self=(listGangWarApply)checkSelf(l);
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
			listGangWarApply self=(listGangWarApply)checkSelf(l);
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
			listGangWarApply self=(listGangWarApply)checkSelf(l);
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
	static public int get_leaderName(IntPtr l) {
		try {
			listGangWarApply self=(listGangWarApply)checkSelf(l);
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
			listGangWarApply self=(listGangWarApply)checkSelf(l);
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangLevel(IntPtr l) {
		try {
			listGangWarApply self=(listGangWarApply)checkSelf(l);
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
			listGangWarApply self=(listGangWarApply)checkSelf(l);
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
	static public int get_iconId(IntPtr l) {
		try {
			listGangWarApply self=(listGangWarApply)checkSelf(l);
			pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_iconId(IntPtr l) {
		try {
			listGangWarApply self=(listGangWarApply)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.iconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The call order is required: getTypeTable opens the table, and each addMember fills it with
	/// an instance property (the final true). createTypeMetatable then finishes the table with the
	/// constructor and names ProtocolBase as the base type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listGangWarApply");
		addMember(l,"gangId",get_gangId,set_gangId,true);
		addMember(l,"gangName",get_gangName,set_gangName,true);
		addMember(l,"leaderName",get_leaderName,set_leaderName,true);
		addMember(l,"gangLevel",get_gangLevel,set_gangLevel,true);
		addMember(l,"iconId",get_iconId,set_iconId,true);
		createTypeMetatable(l,constructor, typeof(listGangWarApply),typeof(ProtocolBase));
	}
}
