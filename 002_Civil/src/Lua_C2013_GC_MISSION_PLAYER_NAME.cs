/*
 * Exposes C2013_GC_MISSION_PLAYER_NAME to Lua with a static, read-only CmdKey and a read-write
 * status. reg registers both and links the type to Net.Package.ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2013_GC_MISSION_PLAYER_NAME : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2013_GC_MISSION_PLAYER_NAME o;
			o=new C2013_GC_MISSION_PLAYER_NAME();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Passes the exception text to Lua as an error.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// There is no checkSelf here because CmdKey is read from the class, matching the false
			// instance flag it gets in reg.
			pushValue(l,C2013_GC_MISSION_PLAYER_NAME.CmdKey);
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
			C2013_GC_MISSION_PLAYER_NAME self=(C2013_GC_MISSION_PLAYER_NAME)checkSelf(l);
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
			C2013_GC_MISSION_PLAYER_NAME self=(C2013_GC_MISSION_PLAYER_NAME)checkSelf(l);
			System.Int16 v;
			// Reads the assigned value from slot 2 as Int16 before storing it.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2013_GC_MISSION_PLAYER_NAME");
		// The null setter leaves CmdKey with only a getter on the Lua side.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2013_GC_MISSION_PLAYER_NAME),typeof(Net.Package.ProtocolBase));
	}
}
