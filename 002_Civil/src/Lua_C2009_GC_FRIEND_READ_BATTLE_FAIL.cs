/*
 * Exposes a network message type to Lua through SLua. The constructor callback creates an
 * instance, getter and setter callbacks read and write its status and battleType fields, and reg
 * binds them to a Lua type table. Each callback reads its arguments from the Lua stack behind l
 * and returns how many values it pushed back.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_GC_FRIEND_READ_BATTLE_FAIL : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_GC_FRIEND_READ_BATTLE_FAIL o;
			o=new C2009_GC_FRIEND_READ_BATTLE_FAIL();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Turns a managed exception into a Lua error that carries the exception text, so the
			// failure is reported on the Lua side instead of passing out of the callback.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,20096123);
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
			C2009_GC_FRIEND_READ_BATTLE_FAIL self=(C2009_GC_FRIEND_READ_BATTLE_FAIL)checkSelf(l);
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
			C2009_GC_FRIEND_READ_BATTLE_FAIL self=(C2009_GC_FRIEND_READ_BATTLE_FAIL)checkSelf(l);
			short v;
			// Argument 1 is the instance, so the new value is read from stack index 2 and
			// converted to short before it is stored.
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
	static public int get_battleType(IntPtr l) {
		try {
			C2009_GC_FRIEND_READ_BATTLE_FAIL self=(C2009_GC_FRIEND_READ_BATTLE_FAIL)checkSelf(l);
			pushValue(l,self.battleType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_battleType(IntPtr l) {
		try {
			C2009_GC_FRIEND_READ_BATTLE_FAIL self=(C2009_GC_FRIEND_READ_BATTLE_FAIL)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.battleType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// The type table must be opened first and the members added to it; createTypeMetatable
		// then closes it and names ProtocolBase as the parent type for members not bound here.
		getTypeTable(l,"C2009_GC_FRIEND_READ_BATTLE_FAIL");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"battleType",get_battleType,set_battleType,true);
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND_READ_BATTLE_FAIL),typeof(Net.Package.ProtocolBase));
	}
}
