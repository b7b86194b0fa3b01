/*
 * Makes ListGangWarMember objects usable from Lua through SLua. reg fills a Lua type table with a
 * getter and setter pair for each field, then builds the metatable with Net.Package.ProtocolBase
 * as the base type. Each callback follows the same shape: it receives the Lua state, gets the C#
 * object with checkSelf, reads or writes one field, and returns how many values it pushed onto the
 * Lua stack. An exception inside a callback is caught and raised again as a Lua error that carries
 * the exception text, so the calling script sees the failure.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ListGangWarMember : LuaObject {
	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a LuaCSFunction pointer,
	/// which is how every callback in the class is invoked.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ListGangWarMember o;
			o=new ListGangWarMember();
			// The new object goes onto the Lua stack as the single result, which is why the count
			// returned is 1.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises a Lua error whose message is the full exception text, including
			// its stack trace.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			// checkSelf takes the target object from stack slot 1, the value the script indexed;
			// the field value itself is never on the stack for a getter.
			ListGangWarMember self=(ListGangWarMember)checkSelf(l);
			pushValue(l,self.playerId);
			// A getter pushes exactly one value, so it reports one result to Lua.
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
			ListGangWarMember self=(ListGangWarMember)checkSelf(l);
			System.Int64 v;
			// The new value is at stack slot 2, after the object in slot 1. playerId is a 64-bit
			// field, so the value is read into Int64 rather than Int32.
			checkType(l,2,out v);
			self.playerId=v;
			// A setter pushes nothing back, so it reports zero results.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_iconId(IntPtr l) {
		try {
			ListGangWarMember self=(ListGangWarMember)checkSelf(l);
			pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_iconId(IntPtr l) {
		try {
			ListGangWarMember self=(ListGangWarMember)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.iconId=v;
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
			ListGangWarMember self=(ListGangWarMember)checkSelf(l);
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
			ListGangWarMember self=(ListGangWarMember)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.playerName=v;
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
			ListGangWarMember self=(ListGangWarMember)checkSelf(l);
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
			ListGangWarMember self=(ListGangWarMember)checkSelf(l);
			System.Byte v;
			// state is a single Byte, so the Lua value at slot 2 is converted to Byte before it is
			// stored.
			checkType(l,2,out v);
			self.state=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			ListGangWarMember self=(ListGangWarMember)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			ListGangWarMember self=(ListGangWarMember)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_winCount(IntPtr l) {
		try {
			ListGangWarMember self=(ListGangWarMember)checkSelf(l);
			pushValue(l,self.winCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_winCount(IntPtr l) {
		try {
			ListGangWarMember self=(ListGangWarMember)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.winCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Opens the Lua table for the name ListGangWarMember; the addMember calls that follow
		// register members on it.
		getTypeTable(l,"ListGangWarMember");
		// The trailing true registers the field as an instance member, so scripts reach it through
		// an object, which matches the checkSelf call in both accessors.
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"iconId",get_iconId,set_iconId,true);
		addMember(l,"playerName",get_playerName,set_playerName,true);
		addMember(l,"state",get_state,set_state,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"winCount",get_winCount,set_winCount,true);
		// Hands constructor to Lua as the way to create a new instance. Naming ProtocolBase as the
		// parent lets a member not found in this table resolve through the base type's bindings.
		createTypeMetatable(l,constructor, typeof(ListGangWarMember),typeof(Net.Package.ProtocolBase));
	}
}
