/*
 * Exposes the C2004_GC_CASE_CARD message to Lua scripts. reg builds its Lua type table with a
 * read-only static CmdKey and read-write status and cardId instance properties, and hooks in the
 * constructor so scripts can create instances. Every callback takes its arguments from the Lua
 * stack and pushes its result back. It returns how many values it pushed, and any .NET exception
 * becomes a Lua error that carries the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_CASE_CARD : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_CASE_CARD o;
			o=new C2004_GC_CASE_CARD();
			// Returning 1 tells Lua that one value, the new object, was left on the stack as the
			// call's result.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The whole exception text, stack trace included, goes into the Lua error so the
			// calling script sees why the call failed.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2004_GC_CASE_CARD.CmdKey);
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
			// Stack slot 1 holds the instance the property is read on. The cast throws if that
			// slot holds some other type, and the catch below turns that into a Lua error.
			C2004_GC_CASE_CARD self=(C2004_GC_CASE_CARD)checkSelf(l);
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
			C2004_GC_CASE_CARD self=(C2004_GC_CASE_CARD)checkSelf(l);
			System.Int16 v;
			// Slot 2 holds the value being assigned, and it is read as a 16-bit integer to match
			// status. A setter pushes nothing, so it returns 0.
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
	static public int get_cardId(IntPtr l) {
		try {
			C2004_GC_CASE_CARD self=(C2004_GC_CASE_CARD)checkSelf(l);
			pushValue(l,self.cardId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardId(IntPtr l) {
		try {
			C2004_GC_CASE_CARD self=(C2004_GC_CASE_CARD)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cardId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_CASE_CARD");
		// CmdKey gets no setter, and its false flag registers it as a static member rather than an
		// instance one.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"cardId",get_cardId,set_cardId,true);
		// ProtocolBase is given as the parent type, so Lua lookups can fall back to members bound
		// for that base class.
		createTypeMetatable(l,constructor, typeof(C2004_GC_CASE_CARD),typeof(Net.Package.ProtocolBase));
	}
}
