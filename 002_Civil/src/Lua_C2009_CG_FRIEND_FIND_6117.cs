/*
 * Exposes C2009_CG_FRIEND_FIND_6117 to Lua. It has a constructor plus a getter and setter for the
 * string field playerName, and reg wires them to a metatable whose parent is ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_CG_FRIEND_FIND_6117 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_CG_FRIEND_FIND_6117 o;
			o=new C2009_CG_FRIEND_FIND_6117();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playerName(IntPtr l) {
		try {
			C2009_CG_FRIEND_FIND_6117 self=(C2009_CG_FRIEND_FIND_6117)checkSelf(l);
			pushValue(l,self.playerName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerName(IntPtr l) {
		try {
			C2009_CG_FRIEND_FIND_6117 self=(C2009_CG_FRIEND_FIND_6117)checkSelf(l);
			System.String v;
			// Slot 2 is converted to a C# string and stored as is; the setter applies no trimming
			// or length check.
			checkType(l,2,out v);
			self.playerName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_CG_FRIEND_FIND_6117");
		// The getter and setter are bound under playerName, the exact key Lua code must index.
		addMember(l,"playerName",get_playerName,set_playerName,true);
		createTypeMetatable(l,constructor, typeof(C2009_CG_FRIEND_FIND_6117),typeof(Net.Package.ProtocolBase));
	}
}
