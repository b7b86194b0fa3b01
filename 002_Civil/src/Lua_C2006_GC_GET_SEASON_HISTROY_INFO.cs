/*
 * Exposes C2006_GC_GET_SEASON_HISTROY_INFO to Lua with a constructor, a read-only static CmdKey,
 * an Int16 status and a seasonInfoList array field. reg fills the type table and finalizes it with
 * ProtocolBase as the base. Each callback reads the message at slot 1 and turns exceptions into
 * Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2006_GC_GET_SEASON_HISTROY_INFO : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2006_GC_GET_SEASON_HISTROY_INFO o;
			o=new C2006_GC_GET_SEASON_HISTROY_INFO();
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
			pushValue(l,C2006_GC_GET_SEASON_HISTROY_INFO.CmdKey);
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
			C2006_GC_GET_SEASON_HISTROY_INFO self=(C2006_GC_GET_SEASON_HISTROY_INFO)checkSelf(l);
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
			C2006_GC_GET_SEASON_HISTROY_INFO self=(C2006_GC_GET_SEASON_HISTROY_INFO)checkSelf(l);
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
	static public int get_seasonInfoList(IntPtr l) {
		try {
			C2006_GC_GET_SEASON_HISTROY_INFO self=(C2006_GC_GET_SEASON_HISTROY_INFO)checkSelf(l);
			pushValue(l,self.seasonInfoList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_seasonInfoList(IntPtr l) {
		try {
			C2006_GC_GET_SEASON_HISTROY_INFO self=(C2006_GC_GET_SEASON_HISTROY_INFO)checkSelf(l);
			// Slot 2 is converted to a listSeasonInfo array, which replaces the field's reference
			// in one assignment; this binding offers no per-element setter.
			listSeasonInfo[] v;
			checkType(l,2,out v);
			self.seasonInfoList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Members must be added between getTypeTable and createTypeMetatable; CmdKey passes no setter
	/// and false, so Lua can read it but not assign it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2006_GC_GET_SEASON_HISTROY_INFO");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"seasonInfoList",get_seasonInfoList,set_seasonInfoList,true);
		createTypeMetatable(l,constructor, typeof(C2006_GC_GET_SEASON_HISTROY_INFO),typeof(Net.Package.ProtocolBase));
	}
}
