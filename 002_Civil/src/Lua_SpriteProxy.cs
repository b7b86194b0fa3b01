/*
 * Binds SpriteProxy, a MonoBehaviour, to Lua through SLua. Instance callbacks take self from stack
 * slot 1 and their arguments from slot 2 onward. The static callbacks, suffixed _s, have no self;
 * they choose among C# overloads by testing the argument count and types with matchType in a fixed
 * order. reg builds the SpriteProxy type table, adds two instance methods, three static functions
 * and two properties, then creates the metatable with null in place of a constructor and
 * MonoBehaviour as the base type.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
public class Lua_SpriteProxy : SLua.LuaObject {
	public Lua_SpriteProxy() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetAtlasSprite(IntPtr l) {
		try {
			SpriteProxy self=(SpriteProxy)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			// Passes both strings in stack order, slot 2 then slot 3. Nothing is pushed, so the
			// callback returns 0.
			self.SetAtlasSprite(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetAtlasName(IntPtr l) {
		try {
			SpriteProxy self=(SpriteProxy)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.SetAtlasName(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetProxy_s(IntPtr l) {
		try {
			// argc is how many values Lua passed. matchType compares them, starting at slot 1,
			// against each candidate signature in turn.
			int argc = LuaDLL.lua_gettop(l);
			// Branches are tried top to bottom and the first match wins, so a UISprite argument
			// reaches the UISprite overload before the GameObject test is ever made.
			if(matchType(l,argc,1,typeof(UISprite))){
				UISprite a1;
				checkType(l,1,out a1);
				var ret=SpriteProxy.GetProxy(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,1,typeof(GameObject))){
				GameObject a1;
				checkType(l,1,out a1);
				var ret=SpriteProxy.GetProxy(a1);
				pushValue(l,ret);
				return 1;
			}
			// Reached only when no branch matched; the Lua error names no overload.
			LuaDLL.luaL_error(l,"No matched override function to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetSpriteProxy_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// The first slot's type, then the second argument's type, picks among four overloads:
			// string, int and AtlasType with UISprite, and string with GameObject. Because the
			// first match wins, an argument that passes more than one test goes to the earlier
			// branch.
			if(matchType(l,argc,1,typeof(UISprite),typeof(string))){
				UISprite a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				SpriteProxy.SetSpriteProxy(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,1,typeof(GameObject),typeof(string))){
				GameObject a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				SpriteProxy.SetSpriteProxy(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,1,typeof(UISprite),typeof(int))){
				UISprite a1;
				checkType(l,1,out a1);
				System.Int32 a2;
				checkType(l,2,out a2);
				SpriteProxy.SetSpriteProxy(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,1,typeof(UISprite),typeof(AtlasType))){
				UISprite a1;
				checkType(l,1,out a1);
				AtlasType a2;
				// The AtlasType value is read with checkEnum, unlike the other arguments.
				checkEnum(l,2,out a2);
				SpriteProxy.SetSpriteProxy(a1,a2);
				return 0;
			}
			LuaDLL.luaL_error(l,"No matched override function to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetAtalsPath_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// The enum form is tested before the plain int form, and only the first branch whose
			// types match is called.
			if(matchType(l,argc,1,typeof(AtlasType))){
				AtlasType a1;
				checkEnum(l,1,out a1);
				var ret=SpriteProxy.GetAtalsPath(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,1,typeof(int))){
				int a1;
				checkType(l,1,out a1);
				var ret=SpriteProxy.GetAtalsPath(a1);
				pushValue(l,ret);
				return 1;
			}
			LuaDLL.luaL_error(l,"No matched override function to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_atlasName(IntPtr l) {
		try {
			SpriteProxy self=(SpriteProxy)checkSelf(l);
			// Getters push the field's current value and return 1; setters read slot 2 and return
			// 0.
			pushValue(l,self.atlasName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_atlasName(IntPtr l) {
		try {
			SpriteProxy self=(SpriteProxy)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.atlasName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isAsyncLoad(IntPtr l) {
		try {
			SpriteProxy self=(SpriteProxy)checkSelf(l);
			pushValue(l,self.isAsyncLoad);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isAsyncLoad(IntPtr l) {
		try {
			SpriteProxy self=(SpriteProxy)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// Assigns the boolean from slot 2 directly to the component's field.
			self.isAsyncLoad=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"SpriteProxy");
		addMember(l,SetAtlasSprite);
		addMember(l,SetAtlasName);
		addMember(l,GetProxy_s);
		addMember(l,SetSpriteProxy_s);
		addMember(l,GetAtalsPath_s);
		addMember(l,"atlasName",get_atlasName,set_atlasName,true);
		addMember(l,"isAsyncLoad",get_isAsyncLoad,set_isAsyncLoad,true);
		// Passing null instead of a constructor registers no Lua-side constructor for SpriteProxy,
		// and MonoBehaviour is named as its base type.
		createTypeMetatable(l,null, typeof(SpriteProxy),typeof(MonoBehaviour));
	}
}
