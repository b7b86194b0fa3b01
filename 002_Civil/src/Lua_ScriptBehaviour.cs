/*
 * Exposes ScriptBehaviour's Find and CallMethod to Lua. Self comes from slot 1 and arguments from
 * slot 2 onward. UnityEngine.MonoBehaviour is passed as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ScriptBehaviour : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ScriptBehaviour o;
			o=new ScriptBehaviour();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Find(IntPtr l) {
		try {
			ScriptBehaviour self=(ScriptBehaviour)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// Find receives the string from slot 2, and whatever it returns is pushed as the
			// single result.
			var ret=self.Find(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CallMethod(IntPtr l) {
		try {
			ScriptBehaviour self=(ScriptBehaviour)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Object[] a2;
			// checkParams collects the stack values from slot 3 upward into one object array. For
			// example, obj:CallMethod("run", 1, "x") passes "run" together with a two-element
			// array.
			checkParams(l,3,out a2);
			var ret=self.CallMethod(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ScriptBehaviour");
		addMember(l,Find);
		addMember(l,CallMethod);
		createTypeMetatable(l,constructor, typeof(ScriptBehaviour),typeof(UnityEngine.MonoBehaviour));
	}
}
