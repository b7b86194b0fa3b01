/*
 * Exposes the C2014_GC_MAINMAP_CORPS_WIN message to Lua scripts through SLua. Scripts can create
 * it, read its fixed CmdKey, and read or replace its status, coordsId and corpsAwardList fields.
 * Each accessor is a static callback that takes the Lua state, moves one value between the Lua
 * stack and the C# object, and returns how many values it pushed. reg must run once per Lua state
 * to build the type table, attach every accessor and link the metatable to ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;
public class Lua_C2014_GC_MAINMAP_CORPS_WIN : LuaObject {
	/// <summary>
	/// The attribute lets native Lua code call this static method on ahead-of-time compiled
	/// platforms. The constructor pushes exactly one new instance, so it returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2014_GC_MAINMAP_CORPS_WIN o;
			o=new C2014_GC_MAINMAP_CORPS_WIN();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any exception, such as a failed conversion, is raised as a Lua error carrying the
			// exception text instead of escaping into native code.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// The value is a constant of the binding and is not read from any instance, so no
			// object is taken from the stack first.
			pushValue(l,20146636);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2014_GC_MAINMAP_CORPS_WIN self=(C2014_GC_MAINMAP_CORPS_WIN)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2014_GC_MAINMAP_CORPS_WIN self=(C2014_GC_MAINMAP_CORPS_WIN)checkSelf(l);
			System.Int16 v;
			// Stack slot 1 holds the object, so the new value comes from slot 2 as a 16-bit
			// integer. A setter pushes nothing and returns 0.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_coordsId(IntPtr l) {
		try {
			C2014_GC_MAINMAP_CORPS_WIN self=(C2014_GC_MAINMAP_CORPS_WIN)checkSelf(l);
			pushValue(l,self.coordsId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_coordsId(IntPtr l) {
		try {
			C2014_GC_MAINMAP_CORPS_WIN self=(C2014_GC_MAINMAP_CORPS_WIN)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.coordsId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_corpsAwardList(IntPtr l) {
		try {
			C2014_GC_MAINMAP_CORPS_WIN self=(C2014_GC_MAINMAP_CORPS_WIN)checkSelf(l);
			pushValue(l,self.corpsAwardList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_corpsAwardList(IntPtr l) {
		try {
			C2014_GC_MAINMAP_CORPS_WIN self=(C2014_GC_MAINMAP_CORPS_WIN)checkSelf(l);
			listCorpsAward[] v;
			// The whole array reference is replaced in one assignment; elements from the old array
			// are not kept or merged.
			checkType(l,2,out v);
			self.corpsAwardList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2014_GC_MAINMAP_CORPS_WIN");
		// The false flag registers CmdKey with no setter as a non-instance member, so scripts can
		// read it but not assign it.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"coordsId",get_coordsId,set_coordsId,true);
		addMember(l,"corpsAwardList",get_corpsAwardList,set_corpsAwardList,true);
		// This call comes after every addMember. It wires in the constructor and names
		// ProtocolBase as the base type of the metatable.
		createTypeMetatable(l,constructor, typeof(C2014_GC_MAINMAP_CORPS_WIN),typeof(ProtocolBase));
	}
}
