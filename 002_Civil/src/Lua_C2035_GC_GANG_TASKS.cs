/*
 * Exposes C2035_GC_GANG_TASKS to Lua with the same SLua pattern as the other protocol bindings: a
 * constructor, a read-only CmdKey, and paired accessors for status, gangCoin, leftCount, maxCount
 * and taskList. When Lua indexes an instance, the call lands in the getter or setter that reg
 * attached for that name. The getter pushes the field, and the setter converts argument 2 and
 * writes it. Nothing is shared between calls beyond the C# object itself, so once reg has run, the
 * accessors can be called in any order.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2035_GC_GANG_TASKS : LuaObject {
	public Lua_C2035_GC_GANG_TASKS() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_GANG_TASKS o;
			o = new C2035_GC_GANG_TASKS();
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
			pushValue(l, 20351064);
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
			C2035_GC_GANG_TASKS self=(C2035_GC_GANG_TASKS)checkSelf(l);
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
			C2035_GC_GANG_TASKS self=(C2035_GC_GANG_TASKS)checkSelf(l);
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
			C2035_GC_GANG_TASKS self=(C2035_GC_GANG_TASKS)checkSelf(l);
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
			C2035_GC_GANG_TASKS self=(C2035_GC_GANG_TASKS)checkSelf(l);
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
			C2035_GC_GANG_TASKS self=(C2035_GC_GANG_TASKS)checkSelf(l);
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
			C2035_GC_GANG_TASKS self=(C2035_GC_GANG_TASKS)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.leftCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_maxCount(IntPtr l) {
		try {
			C2035_GC_GANG_TASKS self=(C2035_GC_GANG_TASKS)checkSelf(l);
			pushValue(l,self.maxCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maxCount(IntPtr l) {
		try {
			C2035_GC_GANG_TASKS self=(C2035_GC_GANG_TASKS)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maxCount=v;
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
			C2035_GC_GANG_TASKS self=(C2035_GC_GANG_TASKS)checkSelf(l);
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
			C2035_GC_GANG_TASKS self=(C2035_GC_GANG_TASKS)checkSelf(l);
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
	/// Each addMember pairs a Lua field name with its getter and setter. A new field needs both
	/// functions and a line here, placed before createTypeMetatable.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_GANG_TASKS");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"gangCoin",get_gangCoin,set_gangCoin,true);
		addMember(l,"leftCount",get_leftCount,set_leftCount,true);
		addMember(l,"maxCount",get_maxCount,set_maxCount,true);
		addMember(l,"taskList",get_taskList,set_taskList,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_GANG_TASKS),typeof(Net.Package.ProtocolBase));
	}
}
