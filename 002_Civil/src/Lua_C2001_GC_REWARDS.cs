/*
 * Gives Lua access to the C2001_GC_REWARDS packet through SLua: a constructor, the static CmdKey,
 * an Int16 status and the rewardList array, each readable and, apart from CmdKey, writable. reg
 * adds the members to the type's table and then builds the metatable with ProtocolBase as the
 * parent. Each callback reads the instance from stack slot 1 and any value from slot 2, returns
 * the count of values it pushed, and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
using Net.Package;
public class Lua_C2001_GC_REWARDS : LuaObject {
	public Lua_C2001_GC_REWARDS() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try{
			C2001_GC_REWARDS o;
			o=new C2001_GC_REWARDS();
			// The new object goes to Lua as the single return value.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l) {
		try {
				pushValue(l,C2001_GC_REWARDS.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l) {
		try {
			C2001_GC_REWARDS self=(C2001_GC_REWARDS)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l) {
		try {
			C2001_GC_REWARDS self=(C2001_GC_REWARDS)checkSelf(l);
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
	public static int get_rewardList(IntPtr l) {
		try {
			C2001_GC_REWARDS self=(C2001_GC_REWARDS)checkSelf(l);
			// The array reference is pushed as it is; what Lua receives for a RewardList[] depends
			// on how pushValue handles arrays.
			pushValue(l,self.rewardList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_rewardList(IntPtr l) {
		try {
			C2001_GC_REWARDS self=(C2001_GC_REWARDS)checkSelf(l);
			RewardList[] v;
			// Slot 2 must be readable as a RewardList[]; otherwise the catch raises a Lua error
			// and rewardList keeps its old value.
			checkType(l,2,out v);
			// The field is replaced by the array read from Lua and is not merged with the old one.
			self.rewardList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_REWARDS");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// true makes rewardList an instance member that has both a getter and a setter.
		addMember(l,"rewardList",get_rewardList,set_rewardList,true);
		createTypeMetatable(l,constructor, typeof(C2001_GC_REWARDS),typeof(ProtocolBase));
	}
}
