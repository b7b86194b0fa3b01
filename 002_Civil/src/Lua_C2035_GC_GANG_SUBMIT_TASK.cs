/*
 * Binds the C2035_GC_GANG_SUBMIT_TASK protocol class for Lua, giving scripts a constructor, a
 * constant CmdKey, and get/set access to status, gangCoin, leftCount and taskList. Every getter
 * first resolves the target object with checkSelf on stack slot 1, then pushes one field and
 * returns 1. Every setter also reads the new value from slot 2 and stores it. It returns 0 because
 * it leaves nothing on the stack. reg has to run against a Lua state before scripts can use any of
 * these.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2035_GC_GANG_SUBMIT_TASK : LuaObject {
	public Lua_C2035_GC_GANG_SUBMIT_TASK() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_GANG_SUBMIT_TASK o;
			o = new C2035_GC_GANG_SUBMIT_TASK();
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
			pushValue(l, 20351066);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2035_GC_GANG_SUBMIT_TASK self=(C2035_GC_GANG_SUBMIT_TASK)checkSelf(l);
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
			C2035_GC_GANG_SUBMIT_TASK self=(C2035_GC_GANG_SUBMIT_TASK)checkSelf(l);
			System.Int16 v;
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
	static public int get_gangCoin(IntPtr l) {
		try {
			C2035_GC_GANG_SUBMIT_TASK self=(C2035_GC_GANG_SUBMIT_TASK)checkSelf(l);
			pushValue(l,self.gangCoin);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangCoin(IntPtr l) {
		try {
			C2035_GC_GANG_SUBMIT_TASK self=(C2035_GC_GANG_SUBMIT_TASK)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.gangCoin=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_leftCount(IntPtr l) {
		try {
			C2035_GC_GANG_SUBMIT_TASK self=(C2035_GC_GANG_SUBMIT_TASK)checkSelf(l);
			pushValue(l,self.leftCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_leftCount(IntPtr l) {
		try {
			C2035_GC_GANG_SUBMIT_TASK self=(C2035_GC_GANG_SUBMIT_TASK)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.leftCount=v;
			return 0;
		}
		catch(Exception e) {
			// Any exception thrown while reading or storing the value is reported to the calling
			// script as a Lua error with the exception's text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_taskList(IntPtr l) {
		try {
			C2035_GC_GANG_SUBMIT_TASK self=(C2035_GC_GANG_SUBMIT_TASK)checkSelf(l);
			pushValue(l,self.taskList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_taskList(IntPtr l) {
		try {
			C2035_GC_GANG_SUBMIT_TASK self=(C2035_GC_GANG_SUBMIT_TASK)checkSelf(l);
			listTask[] v;
			checkType(l,2,out v);
			self.taskList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers the type under the same name as the C# class, so Lua code refers to it by that
	/// name. The ProtocolBase argument links it to that type as its parent.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_GANG_SUBMIT_TASK");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"gangCoin",get_gangCoin,set_gangCoin,true);
		addMember(l,"leftCount",get_leftCount,set_leftCount,true);
		addMember(l,"taskList",get_taskList,set_taskList,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_GANG_SUBMIT_TASK),typeof(Net.Package.ProtocolBase));
	}
}
