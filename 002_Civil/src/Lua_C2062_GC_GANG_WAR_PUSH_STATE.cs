/*
 * Binds the C2062_GC_GANG_WAR_PUSH_STATE message to Lua. reg registers a static CmdKey and the
 * instance fields status, playerId and state. Each field has a getter that pushes one value and a
 * setter that reads argument 2 into the field's own type. Values move between Lua and the message
 * object only through these callbacks.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2062_GC_GANG_WAR_PUSH_STATE : LuaObject {
	/// <summary>
	/// Pushes a fresh message for Lua code that builds one itself, then returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2062_GC_GANG_WAR_PUSH_STATE o;
			o=new C2062_GC_GANG_WAR_PUSH_STATE();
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
			pushValue(l,C2062_GC_GANG_WAR_PUSH_STATE.CmdKey);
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
			C2062_GC_GANG_WAR_PUSH_STATE self=(C2062_GC_GANG_WAR_PUSH_STATE)checkSelf(l);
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
			C2062_GC_GANG_WAR_PUSH_STATE self=(C2062_GC_GANG_WAR_PUSH_STATE)checkSelf(l);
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
	/// <summary>
	/// Reads playerId, an Int64 field, from the message in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			C2062_GC_GANG_WAR_PUSH_STATE self=(C2062_GC_GANG_WAR_PUSH_STATE)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C2062_GC_GANG_WAR_PUSH_STATE self=(C2062_GC_GANG_WAR_PUSH_STATE)checkSelf(l);
			System.Int64 v;
			// For msg.playerId = 42, the value 42 sits in slot 2 and is read as an Int64 before
			// assignment.
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_state(IntPtr l) {
		try {
			C2062_GC_GANG_WAR_PUSH_STATE self=(C2062_GC_GANG_WAR_PUSH_STATE)checkSelf(l);
			pushValue(l,self.state);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_state(IntPtr l) {
		try {
			C2062_GC_GANG_WAR_PUSH_STATE self=(C2062_GC_GANG_WAR_PUSH_STATE)checkSelf(l);
			System.Byte v;
			// state is a single Byte, so argument 2 is read as System.Byte rather than as a wider
			// integer.
			checkType(l,2,out v);
			self.state=v;
			return 0;
		}
		catch(Exception e) {
			// Errors from checkSelf or checkType land here and are raised as Lua errors. The field
			// is not written in that case.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2062_GC_GANG_WAR_PUSH_STATE");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		// Every instance member is registered with true. Only CmdKey above is registered as
		// static.
		addMember(l,"state",get_state,set_state,true);
		createTypeMetatable(l,constructor, typeof(C2062_GC_GANG_WAR_PUSH_STATE),typeof(Net.Package.ProtocolBase));
	}
}
