/*
 * Makes C2035_GC_GANG_UPDATE_NAME usable from Lua: scripts can create one, read its constant
 * CmdKey, and get or set status, playerId and name. Each accessor resolves the object with
 * checkSelf and moves a single value between the Lua stack and the field. Any exception is turned
 * into a Lua error.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2035_GC_GANG_UPDATE_NAME : LuaObject {
	public Lua_C2035_GC_GANG_UPDATE_NAME() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_GANG_UPDATE_NAME o;
			o = new C2035_GC_GANG_UPDATE_NAME();
			pushValue(l, o);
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
			pushValue(l, 20351088);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2035_GC_GANG_UPDATE_NAME self=(C2035_GC_GANG_UPDATE_NAME)checkSelf(l);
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
			C2035_GC_GANG_UPDATE_NAME self=(C2035_GC_GANG_UPDATE_NAME)checkSelf(l);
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
	static public int get_playerId(IntPtr l) {
		try {
			C2035_GC_GANG_UPDATE_NAME self=(C2035_GC_GANG_UPDATE_NAME)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C2035_GC_GANG_UPDATE_NAME self=(C2035_GC_GANG_UPDATE_NAME)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			C2035_GC_GANG_UPDATE_NAME self=(C2035_GC_GANG_UPDATE_NAME)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			C2035_GC_GANG_UPDATE_NAME self=(C2035_GC_GANG_UPDATE_NAME)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registration order matters: the type table is opened first, then the members are attached,
	/// and createTypeMetatable closes it with the constructor and the ProtocolBase parent.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_GANG_UPDATE_NAME");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"name",get_name,set_name,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_GANG_UPDATE_NAME),typeof(Net.Package.ProtocolBase));
	}
}
