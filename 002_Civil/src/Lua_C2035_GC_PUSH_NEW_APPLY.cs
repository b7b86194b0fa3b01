/*
 * Lua binding for C2035_GC_PUSH_NEW_APPLY, which carries only status beyond the static CmdKey.
 * Scripts can construct it, read CmdKey, and read or write status as an Int16.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2035_GC_PUSH_NEW_APPLY : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_PUSH_NEW_APPLY o;
			o=new C2035_GC_PUSH_NEW_APPLY();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// CmdKey is pushed straight from the type, so this getter does not look at any
			// instance on the stack.
			pushValue(l,C2035_GC_PUSH_NEW_APPLY.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2035_GC_PUSH_NEW_APPLY self=(C2035_GC_PUSH_NEW_APPLY)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2035_GC_PUSH_NEW_APPLY self=(C2035_GC_PUSH_NEW_APPLY)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_PUSH_NEW_APPLY");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// Even with a single field, the type is still linked to ProtocolBase so inherited members
		// stay reachable from Lua.
		createTypeMetatable(l,constructor, typeof(C2035_GC_PUSH_NEW_APPLY),typeof(Net.Package.ProtocolBase));
	}
}
