/*
 * Gives Lua access to the C2035_GC_GANG_BACK_MERCENARY packet through SLua. Scripts can construct
 * it, read the constant CmdKey, and get or set status, index, holdGangCoin and rentGangCoin. All
 * getters check the self argument, push one field and return 1. All setters also read slot 2 with
 * the field's type and return 0. reg adds the five members, then builds the metatable with
 * ProtocolBase as parent.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_C2035_GC_GANG_BACK_MERCENARY : LuaObject {
	public Lua_C2035_GC_GANG_BACK_MERCENARY() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_GANG_BACK_MERCENARY o = new C2035_GC_GANG_BACK_MERCENARY();
			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises the exception text in Lua. The return 0 exists only so every C#
			// path returns a value.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// Pushed without checkSelf, so reading it does not depend on a packet object on the
			// stack.
			pushValue(l, 20351074);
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
			C2035_GC_GANG_BACK_MERCENARY self=(C2035_GC_GANG_BACK_MERCENARY)checkSelf(l);
			pushValue(l, self.status);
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
			C2035_GC_GANG_BACK_MERCENARY self=(C2035_GC_GANG_BACK_MERCENARY)checkSelf(l);
			short v;
			// status is a short, while the other three fields of this packet are read as int.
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
	static public int get_index(IntPtr l) {
		try {
			C2035_GC_GANG_BACK_MERCENARY self=(C2035_GC_GANG_BACK_MERCENARY)checkSelf(l);
			pushValue(l,self.index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_index(IntPtr l) {
		try {
			C2035_GC_GANG_BACK_MERCENARY self=(C2035_GC_GANG_BACK_MERCENARY)checkSelf(l);
			int v;
			// index is taken as an int and stored unchanged. No range check against any list is
			// made here.
			checkType(l,2,out v);
			self.index=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_holdGangCoin(IntPtr l) {
		try {
			C2035_GC_GANG_BACK_MERCENARY self=(C2035_GC_GANG_BACK_MERCENARY)checkSelf(l);
			pushValue(l,self.holdGangCoin);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_holdGangCoin(IntPtr l) {
		try {
			C2035_GC_GANG_BACK_MERCENARY self=(C2035_GC_GANG_BACK_MERCENARY)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// holdGangCoin and rentGangCoin are set independently, and nothing here keeps them in
			// any relation to each other.
			self.holdGangCoin=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rentGangCoin(IntPtr l) {
		try {
			C2035_GC_GANG_BACK_MERCENARY self=(C2035_GC_GANG_BACK_MERCENARY)checkSelf(l);
			pushValue(l,self.rentGangCoin);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rentGangCoin(IntPtr l) {
		try {
			C2035_GC_GANG_BACK_MERCENARY self=(C2035_GC_GANG_BACK_MERCENARY)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.rentGangCoin=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_GANG_BACK_MERCENARY");
		// Every member in this reg uses true as its last flag except CmdKey, whose getter needs no
		// instance and has no setter.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"index",get_index,set_index,true);
		addMember(l,"holdGangCoin",get_holdGangCoin,set_holdGangCoin,true);
		addMember(l,"rentGangCoin",get_rentGangCoin,set_rentGangCoin,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_GANG_BACK_MERCENARY),typeof(Net.Package.ProtocolBase));
	}
}
