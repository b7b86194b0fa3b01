/*
 * Exposes listFuben objects to Lua through SLua. reg builds a type table named listFuben, binds a
 * getter and setter pair for each of id, leftCount, maxCount and cdTime, and then creates the
 * metatable with constructor as the Lua-side constructor and Net.Package.ProtocolBase as the
 * parent type. Each callback reads its arguments from the Lua stack l, works on the listFuben
 * instance in the self slot, and returns how many values it pushed. Any .NET exception a callback
 * throws is caught and raised as a Lua error carrying the exception text.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;

public class Lua_listFuben : LuaObject {
	public Lua_listFuben():base() {

	}
	
	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua as a function pointer in
	/// AOT builds. The new instance goes back to Lua as the single result, which is why it returns
	/// 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			listFuben o;
			o=new listFuben();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			listFuben o = (listFuben)checkSelf(l);
			pushValue(l,o.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			listFuben o = (listFuben)checkSelf(l);
			int v;
			// Argument 1 is the object itself and argument 2 is the assigned value, so obj.id = 5
			// in Lua reads 5 here. Returning 0 tells Lua that no results were pushed.
			checkType(l,2,out v);
			o.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_leftCount(IntPtr l) {
		try {
			listFuben o = (listFuben)checkSelf(l);
			pushValue(l,o.leftCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_leftCount(IntPtr l) {
		try {
			listFuben o = (listFuben)checkSelf(l);
			int v;
			checkType(l,2,out v);
			o.leftCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_maxCount(IntPtr l) {
		try {
			listFuben o = (listFuben)checkSelf(l);
			pushValue(l,o.maxCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maxCount(IntPtr l) {
		try {
			listFuben o = (listFuben)checkSelf(l);
			int v;
			checkType(l,2,out v);
			o.maxCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cdTime(IntPtr l) {
		try {
			listFuben o = (listFuben)checkSelf(l);
			pushValue(l,o.cdTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cdTime(IntPtr l) {
		try {
			listFuben o = (listFuben)checkSelf(l);
			long v;
			// cdTime is read as a 64-bit long, unlike the int fields above.
			checkType(l,2,out v);
			o.cdTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable must run first, because each addMember call writes into the table it opened,
	/// and createTypeMetatable finishes that table. The true flag registers each getter and setter
	/// pair as an instance member.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listFuben");
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"leftCount",get_leftCount,set_leftCount,true);
		addMember(l,"maxCount",get_maxCount,set_maxCount,true);
		addMember(l,"cdTime",get_cdTime,set_cdTime,true);
		createTypeMetatable(l,constructor, typeof(listFuben),typeof(Net.Package.ProtocolBase));
	}
}
