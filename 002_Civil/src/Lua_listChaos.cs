/*
 * Makes listChaos objects usable from Lua through SLua. reg builds a type table with four
 * read-write fields, each served by a get_/set_ callback pair, and links the constructor and the
 * ProtocolBase parent into the type metatable. Each callback reads its arguments from the Lua
 * stack and turns any C# exception into a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listChaos : LuaObject {
	/// <summary>
	/// The attribute lets this static method be passed to native Lua as a C function pointer on
	/// ahead-of-time compiled platforms. The int it returns is the number of values it left on the
	/// Lua stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listChaos o;
			o=new listChaos();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any exception, such as checkSelf rejecting a first argument that is not a listChaos,
			// is raised as a Lua error carrying the full exception text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_chaos_id(IntPtr l) {
		try {
			listChaos self=(listChaos)checkSelf(l);
			pushValue(l,self.chaos_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_chaos_id(IntPtr l) {
		try {
			listChaos self=(listChaos)checkSelf(l);
			System.Int32 v;
			// Stack index 1 holds self and index 2 holds the assigned value, so obj.chaos_id = 5
			// in Lua stores 5.
			checkType(l,2,out v);
			self.chaos_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_section_id(IntPtr l) {
		try {
			listChaos self=(listChaos)checkSelf(l);
			pushValue(l,self.section_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_section_id(IntPtr l) {
		try {
			listChaos self=(listChaos)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.section_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_state(IntPtr l) {
		try {
			listChaos self=(listChaos)checkSelf(l);
			pushValue(l,self.state);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_state(IntPtr l) {
		try {
			listChaos self=(listChaos)checkSelf(l);
			System.Byte v;
			// state and star are Byte fields, unlike the two Int32 ids, so writes go through the
			// Byte overload of checkType.
			checkType(l,2,out v);
			self.state=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_star(IntPtr l) {
		try {
			listChaos self=(listChaos)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_star(IntPtr l) {
		try {
			listChaos self=(listChaos)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.star=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listChaos");
		addMember(l,"chaos_id",get_chaos_id,set_chaos_id,true);
		addMember(l,"section_id",get_section_id,set_section_id,true);
		addMember(l,"state",get_state,set_state,true);
		addMember(l,"star",get_star,set_star,true);
		// This call comes after the addMember calls because it completes the type table they
		// filled.
		createTypeMetatable(l,constructor, typeof(listChaos),typeof(Net.Package.ProtocolBase));
	}
}
