/*
 * Lets Lua scripts create and edit the C3036_GC_UPDATE_REVENUE_TIME message through SLua. reg
 * builds the type table: a read-only CmdKey constant, and get/set pairs for status, revenueTime
 * and isCanRevenue, with constructor as the Lua-side factory and Net.Package.ProtocolBase as the
 * parent type. Each accessor takes the instance from stack slot 1 through checkSelf. A setter
 * takes its new value from slot 2. Every callback returns the number of values it pushed, and any
 * managed exception is raised in Lua as an error carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C3036_GC_UPDATE_REVENUE_TIME : LuaObject {
	/// <summary>
	/// Pushes a new instance built with the parameterless constructor, so fields keep their default
	/// values until a setter runs; returns 1 for the single pushed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_GC_UPDATE_REVENUE_TIME o;
			o=new C3036_GC_UPDATE_REVENUE_TIME();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes a fixed integer without calling checkSelf, so no instance is needed to read it;
	/// editing the literal changes what every Lua reader of CmdKey sees.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l, 30361044);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C3036_GC_UPDATE_REVENUE_TIME self=(C3036_GC_UPDATE_REVENUE_TIME)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		// If checkType cannot convert slot 2 to Int16 it throws before the assignment, so the
		// field keeps its old value and Lua gets an error.
		try {
			C3036_GC_UPDATE_REVENUE_TIME self=(C3036_GC_UPDATE_REVENUE_TIME)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_revenueTime(IntPtr l) {
		try {
			C3036_GC_UPDATE_REVENUE_TIME self=(C3036_GC_UPDATE_REVENUE_TIME)checkSelf(l);
			pushValue(l,self.revenueTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_revenueTime(IntPtr l) {
		try {
			C3036_GC_UPDATE_REVENUE_TIME self=(C3036_GC_UPDATE_REVENUE_TIME)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.revenueTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isCanRevenue(IntPtr l) {
		try {
			C3036_GC_UPDATE_REVENUE_TIME self=(C3036_GC_UPDATE_REVENUE_TIME)checkSelf(l);
			pushValue(l,self.isCanRevenue);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The field is a Byte, so Lua reads and writes a number here, not a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isCanRevenue(IntPtr l) {
		try {
			C3036_GC_UPDATE_REVENUE_TIME self=(C3036_GC_UPDATE_REVENUE_TIME)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.isCanRevenue=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_GC_UPDATE_REVENUE_TIME");
		// The null setter makes CmdKey read-only. Its false flag, unlike the true on the field
		// members, registers it as a static member rather than an instance one.
		addMember(l, "CmdKey", get_CmdKey, (LuaCSFunction)null, false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"revenueTime",get_revenueTime,set_revenueTime,true);
		addMember(l,"isCanRevenue",get_isCanRevenue,set_isCanRevenue,true);
		// Runs after every addMember so the finished table becomes the type's metatable; members
		// not bound here are looked up through ProtocolBase's binding.
		createTypeMetatable(l,constructor, typeof(C3036_GC_UPDATE_REVENUE_TIME),typeof(Net.Package.ProtocolBase));
	}
}
