/*
 * Lets Lua create and fill a C2035_CG_GANG_SUBMIT_TASK_1065 object. constructor pushes a new
 * instance, and the taskId accessors carry an int between the Lua stack and the object's taskId
 * field.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2035_CG_GANG_SUBMIT_TASK_1065 : LuaObject {
	static public void reg(IntPtr l) { 
		getTypeTable(l,"C2035_CG_GANG_SUBMIT_TASK_1065");
		addMember(l,"taskId",get_taskId,set_taskId,true);
		createTypeMetatable(l, constructor, typeof(C2035_CG_GANG_SUBMIT_TASK_1065),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_CG_GANG_SUBMIT_TASK_1065 o;
			o=new C2035_CG_GANG_SUBMIT_TASK_1065();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method as a native callback, which ahead-of-time
	/// compiled builds need before Lua can call into it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_taskId(IntPtr l) {
		try {
			C2035_CG_GANG_SUBMIT_TASK_1065 self=(C2035_CG_GANG_SUBMIT_TASK_1065)checkSelf(l);
			pushValue(l,self.taskId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_taskId(IntPtr l) {
		try {
			C2035_CG_GANG_SUBMIT_TASK_1065 self=(C2035_CG_GANG_SUBMIT_TASK_1065)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.taskId=v;
			// The setter pushes nothing back, so it reports 0 results.
			return 0;
		}
		catch(Exception e) {
			// Any exception raised above is handed to Lua as an error carrying the full exception
			// text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

}
