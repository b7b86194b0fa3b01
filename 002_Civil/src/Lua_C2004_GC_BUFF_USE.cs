/*
 * Exposes C2004_GC_BUFF_USE to Lua with a constructor, the static read-only CmdKey and read/write
 * bindings for status and id. reg ties these names to the callbacks, and every callback converts
 * thrown exceptions into Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_BUFF_USE : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_BUFF_USE o;
			o=new C2004_GC_BUFF_USE();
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
			// Reads the static CmdKey of the type, so no instance argument is consulted.
			pushValue(l,C2004_GC_BUFF_USE.CmdKey);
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
			C2004_GC_BUFF_USE self=(C2004_GC_BUFF_USE)checkSelf(l);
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
			C2004_GC_BUFF_USE self=(C2004_GC_BUFF_USE)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			C2004_GC_BUFF_USE self=(C2004_GC_BUFF_USE)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			C2004_GC_BUFF_USE self=(C2004_GC_BUFF_USE)checkSelf(l);
			System.Int32 v;
			// id is read as Int32 from stack index 2; index 1 is the object being written.
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable must come first and createTypeMetatable last, with the addMember calls in
	/// between; true marks instance members and false marks the static CmdKey.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_BUFF_USE");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(C2004_GC_BUFF_USE),typeof(Net.Package.ProtocolBase));
	}
}
