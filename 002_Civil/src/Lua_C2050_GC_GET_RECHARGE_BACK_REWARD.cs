/*
 * Gives Lua a constructor for C2050_GC_GET_RECHARGE_BACK_REWARD, a fixed read-only CmdKey, and get
 * and set access to status and activityId, with the object taken from stack slot 1 and new values
 * from slot 2. reg fills the type table and then builds the metatable under
 * Net.Package.ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2050_GC_GET_RECHARGE_BACK_REWARD : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2050_GC_GET_RECHARGE_BACK_REWARD o = new C2050_GC_GET_RECHARGE_BACK_REWARD();
			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// Pushes a constant without reading any object, so it needs no self on the stack.
			pushValue(l,20501032);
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
			C2050_GC_GET_RECHARGE_BACK_REWARD self=(C2050_GC_GET_RECHARGE_BACK_REWARD)checkSelf(l);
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
			C2050_GC_GET_RECHARGE_BACK_REWARD self=(C2050_GC_GET_RECHARGE_BACK_REWARD)checkSelf(l);
			System.Int16 v;
			// Reads the assigned Lua value from slot 2 and converts it to Int16 before storing it
			// in status.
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
			C2050_GC_GET_RECHARGE_BACK_REWARD self=(C2050_GC_GET_RECHARGE_BACK_REWARD)checkSelf(l);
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
			C2050_GC_GET_RECHARGE_BACK_REWARD self=(C2050_GC_GET_RECHARGE_BACK_REWARD)checkSelf(l);
			System.Int32 v;
			// activityId is converted as Int32, wider than status.
			checkType(l,2,out v);
			self.activityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_GC_GET_RECHARGE_BACK_REWARD");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"activityId",get_activityId,set_activityId,true);
		// Called last so that the members added above are in place before the metatable and
		// constructor are bound.
		createTypeMetatable(l,constructor, typeof(C2050_GC_GET_RECHARGE_BACK_REWARD),typeof(Net.Package.ProtocolBase));
	}
}
