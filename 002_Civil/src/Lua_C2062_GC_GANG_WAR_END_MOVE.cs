/*
 * Exposes C2062_GC_GANG_WAR_END_MOVE to Lua with a constructor, a static read-only CmdKey, and
 * read/write status (Int16) and point (Int32). reg registers these and finishes by creating the
 * metatable with Net.Package.ProtocolBase as its base type. Getters push one value and return 1.
 * Setters read argument 2, assign it, and return 0. Any exception becomes a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2062_GC_GANG_WAR_END_MOVE : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2062_GC_GANG_WAR_END_MOVE o;
			o=new C2062_GC_GANG_WAR_END_MOVE();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads CmdKey from the type, so it works without an instance; reg gives it no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2062_GC_GANG_WAR_END_MOVE.CmdKey);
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
			C2062_GC_GANG_WAR_END_MOVE self=(C2062_GC_GANG_WAR_END_MOVE)checkSelf(l);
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
			C2062_GC_GANG_WAR_END_MOVE self=(C2062_GC_GANG_WAR_END_MOVE)checkSelf(l);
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
	static public int get_point(IntPtr l) {
		try {
			C2062_GC_GANG_WAR_END_MOVE self=(C2062_GC_GANG_WAR_END_MOVE)checkSelf(l);
			pushValue(l,self.point);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_point(IntPtr l) {
		try {
			C2062_GC_GANG_WAR_END_MOVE self=(C2062_GC_GANG_WAR_END_MOVE)checkSelf(l);
			// point is converted as Int32, unlike status, which is read as Int16.
			System.Int32 v;
			checkType(l,2,out v);
			self.point=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2062_GC_GANG_WAR_END_MOVE");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"point",get_point,set_point,true);
		// Kept after the addMember calls so that all three members are in the table it makes into
		// the metatable.
		createTypeMetatable(l,constructor, typeof(C2062_GC_GANG_WAR_END_MOVE),typeof(Net.Package.ProtocolBase));
	}
}
