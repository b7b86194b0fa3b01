/*
 * Exposes C2004_GC_CASE_ATTACK to Lua. Lua scripts can read the static CmdKey and read or write
 * status, attackId, targetId, dX and dY on an instance. Every field callback finds the object with
 * checkSelf, converts between Lua values and the field's C# type, and raises any exception as a
 * Lua error. reg has to run before scripts use the type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_CASE_ATTACK : LuaObject {
	/// <summary>
	/// Lets native Lua invoke this static method as a callback under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_CASE_ATTACK o;
			o=new C2004_GC_CASE_ATTACK();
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
			// CmdKey belongs to the type, so it is pushed without looking at any instance.
			pushValue(l,C2004_GC_CASE_ATTACK.CmdKey);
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
			C2004_GC_CASE_ATTACK self=(C2004_GC_CASE_ATTACK)checkSelf(l);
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
			C2004_GC_CASE_ATTACK self=(C2004_GC_CASE_ATTACK)checkSelf(l);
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
	static public int get_attackId(IntPtr l) {
		try {
			// An argument that is not this type makes the cast throw, and the catch turns that
			// into a Lua error.
			C2004_GC_CASE_ATTACK self=(C2004_GC_CASE_ATTACK)checkSelf(l);
			pushValue(l,self.attackId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_attackId(IntPtr l) {
		try {
			C2004_GC_CASE_ATTACK self=(C2004_GC_CASE_ATTACK)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.attackId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_targetId(IntPtr l) {
		try {
			C2004_GC_CASE_ATTACK self=(C2004_GC_CASE_ATTACK)checkSelf(l);
			pushValue(l,self.targetId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_targetId(IntPtr l) {
		try {
			C2004_GC_CASE_ATTACK self=(C2004_GC_CASE_ATTACK)checkSelf(l);
			System.Int32 v;
			// targetId is read as Int32 from the value being assigned at stack index 2.
			checkType(l,2,out v);
			self.targetId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dX(IntPtr l) {
		try {
			C2004_GC_CASE_ATTACK self=(C2004_GC_CASE_ATTACK)checkSelf(l);
			pushValue(l,self.dX);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dX(IntPtr l) {
		try {
			C2004_GC_CASE_ATTACK self=(C2004_GC_CASE_ATTACK)checkSelf(l);
			// dX and dY are single precision, so the double from Lua is narrowed; for example 1.3
			// becomes about 1.29999995.
			System.Single v;
			checkType(l,2,out v);
			self.dX=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dY(IntPtr l) {
		try {
			C2004_GC_CASE_ATTACK self=(C2004_GC_CASE_ATTACK)checkSelf(l);
			pushValue(l,self.dY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dY(IntPtr l) {
		try {
			C2004_GC_CASE_ATTACK self=(C2004_GC_CASE_ATTACK)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// The assignment happens only after the conversion succeeds, so a failed read leaves
			// dY unchanged.
			self.dY=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Builds the Lua view of the type; all addMember calls must run between getTypeTable and
	/// createTypeMetatable.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_CASE_ATTACK");
		// false makes CmdKey a static member, and the null setter makes it read-only from Lua.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"attackId",get_attackId,set_attackId,true);
		addMember(l,"targetId",get_targetId,set_targetId,true);
		addMember(l,"dX",get_dX,set_dX,true);
		addMember(l,"dY",get_dY,set_dY,true);
		// Finishes the table and names ProtocolBase as its parent type.
		createTypeMetatable(l,constructor, typeof(C2004_GC_CASE_ATTACK),typeof(Net.Package.ProtocolBase));
	}
}
