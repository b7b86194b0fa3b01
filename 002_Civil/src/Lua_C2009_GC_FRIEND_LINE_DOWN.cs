/*
 * Binds C2009_GC_FRIEND_LINE_DOWN into Lua through SLua with three members: the static read-only
 * CmdKey, and the instance fields status (Int16) and playerId (Int64). Each accessor resolves the
 * target with checkSelf, moves one value between the Lua stack and the field, and reports failures
 * as Lua errors. reg must run on the Lua state first so that scripts can find the type table.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_GC_FRIEND_LINE_DOWN : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_GC_FRIEND_LINE_DOWN o;
			o=new C2009_GC_FRIEND_LINE_DOWN();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Raises a Lua error from the exception text; returning 0 marks that no result was
			// pushed.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2009_GC_FRIEND_LINE_DOWN.CmdKey);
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
			C2009_GC_FRIEND_LINE_DOWN self=(C2009_GC_FRIEND_LINE_DOWN)checkSelf(l);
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
			C2009_GC_FRIEND_LINE_DOWN self=(C2009_GC_FRIEND_LINE_DOWN)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			C2009_GC_FRIEND_LINE_DOWN self=(C2009_GC_FRIEND_LINE_DOWN)checkSelf(l);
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
			C2009_GC_FRIEND_LINE_DOWN self=(C2009_GC_FRIEND_LINE_DOWN)checkSelf(l);
			System.Int64 v;
			// playerId uses Int64, so the Lua value at slot 2 is converted to a 64-bit integer
			// before assignment.
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_GC_FRIEND_LINE_DOWN");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		// The constructor callback passed here is what Lua invokes to create a new instance of the
		// type.
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND_LINE_DOWN),typeof(Net.Package.ProtocolBase));
	}
}
