/*
 * Exposes C2002_GC_DELETE_VISUAL to Lua. reg builds a Lua type table that maps the names CmdKey,
 * status and visualId onto the static callbacks below. Each callback reads its input from the Lua
 * stack l and pushes its result back onto it. The getters and setters find their object through
 * checkSelf, so Lua must call them on an instance of this type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2002_GC_DELETE_VISUAL : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2002_GC_DELETE_VISUAL o;
			o=new C2002_GC_DELETE_VISUAL();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any C# exception becomes a Lua error that carries the full exception text, so the
			// managed exception does not escape into native Lua code.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2002_GC_DELETE_VISUAL.CmdKey);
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
			C2002_GC_DELETE_VISUAL self=(C2002_GC_DELETE_VISUAL)checkSelf(l);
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
			C2002_GC_DELETE_VISUAL self=(C2002_GC_DELETE_VISUAL)checkSelf(l);
			System.Int16 v;
			// Stack index 1 holds the object and index 2 holds the assigned value, so a Lua
			// `obj.status = 3` reaches here with 3 at index 2.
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
	static public int get_visualId(IntPtr l) {
		try {
			C2002_GC_DELETE_VISUAL self=(C2002_GC_DELETE_VISUAL)checkSelf(l);
			pushValue(l,self.visualId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_visualId(IntPtr l) {
		try {
			C2002_GC_DELETE_VISUAL self=(C2002_GC_DELETE_VISUAL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.visualId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2002_GC_DELETE_VISUAL");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"visualId",get_visualId,set_visualId,true);
		// Finishes the table that getTypeTable opened, so every addMember call has to sit between
		// these two calls; ProtocolBase is given as the parent type.
		createTypeMetatable(l,constructor, typeof(C2002_GC_DELETE_VISUAL),typeof(Net.Package.ProtocolBase));
	}
}
