/*
 * Makes C2050_GC_GROWTH_FUND_RECEIVE_REWARD available to Lua with a constructor, the static
 * CmdKey, and the instance fields status, rewardId and activityId. Getters validate slot 1 as this
 * message type with checkSelf and push one field. Setters also read slot 2 and assign it,
 * returning 0 because they push nothing back. Exceptions from either path are reported to Lua
 * through luaL_error with the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2050_GC_GROWTH_FUND_RECEIVE_REWARD : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2050_GC_GROWTH_FUND_RECEIVE_REWARD o;
			o=new C2050_GC_GROWTH_FUND_RECEIVE_REWARD();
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
			// CmdKey comes from the class, so Lua can read it from the type table without creating
			// a message.
			pushValue(l,C2050_GC_GROWTH_FUND_RECEIVE_REWARD.CmdKey);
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
			C2050_GC_GROWTH_FUND_RECEIVE_REWARD self=(C2050_GC_GROWTH_FUND_RECEIVE_REWARD)checkSelf(l);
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
			C2050_GC_GROWTH_FUND_RECEIVE_REWARD self=(C2050_GC_GROWTH_FUND_RECEIVE_REWARD)checkSelf(l);
			System.Int16 v;
			// status is read as an Int16 before it is assigned.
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
	static public int get_rewardId(IntPtr l) {
		try {
			C2050_GC_GROWTH_FUND_RECEIVE_REWARD self=(C2050_GC_GROWTH_FUND_RECEIVE_REWARD)checkSelf(l);
			pushValue(l,self.rewardId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rewardId(IntPtr l) {
		try {
			C2050_GC_GROWTH_FUND_RECEIVE_REWARD self=(C2050_GC_GROWTH_FUND_RECEIVE_REWARD)checkSelf(l);
			System.Int32 v;
			// For msg.rewardId = 7, slot 2 holds 7, which is stored as an Int32.
			checkType(l,2,out v);
			self.rewardId=v;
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
			C2050_GC_GROWTH_FUND_RECEIVE_REWARD self=(C2050_GC_GROWTH_FUND_RECEIVE_REWARD)checkSelf(l);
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
			C2050_GC_GROWTH_FUND_RECEIVE_REWARD self=(C2050_GC_GROWTH_FUND_RECEIVE_REWARD)checkSelf(l);
			System.Int32 v;
			// activityId uses the same Int32 read, and the two ids are set independently of each
			// other.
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
		getTypeTable(l,"C2050_GC_GROWTH_FUND_RECEIVE_REWARD");
		// Only CmdKey is registered as static with no setter. The three fields after it pass true
		// for instance access.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"rewardId",get_rewardId,set_rewardId,true);
		addMember(l,"activityId",get_activityId,set_activityId,true);
		// This is the last step of reg: it attaches the constructor and sets ProtocolBase as the
		// parent type.
		createTypeMetatable(l,constructor, typeof(C2050_GC_GROWTH_FUND_RECEIVE_REWARD),typeof(Net.Package.ProtocolBase));
	}
}
