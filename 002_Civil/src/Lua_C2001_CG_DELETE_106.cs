/*
 * Binds C2001_CG_DELETE_106 for Lua with a constructor and a read-write Int64 playerId. reg adds
 * the playerId accessor pair before createTypeMetatable, which also records ProtocolBase as the
 * base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_CG_DELETE_106 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_CG_DELETE_106 o;
			o=new C2001_CG_DELETE_106();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			C2001_CG_DELETE_106 self=(C2001_CG_DELETE_106)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C2001_CG_DELETE_106 self=(C2001_CG_DELETE_106)checkSelf(l);
			System.Int64 v;
			// Index 2 holds the assigned value: msg.playerId = 1001 gives 1001 here, which is read
			// as Int64 and stored directly, and the setter returns 0 because it pushes nothing.
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_CG_DELETE_106");
		addMember(l,"playerId",get_playerId,set_playerId,true);
		createTypeMetatable(l,constructor, typeof(C2001_CG_DELETE_106),typeof(Net.Package.ProtocolBase));
	}
}
