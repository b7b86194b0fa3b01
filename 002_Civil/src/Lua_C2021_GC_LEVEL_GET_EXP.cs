/*
 * Binds the C2021_GC_LEVEL_GET_EXP packet to Lua through SLua. reg fills a type table with a
 * static read-only CmdKey and six instance properties, then seals it with ProtocolBase as parent.
 * Each property pairs a getter, which reads the packet at stack slot 1 and pushes one field, with
 * a setter that converts slot 2 to that field's type and stores it. Every callback catches .NET
 * exceptions and turns their text into a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2021_GC_LEVEL_GET_EXP : LuaObject {
	/// <summary>
	/// The attribute lets this static method be passed to native Lua as a callback under AOT
	/// compilation; it reads no Lua arguments and returns 1 for the one object it pushes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2021_GC_LEVEL_GET_EXP o;
			o=new C2021_GC_LEVEL_GET_EXP();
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
			// CmdKey belongs to the type, not an instance, so no checkSelf call is made and Lua
			// can read it without a packet object.
			pushValue(l,C2021_GC_LEVEL_GET_EXP.CmdKey);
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
			// checkSelf takes the packet from stack slot 1 and throws if it is nil or the cast
			// fails, which the catch below reports to Lua.
			C2021_GC_LEVEL_GET_EXP self=(C2021_GC_LEVEL_GET_EXP)checkSelf(l);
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
			C2021_GC_LEVEL_GET_EXP self=(C2021_GC_LEVEL_GET_EXP)checkSelf(l);
			System.Int16 v;
			// Slot 2 holds the assigned value; status is Int16, so the Lua number is read at that
			// width, and the setter returns 0 because it pushes nothing back.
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
	static public int get_level(IntPtr l) {
		try {
			C2021_GC_LEVEL_GET_EXP self=(C2021_GC_LEVEL_GET_EXP)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			C2021_GC_LEVEL_GET_EXP self=(C2021_GC_LEVEL_GET_EXP)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_exp(IntPtr l) {
		try {
			C2021_GC_LEVEL_GET_EXP self=(C2021_GC_LEVEL_GET_EXP)checkSelf(l);
			pushValue(l,self.exp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_exp(IntPtr l) {
		try {
			C2021_GC_LEVEL_GET_EXP self=(C2021_GC_LEVEL_GET_EXP)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.exp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_currExp(IntPtr l) {
		try {
			C2021_GC_LEVEL_GET_EXP self=(C2021_GC_LEVEL_GET_EXP)checkSelf(l);
			pushValue(l,self.currExp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_currExp(IntPtr l) {
		try {
			C2021_GC_LEVEL_GET_EXP self=(C2021_GC_LEVEL_GET_EXP)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.currExp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_levelExp(IntPtr l) {
		try {
			C2021_GC_LEVEL_GET_EXP self=(C2021_GC_LEVEL_GET_EXP)checkSelf(l);
			pushValue(l,self.levelExp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_levelExp(IntPtr l) {
		try {
			C2021_GC_LEVEL_GET_EXP self=(C2021_GC_LEVEL_GET_EXP)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.levelExp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_upgrade(IntPtr l) {
		try {
			C2021_GC_LEVEL_GET_EXP self=(C2021_GC_LEVEL_GET_EXP)checkSelf(l);
			pushValue(l,self.upgrade);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_upgrade(IntPtr l) {
		try {
			C2021_GC_LEVEL_GET_EXP self=(C2021_GC_LEVEL_GET_EXP)checkSelf(l);
			System.Byte v;
			// upgrade is a Byte, unlike the Int32 fields level, exp, currExp and levelExp, so the
			// incoming number is read into a single byte.
			checkType(l,2,out v);
			self.upgrade=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2021_GC_LEVEL_GET_EXP");
		// A null setter with the instance flag false makes CmdKey a static, read-only member on
		// the Lua side.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"exp",get_exp,set_exp,true);
		addMember(l,"currExp",get_currExp,set_currExp,true);
		addMember(l,"levelExp",get_levelExp,set_levelExp,true);
		addMember(l,"upgrade",get_upgrade,set_upgrade,true);
		// The addMember calls must sit between getTypeTable and this call, which finishes the
		// table and links ProtocolBase so inherited members resolve through it.
		createTypeMetatable(l,constructor, typeof(C2021_GC_LEVEL_GET_EXP),typeof(Net.Package.ProtocolBase));
	}
}
