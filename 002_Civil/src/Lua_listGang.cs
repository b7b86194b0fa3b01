/*
 * Lets Lua scripts create listGang objects and read or write their nine fields through SLua. reg
 * opens the listGang type table, pairs each field name with a get_ and a set_ callback, and then
 * calls createTypeMetatable, which ties constructor and the Net.Package.ProtocolBase parent type
 * to that table. When Lua accesses a field, the call lands in these callbacks: a getter resolves
 * self from the stack and pushes one value, and a setter takes the new value from stack slot 2 and
 * pushes nothing. The fields have different types (long, int, string, short and byte), so each
 * setter converts the Lua value to the matching C# type before storing it.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;

public class Lua_listGang : LuaObject {
	public Lua_listGang():base() {

	}
	
	/// <summary>
	/// Takes no Lua arguments and returns 1, because exactly one value, the new listGang, is left
	/// on the stack for the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			listGang o;
			o=new listGang();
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
			// checkSelf fetches the object in the self slot. If that object is not a listGang, the
			// cast throws, and the catch below reports the failure as a Lua error that names the
			// exception.
			listGang o = (listGang)checkSelf(l);
			pushValue(l,o.gangId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangId(IntPtr l) {
		try {
			listGang o = (listGang)checkSelf(l);
			// gangId is converted to a 64-bit long here, while iconId and the level fields use
			// int.
			long v;
			checkType(l,2,out v);
			o.gangId=v;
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
			listGang o = (listGang)checkSelf(l);
			pushValue(l,o.iconId);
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
			listGang o = (listGang)checkSelf(l);
			int v;
			checkType(l,2,out v);
			o.iconId=v;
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
			listGang o = (listGang)checkSelf(l);
			pushValue(l,o.gangName);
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
			listGang o = (listGang)checkSelf(l);
			// gangName stores whatever string checkType yields for argument 2. No length or
			// content check is made here.
			string v;
			checkType(l,2,out v);
			o.gangName=v;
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
			listGang o = (listGang)checkSelf(l);
			pushValue(l,o.gangLevel);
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
			listGang o = (listGang)checkSelf(l);
			int v;
			checkType(l,2,out v);
			o.gangLevel=v;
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
			listGang o = (listGang)checkSelf(l);
			pushValue(l,o.leaderName);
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
			listGang o = (listGang)checkSelf(l);
			string v;
			checkType(l,2,out v);
			o.leaderName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_leaderLevel(IntPtr l) {
		try {
			listGang o = (listGang)checkSelf(l);
			pushValue(l,o.leaderLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_leaderLevel(IntPtr l) {
		try {
			listGang o = (listGang)checkSelf(l);
			int v;
			checkType(l,2,out v);
			o.leaderLevel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangNum(IntPtr l) {
		try {
			listGang o = (listGang)checkSelf(l);
			pushValue(l,o.gangNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangNum(IntPtr l) {
		try {
			listGang o = (listGang)checkSelf(l);
			// gangNum and gangMaxNum are 16-bit shorts, so the Lua number is read into a short
			// before it is stored.
			short v;
			checkType(l,2,out v);
			o.gangNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangMaxNum(IntPtr l) {
		try {
			listGang o = (listGang)checkSelf(l);
			pushValue(l,o.gangMaxNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangMaxNum(IntPtr l) {
		try {
			listGang o = (listGang)checkSelf(l);
			short v;
			checkType(l,2,out v);
			o.gangMaxNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_requestState(IntPtr l) {
		try {
			listGang o = (listGang)checkSelf(l);
			pushValue(l,o.requestState);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_requestState(IntPtr l) {
		try {
			listGang o = (listGang)checkSelf(l);
			// requestState is held as a single byte.
			byte v;
			checkType(l,2,out v);
			o.requestState=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable has to come first, because every addMember call below writes into the table it
	/// opens. The true flag marks each member as belonging to instances rather than to the type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listGang");
		addMember(l,"gangId",get_gangId,set_gangId,true);
		addMember(l,"iconId",get_iconId,set_iconId,true);
		addMember(l,"gangName",get_gangName,set_gangName,true);
		addMember(l,"gangLevel",get_gangLevel,set_gangLevel,true);
		addMember(l,"leaderName",get_leaderName,set_leaderName,true);
		addMember(l,"leaderLevel",get_leaderLevel,set_leaderLevel,true);
		addMember(l,"gangNum",get_gangNum,set_gangNum,true);
		addMember(l,"gangMaxNum",get_gangMaxNum,set_gangMaxNum,true);
		addMember(l,"requestState",get_requestState,set_requestState,true);
		// Passing Net.Package.ProtocolBase as the parent links this metatable to the base type, so
		// members inherited from it resolve through that link.
		createTypeMetatable(l,constructor, typeof(listGang),typeof(Net.Package.ProtocolBase));
	}
}
