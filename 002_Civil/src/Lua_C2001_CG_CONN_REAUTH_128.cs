/*
 * Binds C2001_CG_CONN_REAUTH_128 for Lua with three read-write fields: authId as a string, and
 * sessionKey and serverId as Int32. Each getter pushes one value and returns 1. Each setter reads
 * index 2, stores the value on the object and returns 0 because it leaves nothing for Lua. reg
 * wires each getter/setter pair under the field's name before building the metatable.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_CG_CONN_REAUTH_128 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_CG_CONN_REAUTH_128 o;
			o=new C2001_CG_CONN_REAUTH_128();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// checkSelf takes the object at stack index 1. If that call or the push throws, the catch
	/// turns the exception text into a Lua error rather than letting it escape the callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_authId(IntPtr l) {
		try {
			C2001_CG_CONN_REAUTH_128 self=(C2001_CG_CONN_REAUTH_128)checkSelf(l);
			pushValue(l,self.authId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_authId(IntPtr l) {
		try {
			C2001_CG_CONN_REAUTH_128 self=(C2001_CG_CONN_REAUTH_128)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.authId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sessionKey(IntPtr l) {
		try {
			C2001_CG_CONN_REAUTH_128 self=(C2001_CG_CONN_REAUTH_128)checkSelf(l);
			pushValue(l,self.sessionKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sessionKey(IntPtr l) {
		try {
			C2001_CG_CONN_REAUTH_128 self=(C2001_CG_CONN_REAUTH_128)checkSelf(l);
			System.Int32 v;
			// For msg.sessionKey = 7, the value 7 is at index 2 and is converted to Int32 before
			// assignment.
			checkType(l,2,out v);
			self.sessionKey=v;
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
			C2001_CG_CONN_REAUTH_128 self=(C2001_CG_CONN_REAUTH_128)checkSelf(l);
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
			C2001_CG_CONN_REAUTH_128 self=(C2001_CG_CONN_REAUTH_128)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.serverId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The names passed to addMember are the keys Lua code indexes, so renaming one changes what
	/// scripts must write.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_CG_CONN_REAUTH_128");
		addMember(l,"authId",get_authId,set_authId,true);
		addMember(l,"sessionKey",get_sessionKey,set_sessionKey,true);
		addMember(l,"serverId",get_serverId,set_serverId,true);
		createTypeMetatable(l,constructor, typeof(C2001_CG_CONN_REAUTH_128),typeof(Net.Package.ProtocolBase));
	}
}
