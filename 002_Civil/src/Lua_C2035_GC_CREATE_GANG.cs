/*
 * Registers the C2035_GC_CREATE_GANG packet with Lua, giving scripts a constructor, the constant
 * CmdKey and a read-write status, with ProtocolBase as the parent type.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;

public class Lua_C2035_GC_CREATE_GANG : LuaObject {
	public Lua_C2035_GC_CREATE_GANG() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// The packet is built with its parameterless constructor. Lua arguments to this call
			// are not read.
			C2035_GC_CREATE_GANG o = new C2035_GC_CREATE_GANG();
			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l, 20351010);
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
			C2035_GC_CREATE_GANG self=(C2035_GC_CREATE_GANG)checkSelf(l);
			pushValue(l, self.status);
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
			C2035_GC_CREATE_GANG self=(C2035_GC_CREATE_GANG)checkSelf(l);
			short v;
			checkType(l,2,out v);
			// The short from slot 2 replaces status directly, with no check of its value here.
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_CREATE_GANG");
		// CmdKey is added without a setter, while status gets both accessors.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_CREATE_GANG),typeof(Net.Package.ProtocolBase));
	}
}
