/*
 * Exposes C2014_CG_MAINMAP_CORPS_VGTK_6631 to Lua with read-write coordsId and corpsId fields,
 * both Int32. reg must run before scripts use the type. It adds both members to the table opened
 * by getTypeTable, then creates the metatable with constructor and Net.Package.ProtocolBase as
 * parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2014_CG_MAINMAP_CORPS_VGTK_6631 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2014_CG_MAINMAP_CORPS_VGTK_6631 o;
			o=new C2014_CG_MAINMAP_CORPS_VGTK_6631();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception text, stack trace included, is passed to Lua as an error.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_coordsId(IntPtr l) {
		try {
			// checkSelf reads slot 1, the object being indexed, which is then cast to this message
			// type.
			C2014_CG_MAINMAP_CORPS_VGTK_6631 self=(C2014_CG_MAINMAP_CORPS_VGTK_6631)checkSelf(l);
			pushValue(l,self.coordsId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_coordsId(IntPtr l) {
		try {
			C2014_CG_MAINMAP_CORPS_VGTK_6631 self=(C2014_CG_MAINMAP_CORPS_VGTK_6631)checkSelf(l);
			System.Int32 v;
			// Slot 2 carries the new coordsId, read as Int32.
			checkType(l,2,out v);
			self.coordsId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_corpsId(IntPtr l) {
		try {
			C2014_CG_MAINMAP_CORPS_VGTK_6631 self=(C2014_CG_MAINMAP_CORPS_VGTK_6631)checkSelf(l);
			// Returns 1 for the single pushed corpsId.
			pushValue(l,self.corpsId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_corpsId(IntPtr l) {
		try {
			C2014_CG_MAINMAP_CORPS_VGTK_6631 self=(C2014_CG_MAINMAP_CORPS_VGTK_6631)checkSelf(l);
			System.Int32 v;
			// corpsId uses the same conversion.
			checkType(l,2,out v);
			self.corpsId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2014_CG_MAINMAP_CORPS_VGTK_6631");
		addMember(l,"coordsId",get_coordsId,set_coordsId,true);
		addMember(l,"corpsId",get_corpsId,set_corpsId,true);
		createTypeMetatable(l,constructor, typeof(C2014_CG_MAINMAP_CORPS_VGTK_6631),typeof(Net.Package.ProtocolBase));
	}
}
