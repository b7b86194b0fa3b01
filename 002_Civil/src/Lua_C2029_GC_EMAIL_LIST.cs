/*
 * Exposes C2029_GC_EMAIL_LIST to Lua scripts through SLua. reg builds the Lua type table, binds
 * the static CmdKey as read-only, binds status and emailList as read-write instance properties,
 * and sets ProtocolBase as the parent type. Each accessor is a Lua C function: it reads the object
 * from stack slot 1, pushes or converts a value, and returns how many values it left on the stack
 * for Lua.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2029_GC_EMAIL_LIST : LuaObject {
	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback under
	/// ahead-of-time compilation. Returning 1 gives Lua the single new object as the call's result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2029_GC_EMAIL_LIST o;
			o=new C2029_GC_EMAIL_LIST();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any managed exception becomes a Lua error that carries the full exception text, so a
			// bad call shows up in the calling script instead of unwinding into native code.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2029_GC_EMAIL_LIST.CmdKey);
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
			C2029_GC_EMAIL_LIST self=(C2029_GC_EMAIL_LIST)checkSelf(l);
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
			C2029_GC_EMAIL_LIST self=(C2029_GC_EMAIL_LIST)checkSelf(l);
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
	static public int get_emailList(IntPtr l) {
		try {
			C2029_GC_EMAIL_LIST self=(C2029_GC_EMAIL_LIST)checkSelf(l);
			pushValue(l,self.emailList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_emailList(IntPtr l) {
		try {
			C2029_GC_EMAIL_LIST self=(C2029_GC_EMAIL_LIST)checkSelf(l);
			listEmail[] v;
			// Argument 2 is the assigned value. The whole array reference is replaced, not merged
			// element by element.
			checkType(l,2,out v);
			self.emailList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2029_GC_EMAIL_LIST");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"emailList",get_emailList,set_emailList,true);
		createTypeMetatable(l,constructor, typeof(C2029_GC_EMAIL_LIST),typeof(Net.Package.ProtocolBase));
	}
}
