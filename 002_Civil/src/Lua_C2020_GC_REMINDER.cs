/*
 * Exposes C2020_GC_REMINDER to Lua with a static read-only CmdKey, an Int16 status, an Int32 type
 * and a reminder string. Getters push the field of the instance at stack slot 1 and return 1;
 * setters read slot 2 with the field's C# type and return 0.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2020_GC_REMINDER : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2020_GC_REMINDER o;
			o=new C2020_GC_REMINDER();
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
			// CmdKey is static, so it is read from the class without checkSelf.
			pushValue(l,C2020_GC_REMINDER.CmdKey);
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
			C2020_GC_REMINDER self=(C2020_GC_REMINDER)checkSelf(l);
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
			C2020_GC_REMINDER self=(C2020_GC_REMINDER)checkSelf(l);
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
	static public int get_type(IntPtr l) {
		try {
			// Lua code reaches this through msg.type; reg registers the Lua name to match the C#
			// field name.
			C2020_GC_REMINDER self=(C2020_GC_REMINDER)checkSelf(l);
			pushValue(l,self.type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			C2020_GC_REMINDER self=(C2020_GC_REMINDER)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_reminder(IntPtr l) {
		try {
			C2020_GC_REMINDER self=(C2020_GC_REMINDER)checkSelf(l);
			pushValue(l,self.reminder);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_reminder(IntPtr l) {
		try {
			C2020_GC_REMINDER self=(C2020_GC_REMINDER)checkSelf(l);
			System.String v;
			// reminder is read from slot 2 as a System.String before it replaces the old value.
			checkType(l,2,out v);
			self.reminder=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The type table opened by getTypeTable must receive every addMember entry before
	/// createTypeMetatable builds the metatable with ProtocolBase as base.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2020_GC_REMINDER");
		// The null setter and false flag make CmdKey a static member that Lua cannot assign.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"reminder",get_reminder,set_reminder,true);
		createTypeMetatable(l,constructor, typeof(C2020_GC_REMINDER),typeof(Net.Package.ProtocolBase));
	}
}
