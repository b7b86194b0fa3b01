/*
 * Binds listGeneralId for Lua with one read/write Int32 member, generalId. The constructor, the
 * accessor pair and the registration follow the same SLua pattern as the other list types here.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listGeneralId : LuaObject {
	public Lua_listGeneralId() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			var ret = new listGeneralId();
			pushValue(l, ret);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_generalId(IntPtr l) {
		try {
			listGeneralId o = (listGeneralId)checkSelf(l);
			pushValue(l, o.generalId);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_generalId(IntPtr l) {
		try {
			listGeneralId o = (listGeneralId)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			o.generalId = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// The table must be opened before the member is added, and the metatable created last,
		// with ProtocolBase as the parent type.
		getTypeTable(l,"listGeneralId");
		addMember(l,"generalId",get_generalId,set_generalId,true);
		createTypeMetatable(l,constructor, typeof(listGeneralId),typeof(Net.Package.ProtocolBase));
	}
}
