/*
 * Exposes C2073_GC_DAILY_ONLINE_TYPE_STATUS to Lua with a constructor, a constant CmdKey, an Int16
 * status and a listStatus array of statusList. Getters push the requested value and return 1.
 * Setters convert stack slot 2 and return 0. reg opens the type table, registers the members, then
 * builds the metatable with ProtocolBase as parent.
 */
using System;
using SLua;
using LuaInterface;
using com.drateza.service.protocol.csproto;
public class Lua_C2073_GC_DAILY_ONLINE_TYPE_STATUS : LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_TYPE_STATUS o;
			o=new C2073_GC_DAILY_ONLINE_TYPE_STATUS();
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
			// A fixed constant is pushed with no instance lookup, so it is the same for every
			// object of this type.
			pushValue(l,20731002);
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
			C2073_GC_DAILY_ONLINE_TYPE_STATUS self=(C2073_GC_DAILY_ONLINE_TYPE_STATUS)checkSelf(l);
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
			C2073_GC_DAILY_ONLINE_TYPE_STATUS self=(C2073_GC_DAILY_ONLINE_TYPE_STATUS)checkSelf(l);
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
	 
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_listStatus(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_TYPE_STATUS self=(C2073_GC_DAILY_ONLINE_TYPE_STATUS)checkSelf(l);
			// The array field is pushed as a whole in a single call.
			pushValue(l,self.listStatus);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_listStatus(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_TYPE_STATUS self=(C2073_GC_DAILY_ONLINE_TYPE_STATUS)checkSelf(l);
			statusList[] v;
			// Slot 2 is converted into a statusList array, and the assignment replaces listStatus
			// as a whole.
			checkType(l,2,out v);
			self.listStatus=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2073_GC_DAILY_ONLINE_TYPE_STATUS");
		// With a null setter and the static flag, CmdKey stays read-only from scripts.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"listStatus",get_listStatus,set_listStatus,true);
		createTypeMetatable(l,constructor, typeof(C2073_GC_DAILY_ONLINE_TYPE_STATUS),typeof(Net.Package.ProtocolBase));
	}
}
