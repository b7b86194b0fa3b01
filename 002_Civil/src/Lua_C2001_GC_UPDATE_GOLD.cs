/*
 * Lua binding for C2001_GC_UPDATE_GOLD. Lua gets a constructor, the static read-only CmdKey, and
 * instance accessors for status (Int16), gold (Int32) and sourceType (Int32). Getters push one
 * value and return 1. Setters read the instance from slot 1 and the value from slot 2, then return
 * 0. reg registers everything under the type name with Net.Package.ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_GC_UPDATE_GOLD : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_GC_UPDATE_GOLD o;
			o=new C2001_GC_UPDATE_GOLD();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			// luaL_error reports the exception text to Lua as an error for this call.
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2001_GC_UPDATE_GOLD.CmdKey);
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
			C2001_GC_UPDATE_GOLD self=(C2001_GC_UPDATE_GOLD)checkSelf(l);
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
			C2001_GC_UPDATE_GOLD self=(C2001_GC_UPDATE_GOLD)checkSelf(l);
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
	static public int get_gold(IntPtr l) {
		try {
			C2001_GC_UPDATE_GOLD self=(C2001_GC_UPDATE_GOLD)checkSelf(l);
			// gold is pushed as stored; any meaning of its sign is decided by the Lua code that
			// reads it.
			pushValue(l,self.gold);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_gold(IntPtr l) {
		try {
			C2001_GC_UPDATE_GOLD self=(C2001_GC_UPDATE_GOLD)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// gold is overwritten directly, with no bounds check on the value.
			self.gold=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sourceType(IntPtr l) {
		try {
			C2001_GC_UPDATE_GOLD self=(C2001_GC_UPDATE_GOLD)checkSelf(l);
			pushValue(l,self.sourceType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sourceType(IntPtr l) {
		try {
			C2001_GC_UPDATE_GOLD self=(C2001_GC_UPDATE_GOLD)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// sourceType accepts any Int32; the binding does not restrict it to particular values.
			self.sourceType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_UPDATE_GOLD");
		// CmdKey is static and has no setter, while the three instance members pass true and have
		// both accessors.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"gold",get_gold,set_gold,true);
		addMember(l,"sourceType",get_sourceType,set_sourceType,true);
		// This call must come after the members are added, since it completes the type table that
		// getTypeTable opened.
		createTypeMetatable(l,constructor, typeof(C2001_GC_UPDATE_GOLD),typeof(Net.Package.ProtocolBase));
	}
}
