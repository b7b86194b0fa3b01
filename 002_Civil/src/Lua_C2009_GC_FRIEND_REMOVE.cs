/*
 * Gives Lua scripts access to the friend-removal message type, with a constructor, the constant
 * CmdKey, and getters and setters for status and playerId. reg registers these under the type's
 * name with ProtocolBase as parent. Setters read their value from stack index 2 after resolving
 * the instance at index 1.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_GC_FRIEND_REMOVE : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_GC_FRIEND_REMOVE o;
			o=new C2009_GC_FRIEND_REMOVE();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Reports the exception to Lua as an error and returns 0 pushed values.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		// Pushes a literal, so reading it never calls checkSelf.
		try {
			pushValue(l,20096097);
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
			C2009_GC_FRIEND_REMOVE self=(C2009_GC_FRIEND_REMOVE)checkSelf(l);
			pushValue(l,self.status);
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
			C2009_GC_FRIEND_REMOVE self=(C2009_GC_FRIEND_REMOVE)checkSelf(l);
			short v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			C2009_GC_FRIEND_REMOVE self=(C2009_GC_FRIEND_REMOVE)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C2009_GC_FRIEND_REMOVE self=(C2009_GC_FRIEND_REMOVE)checkSelf(l);
			long v;
			// playerId is a 64-bit long, wider than the short status field.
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
		// Must open the table before the addMember calls; createTypeMetatable then finishes the
		// registration.
		getTypeTable(l,"C2009_GC_FRIEND_REMOVE");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND_REMOVE),typeof(Net.Package.ProtocolBase));
	}
}
