/*
 * Connects the C2035_GC_GANG_ACCEPT_TASK packet to Lua. Besides the constant CmdKey, it exposes
 * status as a short, taskId as an int and taskList as an array of listTask. Each has a getter that
 * pushes the field and a setter that reads stack slot 2 into it. reg names these members, then
 * creates the metatable with the constructor and ProtocolBase as the base type. Errors in any
 * callback are raised in Lua as the exception text.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_C2035_GC_GANG_ACCEPT_TASK : LuaObject {
	public Lua_C2035_GC_GANG_ACCEPT_TASK() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_GANG_ACCEPT_TASK o = new C2035_GC_GANG_ACCEPT_TASK();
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
			pushValue(l, 20351080);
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
			C2035_GC_GANG_ACCEPT_TASK self=(C2035_GC_GANG_ACCEPT_TASK)checkSelf(l);
			pushValue(l, self.status);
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
			C2035_GC_GANG_ACCEPT_TASK self=(C2035_GC_GANG_ACCEPT_TASK)checkSelf(l);
			short v;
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
	static public int get_taskId(IntPtr l) {
		try {
			C2035_GC_GANG_ACCEPT_TASK self=(C2035_GC_GANG_ACCEPT_TASK)checkSelf(l);
			pushValue(l,self.taskId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_taskId(IntPtr l) {
		try {
			C2035_GC_GANG_ACCEPT_TASK self=(C2035_GC_GANG_ACCEPT_TASK)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.taskId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_taskList(IntPtr l) {
		try {
			C2035_GC_GANG_ACCEPT_TASK self=(C2035_GC_GANG_ACCEPT_TASK)checkSelf(l);
			// The cast hands the array to pushValue as object[]. It compiles only because listTask
			// is a reference type, so the array is covariant. A null taskList stays null through
			// the cast.
			pushValue(l,(object[])self.taskList);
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
			C2035_GC_GANG_ACCEPT_TASK self=(C2035_GC_GANG_ACCEPT_TASK)checkSelf(l);
			listTask[] v;
			// checkType turns the Lua value in slot 2 into a listTask[], and the field then takes
			// that array in place of the old one.
			checkType(l,2,out v);
			self.taskList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_GANG_ACCEPT_TASK");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"taskId",get_taskId,set_taskId,true);
		// taskList is registered like the scalar fields, with both accessors and the instance flag
		// set.
		addMember(l,"taskList",get_taskList,set_taskList,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_GANG_ACCEPT_TASK),typeof(Net.Package.ProtocolBase));
	}
}
