/*
 * Publishes ResourceLoader's static loading helpers to Lua. Each callback reads a path string from
 * slot 1, since there is no self, calls the matching static method and pushes its single result;
 * Instantiate_s chooses between two overloads by the type of its second argument. reg registers no
 * constructor, so Lua uses ResourceLoader as a table of functions.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ResourceLoader : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int LoadFromResources_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=ResourceLoader.LoadFromResources(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Load_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=ResourceLoader.Load(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int LoadByte_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=ResourceLoader.LoadByte(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int LoadText_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=ResourceLoader.LoadText(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Instantiate_s(IntPtr l) {
		try {
			// argc is the number of arguments Lua passed. matchType checks that count and each
			// argument's type, starting at slot 1, against the listed types, and the GameObject
			// form is tried before the Transform form.
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(System.String),typeof(UnityEngine.GameObject))){
				System.String a1;
				checkType(l,1,out a1);
				UnityEngine.GameObject a2;
				checkType(l,2,out a2);
				var ret=ResourceLoader.Instantiate(a1,a2);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,1,typeof(System.String),typeof(UnityEngine.Transform))){
				System.String a1;
				checkType(l,1,out a1);
				UnityEngine.Transform a2;
				checkType(l,2,out a2);
				var ret=ResourceLoader.Instantiate(a1,a2);
				pushValue(l,ret);
				return 1;
			}
			// Reached when the arguments fit neither overload, for example when the second
			// argument is a number.
			LuaDLL.luaL_error(l,"No matched override function Instantiate to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ResourceLoader");
		addMember(l,LoadFromResources_s);
		addMember(l,Load_s);
		addMember(l,LoadByte_s);
		addMember(l,LoadText_s);
		addMember(l,Instantiate_s);
		// With a null constructor, nothing runs if Lua calls ResourceLoader(). The _s suffix on
		// the registered callbacks marks them as static functions on the type table.
		createTypeMetatable(l,null, typeof(ResourceLoader));
	}
}
