/*
 * Lets Lua create C2076_CG_CONTEST_READY_FIGHT_1009 and read or write its two Int32 fields,
 * contestType and isReady. Getters push the field of the object found by checkSelf and return 1.
 * Setters convert stack slot 2 and return 0 because they leave no result. reg attaches these under
 * their field names and then closes the type with ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2076_CG_CONTEST_READY_FIGHT_1009 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2076_CG_CONTEST_READY_FIGHT_1009 o;
			o=new C2076_CG_CONTEST_READY_FIGHT_1009();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contestType(IntPtr l) {
		try {
			C2076_CG_CONTEST_READY_FIGHT_1009 self=(C2076_CG_CONTEST_READY_FIGHT_1009)checkSelf(l);
			pushValue(l,self.contestType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_contestType(IntPtr l) {
		try {
			C2076_CG_CONTEST_READY_FIGHT_1009 self=(C2076_CG_CONTEST_READY_FIGHT_1009)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.contestType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isReady(IntPtr l) {
		try {
			C2076_CG_CONTEST_READY_FIGHT_1009 self=(C2076_CG_CONTEST_READY_FIGHT_1009)checkSelf(l);
			pushValue(l,self.isReady);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isReady(IntPtr l) {
		try {
			C2076_CG_CONTEST_READY_FIGHT_1009 self=(C2076_CG_CONTEST_READY_FIGHT_1009)checkSelf(l);
			System.Int32 v;
			// isReady is an Int32 here, so Lua code sets it with a number such as 1 or 0 rather
			// than a boolean.
			checkType(l,2,out v);
			self.isReady=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2076_CG_CONTEST_READY_FIGHT_1009");
		addMember(l,"contestType",get_contestType,set_contestType,true);
		addMember(l,"isReady",get_isReady,set_isReady,true);
		createTypeMetatable(l,constructor, typeof(C2076_CG_CONTEST_READY_FIGHT_1009),typeof(Net.Package.ProtocolBase));
	}
}
