/*
 * Lua binding for C2001_GC_UPDATE_RATION. It offers a constructor, the static read-only CmdKey,
 * and get/set access to status (Int16) and four Int32 fields: ration, update, max_ration and
 * isRecover. Each accessor resolves the instance from stack slot 1, and each setter converts
 * argument 2 to the field's type before assigning it. reg must run once per Lua state to register
 * the members and link the metatable to Net.Package.ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_GC_UPDATE_RATION : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_GC_UPDATE_RATION o;
			o=new C2001_GC_UPDATE_RATION();
			pushValue(l,o);
			// One value is pushed, so the function returns 1.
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
			pushValue(l,C2001_GC_UPDATE_RATION.CmdKey);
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
			C2001_GC_UPDATE_RATION self=(C2001_GC_UPDATE_RATION)checkSelf(l);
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
			C2001_GC_UPDATE_RATION self=(C2001_GC_UPDATE_RATION)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			// status is Int16 here, as in the other bindings shown, and the Lua value is converted
			// to that type.
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ration(IntPtr l) {
		try {
			C2001_GC_UPDATE_RATION self=(C2001_GC_UPDATE_RATION)checkSelf(l);
			pushValue(l,self.ration);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ration(IntPtr l) {
		try {
			C2001_GC_UPDATE_RATION self=(C2001_GC_UPDATE_RATION)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// ration is stored independently; the setter does not compare it with max_ration, so
			// Lua can set ration above max_ration.
			self.ration=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_update(IntPtr l) {
		try {
			C2001_GC_UPDATE_RATION self=(C2001_GC_UPDATE_RATION)checkSelf(l);
			pushValue(l,self.update);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_update(IntPtr l) {
		try {
			C2001_GC_UPDATE_RATION self=(C2001_GC_UPDATE_RATION)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// update is a plain Int32 field that is written as given, with no link to the other
			// fields.
			self.update=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_max_ration(IntPtr l) {
		try {
			C2001_GC_UPDATE_RATION self=(C2001_GC_UPDATE_RATION)checkSelf(l);
			pushValue(l,self.max_ration);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_max_ration(IntPtr l) {
		try {
			C2001_GC_UPDATE_RATION self=(C2001_GC_UPDATE_RATION)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Changing max_ration does not adjust ration; each field is assigned on its own.
			self.max_ration=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isRecover(IntPtr l) {
		try {
			C2001_GC_UPDATE_RATION self=(C2001_GC_UPDATE_RATION)checkSelf(l);
			// isRecover is pushed as a number rather than a boolean, so Lua code sees an integer
			// value.
			pushValue(l,self.isRecover);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isRecover(IntPtr l) {
		try {
			C2001_GC_UPDATE_RATION self=(C2001_GC_UPDATE_RATION)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The stored value is any Int32 that checkType produces, not only 0 or 1.
			self.isRecover=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_UPDATE_RATION");
		// The registration order here sets the order in which members are added to the type table;
		// all fields except CmdKey are instance members.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"ration",get_ration,set_ration,true);
		addMember(l,"update",get_update,set_update,true);
		addMember(l,"max_ration",get_max_ration,set_max_ration,true);
		addMember(l,"isRecover",get_isRecover,set_isRecover,true);
		createTypeMetatable(l,constructor, typeof(C2001_GC_UPDATE_RATION),typeof(Net.Package.ProtocolBase));
	}
}
