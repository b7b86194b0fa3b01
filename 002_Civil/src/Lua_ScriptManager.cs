/*
 * Exposes a ScriptManager instance to Lua. SetPath, WrapperScriptBehaviour and GetScriptBehaviour
 * are forwarded with self from slot 1 and arguments from slot 2 onward. Env is registered
 * read-only. The parent type is SingletonMono<ScriptManager>, so lookups can continue into that
 * type's binding.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ScriptManager : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ScriptManager o;
			o=new ScriptManager();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetPath(IntPtr l) {
		try {
			ScriptManager self=(ScriptManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// SetPath returns nothing, so the wrapper reports zero values after forwarding the
			// string.
			self.SetPath(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int WrapperScriptBehaviour(IntPtr l) {
		try {
			ScriptManager self=(ScriptManager)checkSelf(l);
			UnityEngine.GameObject a1;
			// The three arguments sit in slots 2 to 4 in the order GameObject, string, string. The
			// returned object is pushed as the single result.
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			var ret=self.WrapperScriptBehaviour(a1,a2,a3);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetScriptBehaviour(IntPtr l) {
		try {
			ScriptManager self=(ScriptManager)checkSelf(l);
			System.String a1;
			// The order differs from WrapperScriptBehaviour: here the string is in slot 2 and the
			// GameObject in slot 3.
			checkType(l,2,out a1);
			UnityEngine.GameObject a2;
			checkType(l,3,out a2);
			var ret=self.GetScriptBehaviour(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Env(IntPtr l) {
		try {
			ScriptManager self=(ScriptManager)checkSelf(l);
			pushValue(l,self.Env);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ScriptManager");
		addMember(l,SetPath);
		addMember(l,WrapperScriptBehaviour);
		addMember(l,GetScriptBehaviour);
		// The null setter leaves Env without a setter wrapper, so scripts can only read it.
		addMember(l,"Env",get_Env,null,true);
		createTypeMetatable(l,constructor, typeof(ScriptManager),typeof(SingletonMono<ScriptManager>));
	}
}
