/*
 * Binds the static ScriptHelper.GetFunction for Lua. It takes a LuaTable and a string and pushes
 * back whatever GetFunction returns.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ScriptHelper : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ScriptHelper o;
			o=new ScriptHelper();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetFunction_s(IntPtr l) {
		try {
			SLua.LuaTable a1;
			// This is a static wrapper, so the LuaTable is read from slot 1 and the name from slot
			// 2.
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			var ret=ScriptHelper.GetFunction(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ScriptHelper");
		addMember(l,GetFunction_s);
		createTypeMetatable(l,constructor, typeof(ScriptHelper));
	}
}
