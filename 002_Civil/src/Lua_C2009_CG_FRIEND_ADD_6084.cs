/*
 * Makes C2009_CG_FRIEND_ADD_6084 constructible from Lua and adds one read/write instance property,
 * playerId. Anything else Lua uses comes from the ProtocolBase parent.
 */
using System;

using LuaInterface;

using SLua;


using Net.Package;

public class Lua_C2009_CG_FRIEND_ADD_6084 : LuaObject {
	public Lua_C2009_CG_FRIEND_ADD_6084() {
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_CG_FRIEND_ADD_6084 o = new C2009_CG_FRIEND_ADD_6084();
			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Resolves the instance from slot 1 and pushes its 64-bit playerId as the single result. A
	/// wrong self type becomes a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2009_CG_FRIEND_ADD_6084 self=(C2009_CG_FRIEND_ADD_6084)o;
			pushValue(l, self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2009_CG_FRIEND_ADD_6084 self=(C2009_CG_FRIEND_ADD_6084)o;
			// The value from slot 2 is read as Int64 so that it matches the field's width.
			System.Int64 v;
			checkType(l, 2, out v);
			self.playerId = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the table, playerId is added as an instance property, and
	/// createTypeMetatable finishes the registration with ProtocolBase as parent.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_CG_FRIEND_ADD_6084");
		addMember(l,"playerId",get_playerId,set_playerId,true);
		createTypeMetatable(l,constructor, typeof(C2009_CG_FRIEND_ADD_6084),typeof(ProtocolBase));
	}
}
