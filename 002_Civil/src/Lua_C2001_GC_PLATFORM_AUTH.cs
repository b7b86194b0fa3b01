/*
 * Makes the C2001_GC_PLATFORM_AUTH message constructible, readable and writable from Lua via SLua:
 * scripts can create it, read its static CmdKey, and get or set status and sessionKey. Each
 * instance callback takes its object from stack index 1, and setters take the new value from index
 * 2.
 */
using System;

using LuaInterface;
using SLua;


public class Lua_C2001_GC_PLATFORM_AUTH : LuaObject {
	public Lua_C2001_GC_PLATFORM_AUTH() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_GC_PLATFORM_AUTH o = new C2001_GC_PLATFORM_AUTH();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// No receiver is read from the stack, so the same static value comes back however Lua
			// reaches this getter.
			pushValue(l, C2001_GC_PLATFORM_AUTH.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2001_GC_PLATFORM_AUTH self = (C2001_GC_PLATFORM_AUTH)checkSelf(l);
			pushValue(l, self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2001_GC_PLATFORM_AUTH self = (C2001_GC_PLATFORM_AUTH)checkSelf(l);
			// status is the 16-bit field of this message.
			System.Int16 v;
			checkType(l, 2, out v);
			self.status = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sessionKey(IntPtr l) {
		try {
			C2001_GC_PLATFORM_AUTH self = (C2001_GC_PLATFORM_AUTH)checkSelf(l);
			pushValue(l, self.sessionKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sessionKey(IntPtr l) {
		try {
			C2001_GC_PLATFORM_AUTH self = (C2001_GC_PLATFORM_AUTH)checkSelf(l);
			// sessionKey is read as a 32-bit integer through the same checkType path as the
			// numeric fields of the other messages.
			System.Int32 v;
			checkType(l, 2, out v);
			self.sessionKey = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_PLATFORM_AUTH");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// Instance members pass true as the last argument; CmdKey above passes false and has no
		// setter.
		addMember(l,"sessionKey",get_sessionKey,set_sessionKey,true);
		createTypeMetatable(l,constructor, typeof(C2001_GC_PLATFORM_AUTH),typeof(Net.Package.ProtocolBase));
	}
}
