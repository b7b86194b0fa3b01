/*
 * Makes the C2050_GC_WEALTH_GOD_INFO protocol class usable from Lua through SLua. reg builds the
 * type table, adds a getter and a setter for each instance field and a getter-only static CmdKey,
 * then finishes a metatable whose parent is Net.Package.ProtocolBase. When Lua reads or assigns
 * one of those names, the matching static callback takes the object with checkSelf, converts any
 * new value with checkType and pushes results with pushValue. Each callback catches any exception
 * and turns it into a Lua error with luaL_error, so no managed exception reaches the native Lua
 * runtime.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2050_GC_WEALTH_GOD_INFO : LuaObject {
	/// <summary>
	/// Runs when Lua calls the type. It creates an instance with the parameterless constructor and
	/// returns 1, the count of values left on the Lua stack. The attribute lets this static method
	/// be handed to the native Lua runtime as a callback in ahead-of-time builds such as IL2CPP.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2050_GC_WEALTH_GOD_INFO o;
			o=new C2050_GC_WEALTH_GOD_INFO();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises a Lua error carrying the full exception text, stack trace
			// included. It does not return normally, so the return 0 after it is never reached.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CmdKey is read from the class, not an instance, so no self argument is taken from the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2050_GC_WEALTH_GOD_INFO.CmdKey);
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
			// checkSelf reads argument 1. If it holds another type, the cast throws and the catch
			// reports it as a Lua error.
			C2050_GC_WEALTH_GOD_INFO self=(C2050_GC_WEALTH_GOD_INFO)checkSelf(l);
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
			C2050_GC_WEALTH_GOD_INFO self=(C2050_GC_WEALTH_GOD_INFO)checkSelf(l);
			System.Int16 v;
			// In an assignment Lua passes the object at index 1 and the new value at index 2.
			// checkType converts that value to Int16 before it is stored.
			checkType(l,2,out v);
			self.status=v;
			// Returns 0 because an assignment leaves no result on the Lua stack.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_consumeDiamond(IntPtr l) {
		try {
			C2050_GC_WEALTH_GOD_INFO self=(C2050_GC_WEALTH_GOD_INFO)checkSelf(l);
			pushValue(l,self.consumeDiamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_consumeDiamond(IntPtr l) {
		try {
			C2050_GC_WEALTH_GOD_INFO self=(C2050_GC_WEALTH_GOD_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.consumeDiamond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_remainCount(IntPtr l) {
		try {
			C2050_GC_WEALTH_GOD_INFO self=(C2050_GC_WEALTH_GOD_INFO)checkSelf(l);
			pushValue(l,self.remainCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_remainCount(IntPtr l) {
		try {
			C2050_GC_WEALTH_GOD_INFO self=(C2050_GC_WEALTH_GOD_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.remainCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_startTime(IntPtr l) {
		try {
			C2050_GC_WEALTH_GOD_INFO self=(C2050_GC_WEALTH_GOD_INFO)checkSelf(l);
			pushValue(l,self.startTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_startTime(IntPtr l) {
		try {
			C2050_GC_WEALTH_GOD_INFO self=(C2050_GC_WEALTH_GOD_INFO)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.startTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_endTime(IntPtr l) {
		try {
			C2050_GC_WEALTH_GOD_INFO self=(C2050_GC_WEALTH_GOD_INFO)checkSelf(l);
			pushValue(l,self.endTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_endTime(IntPtr l) {
		try {
			C2050_GC_WEALTH_GOD_INFO self=(C2050_GC_WEALTH_GOD_INFO)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.endTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_activityId(IntPtr l) {
		try {
			C2050_GC_WEALTH_GOD_INFO self=(C2050_GC_WEALTH_GOD_INFO)checkSelf(l);
			pushValue(l,self.activityId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_activityId(IntPtr l) {
		try {
			C2050_GC_WEALTH_GOD_INFO self=(C2050_GC_WEALTH_GOD_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.activityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_wealthGodLogList(IntPtr l) {
		try {
			C2050_GC_WEALTH_GOD_INFO self=(C2050_GC_WEALTH_GOD_INFO)checkSelf(l);
			pushValue(l,self.wealthGodLogList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_wealthGodLogList(IntPtr l) {
		try {
			C2050_GC_WEALTH_GOD_INFO self=(C2050_GC_WEALTH_GOD_INFO)checkSelf(l);
			listWealthGodLog[] v;
			checkType(l,2,out v);
			self.wealthGodLogList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable must come first and createTypeMetatable last, since the latter completes the
	/// table that the addMember calls fill.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_GC_WEALTH_GOD_INFO");
		// false registers CmdKey as a static member, and the null setter leaves it getter-only.
		// The other members pass true as instance members.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"consumeDiamond",get_consumeDiamond,set_consumeDiamond,true);
		addMember(l,"remainCount",get_remainCount,set_remainCount,true);
		addMember(l,"startTime",get_startTime,set_startTime,true);
		addMember(l,"endTime",get_endTime,set_endTime,true);
		addMember(l,"activityId",get_activityId,set_activityId,true);
		addMember(l,"wealthGodLogList",get_wealthGodLogList,set_wealthGodLogList,true);
		createTypeMetatable(l,constructor, typeof(C2050_GC_WEALTH_GOD_INFO),typeof(Net.Package.ProtocolBase));
	}
}
