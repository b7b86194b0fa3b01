/*
 * Gives Lua static helpers that attach a TextureProxy to a UITexture or GameObject and set texture
 * names on it, plus one instance method. Each static callback reads its arguments from index 1
 * because no object comes first, and overloads are chosen by checking the Lua argument types in
 * order.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TextureProxy : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TextureProxy o;
			o=new TextureProxy();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetProxy_s(IntPtr l) {
		try {
			// argc is the total number of Lua arguments. With matching starting at index 1, a
			// UITexture takes the first branch, a GameObject the second, and any other value
			// reaches the luaL_error below.
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(UITexture))){
				UITexture a1;
				checkType(l,1,out a1);
				var ret=TextureProxy.GetProxy(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.GameObject))){
				UnityEngine.GameObject a1;
				checkType(l,1,out a1);
				var ret=TextureProxy.GetProxy(a1);
				pushValue(l,ret);
				return 1;
			}
			LuaDLL.luaL_error(l,"No matched override function GetProxy to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetProxyTexture_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Uses the same dispatch with a string as the second argument. Both overloads return
			// nothing, so 0 values are pushed.
			if(matchType(l,argc,1,typeof(UITexture),typeof(System.String))){
				UITexture a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				TextureProxy.SetProxyTexture(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.GameObject),typeof(System.String))){
				UnityEngine.GameObject a1;
				checkType(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				TextureProxy.SetProxyTexture(a1,a2);
				return 0;
			}
			LuaDLL.luaL_error(l,"No matched override function SetProxyTexture to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetTextureSync_s(IntPtr l) {
		try {
			// Takes a UITexture only; there is no GameObject branch, so other types fail inside
			// checkType.
			UITexture a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			TextureProxy.SetTextureSync(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetTextureName(IntPtr l) {
		try {
			// This is the one instance method: the TextureProxy comes from index 1 and the name
			// from index 2.
			TextureProxy self=(TextureProxy)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.SetTextureName(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TextureProxy");
		addMember(l,GetProxy_s);
		addMember(l,SetProxyTexture_s);
		addMember(l,SetTextureSync_s);
		addMember(l,SetTextureName);
		// TextureProxy is registered with MonoBehaviour as its parent type.
		createTypeMetatable(l,constructor, typeof(TextureProxy),typeof(UnityEngine.MonoBehaviour));
	}
}
