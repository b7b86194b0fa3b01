/*
 * Binds the receive-all message type to Lua so scripts can construct it and read or write its
 * status code, its friendGiveIdList array and three integer counters. reg opens the type table,
 * adds one member per field plus the constant CmdKey, and then seals the table with ProtocolBase
 * as the parent type. Each getter resolves the instance with checkSelf and pushes one field. Each
 * setter converts stack argument 2 to the field's C# type before it assigns the value, so a setter
 * call changes exactly one field.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;
public class Lua_C2009_GC_FRIEND_RECEIVE_ALL_RATION : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_ALL_RATION o;
			o=new C2009_GC_FRIEND_RECEIVE_ALL_RATION();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any exception in the try block, such as a failed push, is raised in Lua as an error
			// with the exception text, and the callback then returns 0.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,20096134);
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
			C2009_GC_FRIEND_RECEIVE_ALL_RATION self=(C2009_GC_FRIEND_RECEIVE_ALL_RATION)checkSelf(l);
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
			C2009_GC_FRIEND_RECEIVE_ALL_RATION self=(C2009_GC_FRIEND_RECEIVE_ALL_RATION)checkSelf(l);
			short v;
			// The value is read as a short, so Lua has to pass a number that converts to a 16-bit
			// integer.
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
	static public int get_friendGiveIdList(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_ALL_RATION self=(C2009_GC_FRIEND_RECEIVE_ALL_RATION)checkSelf(l);
			// Pushes the array field as it is, and no element-by-element conversion happens here.
			pushValue(l,self.friendGiveIdList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_friendGiveIdList(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_ALL_RATION self=(C2009_GC_FRIEND_RECEIVE_ALL_RATION)checkSelf(l);
			listFriendGiveId[] v;
			// The Lua argument is converted into a listFriendGiveId array, and that array replaces
			// the field's reference outright, so it is not merged with the old list.
			checkType(l,2,out v);
			self.friendGiveIdList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_backCount(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_ALL_RATION self=(C2009_GC_FRIEND_RECEIVE_ALL_RATION)checkSelf(l);
			pushValue(l,self.backCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_backCount(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_ALL_RATION self=(C2009_GC_FRIEND_RECEIVE_ALL_RATION)checkSelf(l);
			int v;
			// backCount, leftRation and leftGiveCount all take int values through the same
			// pattern: instance at index 1, value at index 2.
			checkType(l,2,out v);
			self.backCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_leftRation(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_ALL_RATION self=(C2009_GC_FRIEND_RECEIVE_ALL_RATION)checkSelf(l);
			pushValue(l,self.leftRation);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_leftRation(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_ALL_RATION self=(C2009_GC_FRIEND_RECEIVE_ALL_RATION)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.leftRation=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_leftGiveCount(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_ALL_RATION self=(C2009_GC_FRIEND_RECEIVE_ALL_RATION)checkSelf(l);
			pushValue(l,self.leftGiveCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_leftGiveCount(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_ALL_RATION self=(C2009_GC_FRIEND_RECEIVE_ALL_RATION)checkSelf(l);
			int v;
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
		getTypeTable(l,"C2009_GC_FRIEND_RECEIVE_ALL_RATION");
		// CmdKey gets a null setter and the false flag, while the instance fields pass true, so
		// Lua can read the key but has no setter to call.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"friendGiveIdList",get_friendGiveIdList,set_friendGiveIdList,true);
		addMember(l,"backCount",get_backCount,set_backCount,true);
		addMember(l,"leftRation",get_leftRation,set_leftRation,true);
		addMember(l,"leftGiveCount",get_leftGiveCount,set_leftGiveCount,true);
		// Must follow the addMember calls, because the members are added to the table that
		// getTypeTable left open.
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND_RECEIVE_ALL_RATION),typeof(Net.Package.ProtocolBase));
	}
}
