/*
 * Exposes the C2004_GC_UPDATE_PROVISION message class to Lua through SLua, with readable and
 * writable status, lastProvision and updateProvision fields and a constant CmdKey. The reg method
 * fills the type table with these members and then closes it with a metatable that names
 * ProtocolBase as the parent. Every callback reports C# exceptions to Lua as errors.
 */
using System;
using LuaInterface;

public class Lua_C2004_GC_UPDATE_PROVISION : SLua.LuaObject {
	public Lua_C2004_GC_UPDATE_PROVISION() {}
	/// <summary>
	/// Pushes a new message object for Lua and returns 1, the number of values left on the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_PROVISION o;
			o=new C2004_GC_UPDATE_PROVISION();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the constant 20041023 without reading self, so the value is the same for every object
	/// of this type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,20041023);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_status(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_PROVISION self=(C2004_GC_UPDATE_PROVISION)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_status(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_PROVISION self=(C2004_GC_UPDATE_PROVISION)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_lastProvision(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_PROVISION self=(C2004_GC_UPDATE_PROVISION)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.lastProvision);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads the new value from slot 2 as Int32 and stores it directly in lastProvision. Returning
	/// 0 means nothing is pushed back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_lastProvision(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_PROVISION self=(C2004_GC_UPDATE_PROVISION)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.lastProvision=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_updateProvision(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_PROVISION self=(C2004_GC_UPDATE_PROVISION)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.updateProvision);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// updateProvision is written independently of lastProvision. Neither setter reads or changes
	/// the other field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_updateProvision(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_PROVISION self=(C2004_GC_UPDATE_PROVISION)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.updateProvision=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The members must be added after getTypeTable and before createTypeMetatable. CmdKey alone
	/// has no setter and passes false as its final flag.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_UPDATE_PROVISION");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"lastProvision",get_lastProvision,set_lastProvision,true);
		addMember(l,"updateProvision",get_updateProvision,set_updateProvision,true);
		createTypeMetatable(l,constructor, typeof(C2004_GC_UPDATE_PROVISION),typeof(Net.Package.ProtocolBase));
	}
}
