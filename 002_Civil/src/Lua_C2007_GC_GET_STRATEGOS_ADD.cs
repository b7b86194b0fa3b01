/*
 * Binds C2007_GC_GET_STRATEGOS_ADD for Lua, with a read-only static CmdKey plus read/write status
 * and strategosAddList. reg gathers the callbacks into a type table whose metatable inherits from
 * ProtocolBase. Errors inside any callback are raised to the script as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2007_GC_GET_STRATEGOS_ADD : LuaObject {
	/// <summary>
	/// Creates the message and returns it to Lua as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2007_GC_GET_STRATEGOS_ADD o;
			o=new C2007_GC_GET_STRATEGOS_ADD();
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
			pushValue(l,C2007_GC_GET_STRATEGOS_ADD.CmdKey);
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
			C2007_GC_GET_STRATEGOS_ADD self=(C2007_GC_GET_STRATEGOS_ADD)checkSelf(l);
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
			C2007_GC_GET_STRATEGOS_ADD self=(C2007_GC_GET_STRATEGOS_ADD)checkSelf(l);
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
	/// <summary>
	/// Pushes the strategosAddList array as one Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_strategosAddList(IntPtr l) {
		try {
			C2007_GC_GET_STRATEGOS_ADD self=(C2007_GC_GET_STRATEGOS_ADD)checkSelf(l);
			pushValue(l,self.strategosAddList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_strategosAddList(IntPtr l) {
		try {
			C2007_GC_GET_STRATEGOS_ADD self=(C2007_GC_GET_STRATEGOS_ADD)checkSelf(l);
			// Slot 2 is converted into a listStrategosAdd array before it replaces the field's
			// current array reference.
			listStrategosAdd[] v;
			checkType(l,2,out v);
			self.strategosAddList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2007_GC_GET_STRATEGOS_ADD");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"strategosAddList",get_strategosAddList,set_strategosAddList,true);
		// Runs last so the table already holds the three members; ProtocolBase is given as the
		// parent type.
		createTypeMetatable(l,constructor, typeof(C2007_GC_GET_STRATEGOS_ADD),typeof(Net.Package.ProtocolBase));
	}
}
