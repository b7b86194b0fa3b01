/*
 * Binds the C2004_GC_UPDATE_HP message class to Lua through SLua. It has one getter and setter
 * pair for each of its eight fields and a constant CmdKey. The reg method registers all of them
 * between opening the type table and creating the metatable, and that metatable ties the
 * constructor to the ProtocolBase parent. Getters read self from stack slot 1, push one field and
 * return 1. Setters also read the new value from slot 2, convert it to the field's C# type and
 * return 0. Exceptions in any callback become Lua errors that carry the exception text.
 */
using System;
using LuaInterface;

public class Lua_C2004_GC_UPDATE_HP : SLua.LuaObject {
	public Lua_C2004_GC_UPDATE_HP() {}
	/// <summary>
	/// Creates a new message object and pushes it, so Lua code can build one of these messages and
	/// fill in its fields itself.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP o;
			o=new C2004_GC_UPDATE_HP();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			// The exception is reported to Lua as an error through luaL_error, and the trailing
			// return keeps the method's int signature satisfied on this path.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the constant 20041018 without reading self. This value is distinct from the CmdKey
	/// constants of the other message bindings in this set.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,20041018);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_status(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setters take two stack values: the target object at slot 1, checked by checkSelf, and the
	/// new value at slot 2. status is read as Int16, the narrowest integer field here apart from
	/// updateType.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_status(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_visualId(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.visualId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_visualId(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.visualId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_skillId(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.skillId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_skillId(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.skillId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_effectModelId(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.effectModelId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_effectModelId(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.effectModelId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_updateType(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.updateType);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// updateType is read as Byte to match the field's type on the message class, which the direct
	/// assignment below requires.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_updateType(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			System.Byte v;
			SLua.LuaObject.checkType(l,2,out v);
			self.updateType=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_hp(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.hp);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For example, assigning 500 to hp from Lua calls this method with the message at slot 1 and
	/// 500 at slot 2. checkType reads 500 into v, self.hp becomes 500, and a later read of hp
	/// through get_hp pushes 500 back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_hp(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.hp=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_maxHp(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.maxHp);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// maxHp and updateHp are separate Int32 fields. Setting one of them leaves hp and the other
	/// unchanged, because each setter writes only its own field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_maxHp(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.maxHp=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_updateHp(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.updateHp);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_updateHp(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_HP self=(C2004_GC_UPDATE_HP)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.updateHp=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Getters and setters are registered in pairs under the same Lua names as the C# fields, so a
	/// Lua script uses exactly those names. The pairing runs from status through updateHp.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_UPDATE_HP");
		// CmdKey gets a null setter and a false final flag. Every field-backed member below passes
		// both a setter and true.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"visualId",get_visualId,set_visualId,true);
		addMember(l,"skillId",get_skillId,set_skillId,true);
		addMember(l,"effectModelId",get_effectModelId,set_effectModelId,true);
		addMember(l,"updateType",get_updateType,set_updateType,true);
		addMember(l,"hp",get_hp,set_hp,true);
		addMember(l,"maxHp",get_maxHp,set_maxHp,true);
		addMember(l,"updateHp",get_updateHp,set_updateHp,true);
		// createTypeMetatable must come last, after all members are added. It binds the
		// constructor, the C# type and its ProtocolBase parent into the finished Lua type.
		createTypeMetatable(l,constructor, typeof(C2004_GC_UPDATE_HP),typeof(Net.Package.ProtocolBase));
	}
}
