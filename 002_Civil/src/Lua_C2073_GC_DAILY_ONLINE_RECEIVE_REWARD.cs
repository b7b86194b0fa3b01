/*
 * Makes C2073_GC_DAILY_ONLINE_RECEIVE_REWARD usable from Lua. Scripts can construct it, read a
 * fixed CmdKey, and get or set status, rewardId and typeId on an instance. reg runs the SLua steps
 * in the required order: open the type table, add the members, then create the metatable linked to
 * ProtocolBase. Any exception inside a callback becomes a Lua error with the exception text.
 */
using System;
using SLua;
using LuaInterface;
using com.drateza.service.protocol.csproto;
public class Lua_C2073_GC_DAILY_ONLINE_RECEIVE_REWARD : LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_RECEIVE_REWARD o;
			o=new C2073_GC_DAILY_ONLINE_RECEIVE_REWARD();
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
			// The result is a constant pushed without checkSelf, so it does not depend on which
			// object, if any, the script reads it through.
			pushValue(l,20731004);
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
			C2073_GC_DAILY_ONLINE_RECEIVE_REWARD self=(C2073_GC_DAILY_ONLINE_RECEIVE_REWARD)checkSelf(l);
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
			C2073_GC_DAILY_ONLINE_RECEIVE_REWARD self=(C2073_GC_DAILY_ONLINE_RECEIVE_REWARD)checkSelf(l);
			System.Int16 v;
			// status is read as Int16, but rewardId and typeId are read as Int32, so each setter
			// converts slot 2 at the width of its own field.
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
	static public int get_rewardId(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_RECEIVE_REWARD self=(C2073_GC_DAILY_ONLINE_RECEIVE_REWARD)checkSelf(l);
			pushValue(l,self.rewardId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rewardId(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_RECEIVE_REWARD self=(C2073_GC_DAILY_ONLINE_RECEIVE_REWARD)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Only the converted value reaches rewardId; if slot 2 does not hold a number,
			// checkType throws first and the catch reports it to Lua.
			self.rewardId=v;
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
			C2073_GC_DAILY_ONLINE_RECEIVE_REWARD self=(C2073_GC_DAILY_ONLINE_RECEIVE_REWARD)checkSelf(l);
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
			C2073_GC_DAILY_ONLINE_RECEIVE_REWARD self=(C2073_GC_DAILY_ONLINE_RECEIVE_REWARD)checkSelf(l);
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
	static public void reg(IntPtr l) {
		// getTypeTable opens the table that the following addMember calls fill. Each call pairs a
		// Lua name with its getter and setter, and true marks an instance member.
		getTypeTable(l,"C2073_GC_DAILY_ONLINE_RECEIVE_REWARD");
		// CmdKey has no setter and is flagged static, so scripts cannot assign it.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"rewardId",get_rewardId,set_rewardId,true);
		addMember(l,"typeId",get_typeId,set_typeId,true);
		// This comes last so that the type table is complete before the metatable is built.
		// ProtocolBase is the parent for members not bound here.
		createTypeMetatable(l,constructor, typeof(C2073_GC_DAILY_ONLINE_RECEIVE_REWARD),typeof(Net.Package.ProtocolBase));
	}
}
