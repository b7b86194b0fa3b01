/*
 * Binds RewardList to Lua as a constructible object with three integer fields, type, count and id,
 * each read and written through a getter/setter pair. The metatable names Net.Package.ProtocolBase
 * as its parent, so members bound for that base type also resolve on RewardList objects. Callbacks
 * follow the usual pattern: instance at slot 1, value at slot 2, and a Lua error on any exception.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_RewardList : LuaObject {
	/// <summary>
	/// Lua calling RewardList() gets a new default instance from this callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			RewardList o;
			o=new RewardList();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the int field and returns 1 for that one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			RewardList self=(RewardList)checkSelf(l);
			pushValue(l,self.type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The assignment happens only after slot 2 reads as an Int32, so a failed read leaves type
	/// unchanged; count and id behave the same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			RewardList self=(RewardList)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_count(IntPtr l) {
		try {
			RewardList self=(RewardList)checkSelf(l);
			pushValue(l,self.count);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_count(IntPtr l) {
		try {
			RewardList self=(RewardList)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.count=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			RewardList self=(RewardList)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			RewardList self=(RewardList)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Fields must be added between getTypeTable and createTypeMetatable. The true flag makes them
	/// per-instance members reached as obj.type, obj.count and obj.id.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"RewardList");
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"count",get_count,set_count,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(RewardList),typeof(Net.Package.ProtocolBase));
	}
}
