/*
 * Exposes C2008_GC_STRATEGOS_MAIN to Lua scripts through SLua. Each static callback reads its
 * arguments from the Lua stack, works on one field of the wrapped object, and pushes any result
 * back. reg builds the Lua type table from the static, read-only CmdKey and the read-write
 * instance fields status, main_strategos and battleHandlerId. It then seals the table with a
 * metatable whose parent is Net.Package.ProtocolBase. Every callback turns a thrown exception into
 * a Lua error, so no exception crosses the native boundary.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2008_GC_STRATEGOS_MAIN : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets this static method be passed to native Lua as a function pointer
	/// under ahead-of-time compilation. The returned int tells Lua how many values were pushed:
	/// here, the one new object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2008_GC_STRATEGOS_MAIN o;
			o=new C2008_GC_STRATEGOS_MAIN();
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
			pushValue(l,C2008_GC_STRATEGOS_MAIN.CmdKey);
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
			C2008_GC_STRATEGOS_MAIN self=(C2008_GC_STRATEGOS_MAIN)checkSelf(l);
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
			C2008_GC_STRATEGOS_MAIN self=(C2008_GC_STRATEGOS_MAIN)checkSelf(l);
			System.Int16 v;
			// Slot 2 holds the value being assigned and slot 1 holds the object. status is Int16,
			// so it can hold only -32768 to 32767.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_main_strategos(IntPtr l) {
		try {
			C2008_GC_STRATEGOS_MAIN self=(C2008_GC_STRATEGOS_MAIN)checkSelf(l);
			pushValue(l,self.main_strategos);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_main_strategos(IntPtr l) {
		try {
			C2008_GC_STRATEGOS_MAIN self=(C2008_GC_STRATEGOS_MAIN)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.main_strategos=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_battleHandlerId(IntPtr l) {
		try {
			C2008_GC_STRATEGOS_MAIN self=(C2008_GC_STRATEGOS_MAIN)checkSelf(l);
			pushValue(l,self.battleHandlerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_battleHandlerId(IntPtr l) {
		try {
			C2008_GC_STRATEGOS_MAIN self=(C2008_GC_STRATEGOS_MAIN)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.battleHandlerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2008_GC_STRATEGOS_MAIN");
		// CmdKey has no setter and its instance flag is false, so Lua reads it from the type
		// itself and cannot assign it.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"main_strategos",get_main_strategos,set_main_strategos,true);
		addMember(l,"battleHandlerId",get_battleHandlerId,set_battleHandlerId,true);
		createTypeMetatable(l,constructor, typeof(C2008_GC_STRATEGOS_MAIN),typeof(Net.Package.ProtocolBase));
	}
}
