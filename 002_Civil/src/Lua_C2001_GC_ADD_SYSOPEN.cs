/*
 * Binds the C2001_GC_ADD_SYSOPEN message to Lua via SLua, giving scripts a constructor, the fixed
 * CmdKey and read/write access to status, system and sisytemVersion. Getters push one value and
 * return 1, while setters push nothing and return 0. Both kinds report exceptions as Lua errors.
 * reg wires the callbacks into the type table and must run before scripts use the type.
 */
using System;

public class Lua_C2001_GC_ADD_SYSOPEN : SLua.LuaObject {
	public Lua_C2001_GC_ADD_SYSOPEN() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// The new object is pushed onto the Lua stack as the one value this constructor
			// returns, and scripts then fill its fields through the setters.
			C2001_GC_ADD_SYSOPEN o=new C2001_GC_ADD_SYSOPEN();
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
			// The command key is a constant pushed as is, so no instance is looked up and the
			// value is the same for every object of this type.
			pushValue(l,20010116);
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
			C2001_GC_ADD_SYSOPEN self=(C2001_GC_ADD_SYSOPEN)checkSelf(l);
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
			C2001_GC_ADD_SYSOPEN self=(C2001_GC_ADD_SYSOPEN)checkSelf(l);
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
	static public int get_system(IntPtr l) {
		try {
			C2001_GC_ADD_SYSOPEN self=(C2001_GC_ADD_SYSOPEN)checkSelf(l);
			pushValue(l,self.system);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_system(IntPtr l) {
		try {
			C2001_GC_ADD_SYSOPEN self=(C2001_GC_ADD_SYSOPEN)checkSelf(l);
			System.Int16 v;
			// Argument 2 holds the value being assigned and is read as Int16, the same width as
			// status; sisytemVersion below reads Int32 instead.
			checkType(l,2,out v);
			self.system=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_sisytemVersion(IntPtr l) {
		try {
			C2001_GC_ADD_SYSOPEN self=(C2001_GC_ADD_SYSOPEN)checkSelf(l);
			pushValue(l,self.sisytemVersion);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_sisytemVersion(IntPtr l) {
		try {
			C2001_GC_ADD_SYSOPEN self=(C2001_GC_ADD_SYSOPEN)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sisytemVersion=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_ADD_SYSOPEN");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"system",get_system,set_system,true);
		addMember(l,"sisytemVersion",get_sisytemVersion,set_sisytemVersion,true);
		// Must follow the addMember calls, because it turns the filled type table into the
		// metatable and records ProtocolBase as the base type.
		createTypeMetatable(l,constructor, typeof(C2001_GC_ADD_SYSOPEN),typeof(Net.Package.ProtocolBase));
	}
}
