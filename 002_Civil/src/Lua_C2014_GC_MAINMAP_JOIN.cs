/*
 * Binds the C2014_GC_MAINMAP_JOIN message for Lua scripts. It provides a constructor, a read-only
 * CmdKey constant, and read/write access to status and to the two arrays quartsList and corpsList.
 * Getters cast the object at stack slot 1 before reading a field. Setters read the new value from
 * slot 2 and assign it straight to the field. reg registers the members under the type's name and
 * ties them to ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;
public class Lua_C2014_GC_MAINMAP_JOIN : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2014_GC_MAINMAP_JOIN o;
			o=new C2014_GC_MAINMAP_JOIN();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// The same constant is returned on every call. Each message class pushes its own
			// number, for example 20146602 here and 20146636 in the corps-win binding.
			pushValue(l,20146602);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			// The cast throws if slot 1 holds some other type, and the catch below reports that
			// failure as a Lua error.
			C2014_GC_MAINMAP_JOIN self=(C2014_GC_MAINMAP_JOIN)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2014_GC_MAINMAP_JOIN self=(C2014_GC_MAINMAP_JOIN)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_quartsList(IntPtr l) {
		try {
			C2014_GC_MAINMAP_JOIN self=(C2014_GC_MAINMAP_JOIN)checkSelf(l);
			pushValue(l,self.quartsList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_quartsList(IntPtr l) {
		try {
			C2014_GC_MAINMAP_JOIN self=(C2014_GC_MAINMAP_JOIN)checkSelf(l);
			listQuarts[] v;
			// The Lua argument is converted to a listQuarts array in one step and stored as given.
			// An empty array therefore leaves the field empty.
			checkType(l,2,out v);
			self.quartsList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_corpsList(IntPtr l) {
		try {
			C2014_GC_MAINMAP_JOIN self=(C2014_GC_MAINMAP_JOIN)checkSelf(l);
			pushValue(l,self.corpsList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_corpsList(IntPtr l) {
		try {
			C2014_GC_MAINMAP_JOIN self=(C2014_GC_MAINMAP_JOIN)checkSelf(l);
			listCorps[] v;
			checkType(l,2,out v);
			// Like quartsList, this replaces the reference rather than appending to the existing
			// corps entries.
			self.corpsList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2014_GC_MAINMAP_JOIN");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"quartsList",get_quartsList,set_quartsList,true);
		addMember(l,"corpsList",get_corpsList,set_corpsList,true);
		// The base type passed here must match the class the message derives from for the binding
		// to describe it correctly.
		createTypeMetatable(l,constructor, typeof(C2014_GC_MAINMAP_JOIN),typeof(ProtocolBase));
	}
}
