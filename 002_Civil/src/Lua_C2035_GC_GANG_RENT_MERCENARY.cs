/*
 * Exposes the C2035_GC_GANG_RENT_MERCENARY protocol object to Lua scripts through SLua. reg builds
 * the Lua type table, binds each property to a static getter and setter, and links the table to
 * ProtocolBase as its parent type. Each binding function reads its arguments from the Lua stack at
 * l, works on the C# object, and returns how many values it pushed back.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2035_GC_GANG_RENT_MERCENARY : LuaObject {
	public Lua_C2035_GC_GANG_RENT_MERCENARY() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_GANG_RENT_MERCENARY o;
			o = new C2035_GC_GANG_RENT_MERCENARY();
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
			pushValue(l, 20351078);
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
			C2035_GC_GANG_RENT_MERCENARY self=(C2035_GC_GANG_RENT_MERCENARY)checkSelf(l);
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
			C2035_GC_GANG_RENT_MERCENARY self=(C2035_GC_GANG_RENT_MERCENARY)checkSelf(l);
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
	static public int get_id(IntPtr l) {
		try {
			C2035_GC_GANG_RENT_MERCENARY self=(C2035_GC_GANG_RENT_MERCENARY)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			C2035_GC_GANG_RENT_MERCENARY self=(C2035_GC_GANG_RENT_MERCENARY)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Members must be added after getTypeTable and before createTypeMetatable, which finishes the
	/// table with the constructor and the parent type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_GANG_RENT_MERCENARY");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_GANG_RENT_MERCENARY),typeof(Net.Package.ProtocolBase));
	}
}
