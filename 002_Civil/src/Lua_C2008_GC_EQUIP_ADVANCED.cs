/*
 * Exposes the C2008_GC_EQUIP_ADVANCED packet type to Lua scripts through SLua. reg builds the type
 * table and attaches a getter for each member and a setter for each one except CmdKey. It then
 * creates the metatable with Net.Package.ProtocolBase as the parent type, so reg must run before
 * any script touches the type. Each callback receives the Lua state pointer, works on the Lua
 * stack and returns how many values it pushed. Any C# exception is turned into a Lua error instead
 * of escaping the callback.
 */
using System;
using UnityEngine;

public class Lua_C2008_GC_EQUIP_ADVANCED : SLua.LuaObject {
	public Lua_C2008_GC_EQUIP_ADVANCED() {}

	/// <summary>
	/// Runs when Lua calls the type as a function. It builds a packet with the parameterless
	/// constructor and returns 1 because exactly one value, the new object, is left on the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2008_GC_EQUIP_ADVANCED o;
			o=new C2008_GC_EQUIP_ADVANCED();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises the exception text as a Lua error in the calling script. A raised
			// Lua error does not come back here, so the return 0 after it only satisfies the C#
			// compiler.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CmdKey reads no instance and pushes the same integer literal on every call, so it works even
	/// when no packet object sits at stack index 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			pushValue(l,20086024);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			// The object Lua passes as self sits at stack index 1. If it is of another type the
			// cast throws, and the catch reports that as a Lua error.
			C2008_GC_EQUIP_ADVANCED self=(C2008_GC_EQUIP_ADVANCED)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2008_GC_EQUIP_ADVANCED self=(C2008_GC_EQUIP_ADVANCED)checkSelf(l);
			System.Int16 v;
			// Index 2 holds the assigned value, and checkType reads it as Int16. A failed
			// conversion throws before the assignment, so status keeps its old value.
			checkType(l,2,out v);
			self.status=v;
			// Setters return 0 because they push nothing back to Lua.
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_modelId(System.IntPtr l) {
		try {
			C2008_GC_EQUIP_ADVANCED self=(C2008_GC_EQUIP_ADVANCED)checkSelf(l);
			pushValue(l,self.modelId);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_modelId(System.IntPtr l) {
		try {
			C2008_GC_EQUIP_ADVANCED self=(C2008_GC_EQUIP_ADVANCED)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.modelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_pos(System.IntPtr l) {
		try {
			C2008_GC_EQUIP_ADVANCED self=(C2008_GC_EQUIP_ADVANCED)checkSelf(l);
			pushValue(l,self.pos);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_pos(System.IntPtr l) {
		try {
			C2008_GC_EQUIP_ADVANCED self=(C2008_GC_EQUIP_ADVANCED)checkSelf(l);
			// pos is the only Byte field here; the other fields are Int32 except status, which is
			// Int16. The Lua value is read through the Byte overload of checkType.
			System.Byte v;
			checkType(l,2,out v);
			self.pos=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_itemId(System.IntPtr l) {
		try {
			C2008_GC_EQUIP_ADVANCED self=(C2008_GC_EQUIP_ADVANCED)checkSelf(l);
			pushValue(l,self.itemId);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_itemId(System.IntPtr l) {
		try {
			C2008_GC_EQUIP_ADVANCED self=(C2008_GC_EQUIP_ADVANCED)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.itemId=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_itemModelId(System.IntPtr l) {
		try {
			C2008_GC_EQUIP_ADVANCED self=(C2008_GC_EQUIP_ADVANCED)checkSelf(l);
			pushValue(l,self.itemModelId);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_itemModelId(System.IntPtr l) {
		try {
			C2008_GC_EQUIP_ADVANCED self=(C2008_GC_EQUIP_ADVANCED)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.itemModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_level(System.IntPtr l) {
		try {
			C2008_GC_EQUIP_ADVANCED self=(C2008_GC_EQUIP_ADVANCED)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(System.IntPtr l) {
		try {
			C2008_GC_EQUIP_ADVANCED self=(C2008_GC_EQUIP_ADVANCED)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_exp(System.IntPtr l) {
		try {
			C2008_GC_EQUIP_ADVANCED self=(C2008_GC_EQUIP_ADVANCED)checkSelf(l);
			pushValue(l,self.exp);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_exp(System.IntPtr l) {
		try {
			C2008_GC_EQUIP_ADVANCED self=(C2008_GC_EQUIP_ADVANCED)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.exp=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the table that the addMember calls fill. createTypeMetatable then
	/// finishes it, binds the constructor and links ProtocolBase as the parent type, so it has to
	/// come last.
	/// </summary>
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"C2008_GC_EQUIP_ADVANCED");
		// CmdKey gets a null setter and the flag false, while every field below passes both
		// accessors and true. Lua can read CmdKey but has no setter for it.
		addMember(l,"CmdKey",get_CmdKey, null, false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"pos",get_pos,set_pos,true);
		addMember(l,"itemId",get_itemId,set_itemId,true);
		addMember(l,"itemModelId",get_itemModelId,set_itemModelId,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"exp",get_exp,set_exp,true);
		createTypeMetatable(l,constructor, typeof(C2008_GC_EQUIP_ADVANCED),typeof(Net.Package.ProtocolBase));
	}
}
