/*
 * Exposes C2009_GC_FRIEND_ADD_REFUSE_PUSH to Lua scripts. It has a constructor, a static CmdKey
 * getter, and getter and setter pairs for status, playerId and playerName. Getters push the
 * object's current field, and setters overwrite it from stack slot 2 and return no values. reg
 * assembles these under their field names and finishes with a metatable whose parent is
 * ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_GC_FRIEND_ADD_REFUSE_PUSH : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_REFUSE_PUSH o;
			o=new C2009_GC_FRIEND_ADD_REFUSE_PUSH();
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
			// CmdKey is read from the class, not from an instance, so no object needs to be on the
			// stack.
			pushValue(l,C2009_GC_FRIEND_ADD_REFUSE_PUSH.CmdKey);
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
			C2009_GC_FRIEND_ADD_REFUSE_PUSH self=(C2009_GC_FRIEND_ADD_REFUSE_PUSH)checkSelf(l);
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
			C2009_GC_FRIEND_ADD_REFUSE_PUSH self=(C2009_GC_FRIEND_ADD_REFUSE_PUSH)checkSelf(l);
			System.Int16 v;
			// The field is Int16, giving a range of -32768 to 32767 for values sent from Lua.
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
			C2009_GC_FRIEND_ADD_REFUSE_PUSH self=(C2009_GC_FRIEND_ADD_REFUSE_PUSH)checkSelf(l);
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
			C2009_GC_FRIEND_ADD_REFUSE_PUSH self=(C2009_GC_FRIEND_ADD_REFUSE_PUSH)checkSelf(l);
			System.Int64 v;
			// Slot 1 is the unwrapped object and slot 2 the new Int64 value. If reading slot 2
			// throws, no assignment happens.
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
	static public int get_playerName(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_REFUSE_PUSH self=(C2009_GC_FRIEND_ADD_REFUSE_PUSH)checkSelf(l);
			pushValue(l,self.playerName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerName(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_REFUSE_PUSH self=(C2009_GC_FRIEND_ADD_REFUSE_PUSH)checkSelf(l);
			System.String v;
			// The C# string converted from slot 2 replaces playerName as is, without any check
			// here.
			checkType(l,2,out v);
			self.playerName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_GC_FRIEND_ADD_REFUSE_PUSH");
		// CmdKey is registered without a setter and with the instance flag false, so Lua can read
		// it from the type but never assign it.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"playerName",get_playerName,set_playerName,true);
		// createTypeMetatable runs last because it finishes the table that the addMember calls
		// above filled.
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND_ADD_REFUSE_PUSH),typeof(Net.Package.ProtocolBase));
	}
}
