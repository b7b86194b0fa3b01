/*
 * Binds C2013_GC_MISSION_UPDATE so Lua can create it, read CmdKey from the type, and get or set
 * status and missionList. reg adds CmdKey as a static getter-only member and the other two as
 * instance properties. It then builds the metatable with constructor and the
 * Net.Package.ProtocolBase parent. Errors inside any callback are raised in Lua with the
 * exception's text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2013_GC_MISSION_UPDATE : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2013_GC_MISSION_UPDATE o;
			o=new C2013_GC_MISSION_UPDATE();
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
			// This is a static value, read from the class and not from an object on the stack.
			pushValue(l,C2013_GC_MISSION_UPDATE.CmdKey);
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
			C2013_GC_MISSION_UPDATE self=(C2013_GC_MISSION_UPDATE)checkSelf(l);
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
			C2013_GC_MISSION_UPDATE self=(C2013_GC_MISSION_UPDATE)checkSelf(l);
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
	static public int get_missionList(IntPtr l) {
		try {
			C2013_GC_MISSION_UPDATE self=(C2013_GC_MISSION_UPDATE)checkSelf(l);
			// Pushes the array currently held in missionList as the getter's one result.
			pushValue(l,self.missionList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_missionList(IntPtr l) {
		try {
			C2013_GC_MISSION_UPDATE self=(C2013_GC_MISSION_UPDATE)checkSelf(l);
			listMission[] v;
			// Slot 2 is converted to a listMission array, and assigning it replaces the entire
			// list on this object.
			checkType(l,2,out v);
			self.missionList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2013_GC_MISSION_UPDATE");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"missionList",get_missionList,set_missionList,true);
		createTypeMetatable(l,constructor, typeof(C2013_GC_MISSION_UPDATE),typeof(Net.Package.ProtocolBase));
	}
}
