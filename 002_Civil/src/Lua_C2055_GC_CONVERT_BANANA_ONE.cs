/*
 * Binds C2055_GC_CONVERT_BANANA_ONE for Lua through SLua, giving scripts a constructor, the static
 * read-only CmdKey, and read-write access to status and index. Getters push one value and return
 * 1. Setters take the new value from stack slot 2, with the object itself in slot 1, and return 0.
 * Any exception is caught and raised as a Lua error carrying the exception text, so it does not
 * unwind through the Lua runtime.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2055_GC_CONVERT_BANANA_ONE : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2055_GC_CONVERT_BANANA_ONE o;
			o=new C2055_GC_CONVERT_BANANA_ONE();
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
			pushValue(l,C2055_GC_CONVERT_BANANA_ONE.CmdKey);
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
			C2055_GC_CONVERT_BANANA_ONE self=(C2055_GC_CONVERT_BANANA_ONE)checkSelf(l);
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
			C2055_GC_CONVERT_BANANA_ONE self=(C2055_GC_CONVERT_BANANA_ONE)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_index(IntPtr l) {
		try {
			C2055_GC_CONVERT_BANANA_ONE self=(C2055_GC_CONVERT_BANANA_ONE)checkSelf(l);
			pushValue(l,self.index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_index(IntPtr l) {
		try {
			C2055_GC_CONVERT_BANANA_ONE self=(C2055_GC_CONVERT_BANANA_ONE)checkSelf(l);
			// index is a byte, so it can only hold 0 to 255, and checkType converts the Lua value
			// to that type.
			System.Byte v;
			checkType(l,2,out v);
			self.index=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2055_GC_CONVERT_BANANA_ONE");
		// CmdKey gets no setter and false as the instance flag, so Lua sees it as a static
		// read-only member of the type.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"index",get_index,set_index,true);
		createTypeMetatable(l,constructor, typeof(C2055_GC_CONVERT_BANANA_ONE),typeof(Net.Package.ProtocolBase));
	}
}
