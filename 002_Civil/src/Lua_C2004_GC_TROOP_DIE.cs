/*
 * Exposes the C2004_GC_TROOP_DIE message class to Lua through SLua. The reg method builds a Lua
 * type table, attaches a getter and setter for each message field and a read-only CmdKey, and then
 * finishes with a metatable that links the constructor to the ProtocolBase parent. Each callback
 * takes the Lua state pointer, reads self from stack slot 1 and any new value from slot 2, and
 * returns the number of values it left on the Lua stack. A C# exception inside a callback is
 * turned into a Lua error instead of leaving the callback.
 */
using System;
using LuaInterface;

public class Lua_C2004_GC_TROOP_DIE : SLua.LuaObject {
	public Lua_C2004_GC_TROOP_DIE() {}
	/// <summary>
	/// Creates a new message object and pushes it to Lua. Returning 1 tells Lua that one result,
	/// the new object, is on the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			C2004_GC_TROOP_DIE o;
			o=new C2004_GC_TROOP_DIE();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			// luaL_error raises a Lua error whose text is e.ToString(), so the Lua caller sees the
			// C# message and stack trace. The return 0 after it gives every path an int result.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CmdKey never calls checkSelf and always pushes the fixed value 20041017, so reading it does
	/// not depend on any field of an instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,20041017);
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
			C2004_GC_TROOP_DIE self=(C2004_GC_TROOP_DIE)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The value to assign is at stack slot 2, after self. It is read as Int16 to match status, and
	/// the method returns 0 because an assignment gives nothing back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_status(System.IntPtr l) {
		try {
			C2004_GC_TROOP_DIE self=(C2004_GC_TROOP_DIE)SLua.LuaObject.checkSelf(l);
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
			C2004_GC_TROOP_DIE self=(C2004_GC_TROOP_DIE)SLua.LuaObject.checkSelf(l);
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
			C2004_GC_TROOP_DIE self=(C2004_GC_TROOP_DIE)SLua.LuaObject.checkSelf(l);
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
			C2004_GC_TROOP_DIE self=(C2004_GC_TROOP_DIE)SLua.LuaObject.checkSelf(l);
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
			C2004_GC_TROOP_DIE self=(C2004_GC_TROOP_DIE)SLua.LuaObject.checkSelf(l);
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
			C2004_GC_TROOP_DIE self=(C2004_GC_TROOP_DIE)SLua.LuaObject.checkSelf(l);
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
			C2004_GC_TROOP_DIE self=(C2004_GC_TROOP_DIE)SLua.LuaObject.checkSelf(l);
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
	public static int get_dieType(System.IntPtr l) {
		try {
			C2004_GC_TROOP_DIE self=(C2004_GC_TROOP_DIE)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.dieType);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// dieType is read as Byte, unlike the Int32 id fields. If the field type on the message class
	/// changes, the type of v here must change with it or the assignment will not compile.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_dieType(System.IntPtr l) {
		try {
			C2004_GC_TROOP_DIE self=(C2004_GC_TROOP_DIE)SLua.LuaObject.checkSelf(l);
			System.Byte v;
			SLua.LuaObject.checkType(l,2,out v);
			self.dieType=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Registration order matters. getTypeTable opens the table that each addMember call fills, and
	/// createTypeMetatable completes the type, so any new member must be added between them.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_TROOP_DIE");
		// CmdKey is the only member with a null setter and a false final flag. Every other member
		// has a setter and passes true.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"visualId",get_visualId,set_visualId,true);
		addMember(l,"skillId",get_skillId,set_skillId,true);
		addMember(l,"effectModelId",get_effectModelId,set_effectModelId,true);
		addMember(l,"dieType",get_dieType,set_dieType,true);
		// Naming ProtocolBase as the parent type lets Lua reach members of that base class through
		// this type's metatable.
		createTypeMetatable(l,constructor, typeof(C2004_GC_TROOP_DIE),typeof(Net.Package.ProtocolBase));
	}
}
