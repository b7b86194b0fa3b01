/*
 * Binds C2050_GC_GET_RECHARGE_BACK_INFO to Lua so scripts can build one and read or write its
 * status, activityId, startDate, endDate, ration and diamond fields. Getters take the object from
 * stack slot 1 and push one value; setters also read slot 2, convert it to the field's C# type and
 * push nothing. Failures in either are turned into Lua errors. reg lists the members and then
 * builds the metatable whose parent is Net.Package.ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2050_GC_GET_RECHARGE_BACK_INFO : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2050_GC_GET_RECHARGE_BACK_INFO o = new C2050_GC_GET_RECHARGE_BACK_INFO();
			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			// The exception text becomes a Lua error, so a failure surfaces in the calling script.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// Constant key pushed without reading self, so a missing or wrong object on the stack
			// cannot make this getter fail.
			pushValue(l,20501030);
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
			C2050_GC_GET_RECHARGE_BACK_INFO self=(C2050_GC_GET_RECHARGE_BACK_INFO)checkSelf(l);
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
			C2050_GC_GET_RECHARGE_BACK_INFO self=(C2050_GC_GET_RECHARGE_BACK_INFO)checkSelf(l);
			System.Int16 v;
			// Reads slot 2 as Int16: for msg.status = 5 the stack is [msg, 5] and v is 5 before it
			// is stored.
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
	static public int get_activityId(IntPtr l) {
		try {
			C2050_GC_GET_RECHARGE_BACK_INFO self=(C2050_GC_GET_RECHARGE_BACK_INFO)checkSelf(l);
			pushValue(l,self.activityId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_activityId(IntPtr l) {
		try {
			C2050_GC_GET_RECHARGE_BACK_INFO self=(C2050_GC_GET_RECHARGE_BACK_INFO)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_startDate(IntPtr l) {
		try {
			C2050_GC_GET_RECHARGE_BACK_INFO self=(C2050_GC_GET_RECHARGE_BACK_INFO)checkSelf(l);
			pushValue(l,self.startDate);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_startDate(IntPtr l) {
		try {
			C2050_GC_GET_RECHARGE_BACK_INFO self=(C2050_GC_GET_RECHARGE_BACK_INFO)checkSelf(l);
			System.Int64 v;
			// The two date fields are the only Int64 members here; the others are Int16 or Int32.
			checkType(l,2,out v);
			self.startDate=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_endDate(IntPtr l) {
		try {
			C2050_GC_GET_RECHARGE_BACK_INFO self=(C2050_GC_GET_RECHARGE_BACK_INFO)checkSelf(l);
			pushValue(l,self.endDate);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_endDate(IntPtr l) {
		try {
			C2050_GC_GET_RECHARGE_BACK_INFO self=(C2050_GC_GET_RECHARGE_BACK_INFO)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.endDate=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ration(IntPtr l) {
		try {
			C2050_GC_GET_RECHARGE_BACK_INFO self=(C2050_GC_GET_RECHARGE_BACK_INFO)checkSelf(l);
			pushValue(l,self.ration);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ration(IntPtr l) {
		try {
			C2050_GC_GET_RECHARGE_BACK_INFO self=(C2050_GC_GET_RECHARGE_BACK_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.ration=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_diamond(IntPtr l) {
		try {
			C2050_GC_GET_RECHARGE_BACK_INFO self=(C2050_GC_GET_RECHARGE_BACK_INFO)checkSelf(l);
			pushValue(l,self.diamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_diamond(IntPtr l) {
		try {
			C2050_GC_GET_RECHARGE_BACK_INFO self=(C2050_GC_GET_RECHARGE_BACK_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Overwrites diamond with the converted value; nothing is pushed, so 0 results go back
			// to Lua.
			self.diamond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_GC_GET_RECHARGE_BACK_INFO");
		// CmdKey is the only member with a null setter and a false flag, which makes it read-only
		// and type-level.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"activityId",get_activityId,set_activityId,true);
		addMember(l,"startDate",get_startDate,set_startDate,true);
		addMember(l,"endDate",get_endDate,set_endDate,true);
		addMember(l,"ration",get_ration,set_ration,true);
		addMember(l,"diamond",get_diamond,set_diamond,true);
		// Runs after all addMember calls; it binds the constructor so that calling the type from
		// Lua creates a new message, and it links ProtocolBase as parent.
		createTypeMetatable(l,constructor, typeof(C2050_GC_GET_RECHARGE_BACK_INFO),typeof(Net.Package.ProtocolBase));
	}
}
