/*
 * Binds the C2073_GC_DAILY_ONLINE_MARK_REWARD message for Lua. reg opens the type table, adds a
 * static read-only CmdKey and the instance fields status, countDown and typeId, then finishes the
 * metatable with ProtocolBase as parent. Each getter pushes one value and returns 1 as its count
 * of results. Each setter reads the new value from stack slot 2 and returns 0 because it pushes
 * nothing back.
 */
using System;
using SLua;
using LuaInterface;
using com.drateza.service.protocol.csproto;
public class Lua_C2073_GC_DAILY_ONLINE_MARK_REWARD : LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_MARK_REWARD o;
			o=new C2073_GC_DAILY_ONLINE_MARK_REWARD();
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
			// No instance is read, so the same fixed constant comes back for every object and also
			// when the member is read from the type itself.
			pushValue(l,20731006);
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
			C2073_GC_DAILY_ONLINE_MARK_REWARD self=(C2073_GC_DAILY_ONLINE_MARK_REWARD)checkSelf(l);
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
			C2073_GC_DAILY_ONLINE_MARK_REWARD self=(C2073_GC_DAILY_ONLINE_MARK_REWARD)checkSelf(l);
			System.Int16 v;
			// The value is read as Int16, the width status holds, while the other fields here take
			// Int32 or Int64.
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
	static public int get_countDown(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_MARK_REWARD self=(C2073_GC_DAILY_ONLINE_MARK_REWARD)checkSelf(l);
			pushValue(l,self.countDown);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_countDown(IntPtr l) {
		try {
			C2073_GC_DAILY_ONLINE_MARK_REWARD self=(C2073_GC_DAILY_ONLINE_MARK_REWARD)checkSelf(l);
			System.Int64 v;
			// countDown takes an Int64, so a Lua number is read at that width before it is stored.
			checkType(l,2,out v);
			self.countDown=v;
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
			C2073_GC_DAILY_ONLINE_MARK_REWARD self=(C2073_GC_DAILY_ONLINE_MARK_REWARD)checkSelf(l);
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
			C2073_GC_DAILY_ONLINE_MARK_REWARD self=(C2073_GC_DAILY_ONLINE_MARK_REWARD)checkSelf(l);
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
		getTypeTable(l,"C2073_GC_DAILY_ONLINE_MARK_REWARD");
		// The null setter makes CmdKey read-only from Lua, and false registers it as a static
		// rather than an instance member.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"countDown",get_countDown,set_countDown,true);
		addMember(l,"typeId",get_typeId,set_typeId,true);
		// This must run after every addMember call because it closes the type table that
		// getTypeTable opened. Members not listed here are looked up through the ProtocolBase
		// parent.
		createTypeMetatable(l,constructor, typeof(C2073_GC_DAILY_ONLINE_MARK_REWARD),typeof(Net.Package.ProtocolBase));
	}
}
