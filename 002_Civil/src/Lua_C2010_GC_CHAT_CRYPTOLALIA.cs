/*
 * Exposes C2010_GC_CHAT_CRYPTOLALIA to Lua with a static, read-only CmdKey and a read-write status
 * field. reg adds CmdKey with a null setter and an instance flag of false, and adds status with
 * both callbacks and true. It then builds the metatable over Net.Package.ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2010_GC_CHAT_CRYPTOLALIA : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2010_GC_CHAT_CRYPTOLALIA o;
			o=new C2010_GC_CHAT_CRYPTOLALIA();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// A failure is reported to Lua as an error carrying the exception's text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// CmdKey belongs to the class, so no instance is checked from the stack.
			pushValue(l,C2010_GC_CHAT_CRYPTOLALIA.CmdKey);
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
			C2010_GC_CHAT_CRYPTOLALIA self=(C2010_GC_CHAT_CRYPTOLALIA)checkSelf(l);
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
			C2010_GC_CHAT_CRYPTOLALIA self=(C2010_GC_CHAT_CRYPTOLALIA)checkSelf(l);
			System.Int16 v;
			// Slot 2 holds the new status, read as a 16-bit signed integer.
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
		getTypeTable(l,"C2010_GC_CHAT_CRYPTOLALIA");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2010_GC_CHAT_CRYPTOLALIA),typeof(Net.Package.ProtocolBase));
	}
}
