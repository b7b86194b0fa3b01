/*
 * Binds C2001_CG_CONN_HEART_131 for Lua with a constructor and a read-write delayTime property.
 * reg must run before Lua code uses the type; it adds the accessor pair and then the metatable,
 * with ProtocolBase as base.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_CG_CONN_HEART_131 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_CG_CONN_HEART_131 o;
			o=new C2001_CG_CONN_HEART_131();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_delayTime(IntPtr l) {
		try {
			C2001_CG_CONN_HEART_131 self=(C2001_CG_CONN_HEART_131)checkSelf(l);
			pushValue(l,self.delayTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_delayTime(IntPtr l) {
		try {
			C2001_CG_CONN_HEART_131 self=(C2001_CG_CONN_HEART_131)checkSelf(l);
			System.Int64 v;
			// Argument 1 is the object and argument 2 is the new value, so Lua's msg.delayTime =
			// 30 arrives here with 30 at index 2 and is read as Int64.
			checkType(l,2,out v);
			self.delayTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_CG_CONN_HEART_131");
		addMember(l,"delayTime",get_delayTime,set_delayTime,true);
		createTypeMetatable(l,constructor, typeof(C2001_CG_CONN_HEART_131),typeof(Net.Package.ProtocolBase));
	}
}
