/*
 * Binds C2073_GC_DAILY_ONLINE_TASK_INFO for Lua scripts. Besides a constructor and a constant
 * CmdKey, it exposes four instance fields: status as Int16, todayOnlineTime as Int64, typeId as
 * Int32, and listRewards as an array of rewardsList. Getters push one value and return 1. Setters
 * read slot 2 with checkType, assign it, and return 0. reg registers every member between
 * getTypeTable and createTypeMetatable, with ProtocolBase as the parent type.
 */
using System;
using SLua;
using LuaInterface;
using com.drateza.service.protocol.csproto;
public class Lua_C2073_GC_DAILY_ONLINE_TASK_INFO : LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_TASK_INFO o;
			o=new C2073_GC_DAILY_ONLINE_TASK_INFO();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// The value is fixed for the type, so no instance is checked and the result is the
			// same for every object.
			pushValue(l,20731008);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	 
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_TASK_INFO self=(C2073_GC_DAILY_ONLINE_TASK_INFO)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_TASK_INFO self=(C2073_GC_DAILY_ONLINE_TASK_INFO)checkSelf(l);
			System.Int16 v;
			// status is narrowed to Int16 here, unlike todayOnlineTime, which keeps a full Int64.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	 
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_todayOnlineTime(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_TASK_INFO self=(C2073_GC_DAILY_ONLINE_TASK_INFO)checkSelf(l);
			pushValue(l,self.todayOnlineTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_todayOnlineTime(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_TASK_INFO self=(C2073_GC_DAILY_ONLINE_TASK_INFO)checkSelf(l);
			System.Int64 v;
			// The value is read as Int64 to match the field width, so large Lua numbers are not
			// cut down to 32 bits on this path.
			checkType(l,2,out v);
			self.todayOnlineTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	 
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_typeId(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_TASK_INFO self=(C2073_GC_DAILY_ONLINE_TASK_INFO)checkSelf(l);
			pushValue(l,self.typeId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_typeId(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_TASK_INFO self=(C2073_GC_DAILY_ONLINE_TASK_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.typeId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	 
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_listRewards(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_TASK_INFO self=(C2073_GC_DAILY_ONLINE_TASK_INFO)checkSelf(l);
			// The whole array goes to pushValue in one call, and no element is read or converted
			// here.
			pushValue(l,self.listRewards);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_listRewards(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_TASK_INFO self=(C2073_GC_DAILY_ONLINE_TASK_INFO)checkSelf(l);
			rewardsList[] v;
			// checkType turns the Lua argument in slot 2 into a rewardsList array. Assigning it
			// replaces the whole listRewards field rather than changing single elements.
			checkType(l,2,out v);
			self.listRewards=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2073_GC_DAILY_ONLINE_TASK_INFO");
		// CmdKey is registered with no setter and as static, so it can be read but never assigned
		// from Lua.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"todayOnlineTime",get_todayOnlineTime,set_todayOnlineTime,true);
		addMember(l,"typeId",get_typeId,set_typeId,true);
		addMember(l,"listRewards",get_listRewards,set_listRewards,true);
		// Runs after all addMember calls to finish the type registration, with ProtocolBase as the
		// parent for members not listed here.
		createTypeMetatable(l,constructor, typeof(C2073_GC_DAILY_ONLINE_TASK_INFO),typeof(Net.Package.ProtocolBase));
	}
}
