/*
 * Exposes C2013_GC_SUBMIT_MISSION to Lua: a script can construct it, read the class-level CmdKey,
 * and get or set status and missionId. reg registers CmdKey as static with no setter, and status
 * and missionId as instance properties. It then closes the metatable with constructor and
 * Net.Package.ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2013_GC_SUBMIT_MISSION : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2013_GC_SUBMIT_MISSION o;
			o=new C2013_GC_SUBMIT_MISSION();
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
			// CmdKey is reached through the class, so this getter needs no instance.
			pushValue(l,C2013_GC_SUBMIT_MISSION.CmdKey);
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
			C2013_GC_SUBMIT_MISSION self=(C2013_GC_SUBMIT_MISSION)checkSelf(l);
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
			C2013_GC_SUBMIT_MISSION self=(C2013_GC_SUBMIT_MISSION)checkSelf(l);
			System.Int16 v;
			// status is read from slot 2 as a 16-bit signed integer.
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
	static public int get_missionId(IntPtr l) {
		try {
			C2013_GC_SUBMIT_MISSION self=(C2013_GC_SUBMIT_MISSION)checkSelf(l);
			pushValue(l,self.missionId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_missionId(IntPtr l) {
		try {
			C2013_GC_SUBMIT_MISSION self=(C2013_GC_SUBMIT_MISSION)checkSelf(l);
			System.Int32 v;
			// missionId is read from slot 2 as a 32-bit integer; slot 1 held the object that
			// checkSelf returned.
			checkType(l,2,out v);
			self.missionId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// This must run before Lua can index the type; members are added between opening the table and
	/// creating the metatable.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2013_GC_SUBMIT_MISSION");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"missionId",get_missionId,set_missionId,true);
		createTypeMetatable(l,constructor, typeof(C2013_GC_SUBMIT_MISSION),typeof(Net.Package.ProtocolBase));
	}
}
