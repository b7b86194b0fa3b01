/*
 * Makes the C2001_GC_BASIS message usable from Lua through SLua, so scripts can construct one,
 * read its constant CmdKey, and get or set its status and basis fields. Each callback returns the
 * count of values it leaves on the Lua stack.
 */
using System;

public class Lua_C2001_GC_BASIS : SLua.LuaObject {
	public Lua_C2001_GC_BASIS() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_GC_BASIS o=new C2001_GC_BASIS();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// A constant rather than a field, so this getter skips checkSelf and works without an
			// instance.
			pushValue(l,20010113);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2001_GC_BASIS self=(C2001_GC_BASIS)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2001_GC_BASIS self=(C2001_GC_BASIS)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_basis(IntPtr l) {
		try {
			C2001_GC_BASIS self=(C2001_GC_BASIS)checkSelf(l);
			pushValue(l,self.basis);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_basis(IntPtr l) {
		try {
			C2001_GC_BASIS self=(C2001_GC_BASIS)checkSelf(l);
			System.Int32 v;
			// The Lua argument at index 2 is converted to Int32 for basis, while status above uses
			// the narrower Int16.
			checkType(l,2,out v);
			self.basis=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Fetches the table for this type name first; the addMember calls fill it, and
		// createTypeMetatable then finishes it with the constructor and the ProtocolBase base
		// type.
		getTypeTable(l,"C2001_GC_BASIS");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"basis",get_basis,set_basis,true);
		createTypeMetatable(l,constructor, typeof(C2001_GC_BASIS),typeof(Net.Package.ProtocolBase));
	}
}
