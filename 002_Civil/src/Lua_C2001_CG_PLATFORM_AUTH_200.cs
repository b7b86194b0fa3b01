/*
 * Exposes C2001_CG_PLATFORM_AUTH_200 to Lua with a constructor and three read-write fields:
 * platform and serverId as Int32, and auth_key as a string. Every accessor pulls the object with
 * checkSelf from stack index 1. Getters push one value and return 1; setters read index 2 and
 * return 0. reg registers the accessor pairs and finishes with the metatable, naming ProtocolBase
 * as base.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_CG_PLATFORM_AUTH_200 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_CG_PLATFORM_AUTH_200 o;
			o=new C2001_CG_PLATFORM_AUTH_200();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// A throw during construction becomes a Lua error carrying the exception's full text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_platform(IntPtr l) {
		try {
			C2001_CG_PLATFORM_AUTH_200 self=(C2001_CG_PLATFORM_AUTH_200)checkSelf(l);
			pushValue(l,self.platform);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_platform(IntPtr l) {
		try {
			C2001_CG_PLATFORM_AUTH_200 self=(C2001_CG_PLATFORM_AUTH_200)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.platform=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_auth_key(IntPtr l) {
		try {
			C2001_CG_PLATFORM_AUTH_200 self=(C2001_CG_PLATFORM_AUTH_200)checkSelf(l);
			pushValue(l,self.auth_key);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_auth_key(IntPtr l) {
		try {
			C2001_CG_PLATFORM_AUTH_200 self=(C2001_CG_PLATFORM_AUTH_200)checkSelf(l);
			System.String v;
			// The value at index 2 must convert to a string; the setter stores it as given, with
			// no check on length or content.
			checkType(l,2,out v);
			self.auth_key=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_serverId(IntPtr l) {
		try {
			C2001_CG_PLATFORM_AUTH_200 self=(C2001_CG_PLATFORM_AUTH_200)checkSelf(l);
			pushValue(l,self.serverId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_serverId(IntPtr l) {
		try {
			C2001_CG_PLATFORM_AUTH_200 self=(C2001_CG_PLATFORM_AUTH_200)checkSelf(l);
			System.Int32 v;
			// For msg.serverId = 3, the 3 arrives at index 2 and is read as Int32 before
			// assignment.
			checkType(l,2,out v);
			self.serverId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_CG_PLATFORM_AUTH_200");
		addMember(l,"platform",get_platform,set_platform,true);
		// The Lua key is auth_key with the underscore, matching the C# field name exactly.
		addMember(l,"auth_key",get_auth_key,set_auth_key,true);
		addMember(l,"serverId",get_serverId,set_serverId,true);
		createTypeMetatable(l,constructor, typeof(C2001_CG_PLATFORM_AUTH_200),typeof(Net.Package.ProtocolBase));
	}
}
