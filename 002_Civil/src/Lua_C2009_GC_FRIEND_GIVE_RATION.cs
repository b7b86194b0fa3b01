/*
 * Lua binding for C2009_GC_FRIEND_GIVE_RATION built on SLua. Besides the read-only static CmdKey,
 * it exposes read/write access to status (Int16), friendId (Int64) and leftGiveCount (Int32).
 * Getters push one value and return 1. Setters take the new value from stack slot 2 and return 0,
 * and conversion errors are rethrown into Lua with the full exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_GC_FRIEND_GIVE_RATION : LuaObject {
	/// <summary>
	/// Each call pushes a new object built by the parameterless constructor; the return value 1
	/// tells Lua one result is on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_GC_FRIEND_GIVE_RATION o;
			o=new C2009_GC_FRIEND_GIVE_RATION();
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
			pushValue(l,C2009_GC_FRIEND_GIVE_RATION.CmdKey);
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
			C2009_GC_FRIEND_GIVE_RATION self=(C2009_GC_FRIEND_GIVE_RATION)checkSelf(l);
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
			C2009_GC_FRIEND_GIVE_RATION self=(C2009_GC_FRIEND_GIVE_RATION)checkSelf(l);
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
	static public int get_friendId(IntPtr l) {
		try {
			C2009_GC_FRIEND_GIVE_RATION self=(C2009_GC_FRIEND_GIVE_RATION)checkSelf(l);
			pushValue(l,self.friendId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_friendId(IntPtr l) {
		try {
			C2009_GC_FRIEND_GIVE_RATION self=(C2009_GC_FRIEND_GIVE_RATION)checkSelf(l);
			System.Int64 v;
			// friendId is Int64, so the value at slot 2 is converted at that width before it is
			// stored.
			checkType(l,2,out v);
			self.friendId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_leftGiveCount(IntPtr l) {
		try {
			C2009_GC_FRIEND_GIVE_RATION self=(C2009_GC_FRIEND_GIVE_RATION)checkSelf(l);
			pushValue(l,self.leftGiveCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_leftGiveCount(IntPtr l) {
		try {
			C2009_GC_FRIEND_GIVE_RATION self=(C2009_GC_FRIEND_GIVE_RATION)checkSelf(l);
			System.Int32 v;
			// Overwrites leftGiveCount with the converted Int32; the value is not checked against
			// any range here.
			checkType(l,2,out v);
			self.leftGiveCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_GC_FRIEND_GIVE_RATION");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"friendId",get_friendId,set_friendId,true);
		addMember(l,"leftGiveCount",get_leftGiveCount,set_leftGiveCount,true);
		// Registering ProtocolBase as parent links this type's metatable to the base type's, so
		// lookups can fall through to it.
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND_GIVE_RATION),typeof(Net.Package.ProtocolBase));
	}
}
