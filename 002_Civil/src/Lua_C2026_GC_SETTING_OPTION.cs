/*
 * Binds C2026_GC_SETTING_OPTION to Lua: a constructor, a static read-only CmdKey, an Int16 status
 * and a String setting. Getters push one field of the packet at stack slot 1; setters convert
 * stack slot 2 and store it, returning no values. reg adds these members and closes the table with
 * ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2026_GC_SETTING_OPTION : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2026_GC_SETTING_OPTION o;
			o=new C2026_GC_SETTING_OPTION();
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
			// Static value, so no instance lookup is needed.
			pushValue(l,C2026_GC_SETTING_OPTION.CmdKey);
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
			C2026_GC_SETTING_OPTION self=(C2026_GC_SETTING_OPTION)checkSelf(l);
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
			C2026_GC_SETTING_OPTION self=(C2026_GC_SETTING_OPTION)checkSelf(l);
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
	static public int get_setting(IntPtr l) {
		try {
			C2026_GC_SETTING_OPTION self=(C2026_GC_SETTING_OPTION)checkSelf(l);
			// The string field is pushed as it stands; no parsing of its contents happens here.
			pushValue(l,self.setting);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_setting(IntPtr l) {
		try {
			C2026_GC_SETTING_OPTION self=(C2026_GC_SETTING_OPTION)checkSelf(l);
			System.String v;
			// Slot 2 is converted to a .NET string and stored whole, with no length or format
			// check.
			checkType(l,2,out v);
			self.setting=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2026_GC_SETTING_OPTION");
		// CmdKey is registered static and read-only; status and setting are per-instance and
		// writable.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"setting",get_setting,set_setting,true);
		createTypeMetatable(l,constructor, typeof(C2026_GC_SETTING_OPTION),typeof(Net.Package.ProtocolBase));
	}
}
