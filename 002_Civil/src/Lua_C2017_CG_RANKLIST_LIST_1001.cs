/*
 * Binds C2017_CG_RANKLIST_LIST_1001 to Lua with a constructor and one writable field, rankType,
 * typed System.Int16. reg must run before scripts refer to the type by name, and its metatable
 * links to ProtocolBase for inherited members.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2017_CG_RANKLIST_LIST_1001 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2017_CG_RANKLIST_LIST_1001 o;
			o=new C2017_CG_RANKLIST_LIST_1001();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rankType(IntPtr l) {
		try {
			C2017_CG_RANKLIST_LIST_1001 self=(C2017_CG_RANKLIST_LIST_1001)checkSelf(l);
			pushValue(l,self.rankType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rankType(IntPtr l) {
		try {
			C2017_CG_RANKLIST_LIST_1001 self=(C2017_CG_RANKLIST_LIST_1001)checkSelf(l);
			System.Int16 v;
			// For msg.rankType = 2 the value 2 sits at stack slot 2 and is read as an Int16 before
			// being stored on the object from slot 1.
			checkType(l,2,out v);
			self.rankType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2017_CG_RANKLIST_LIST_1001");
		addMember(l,"rankType",get_rankType,set_rankType,true);
		createTypeMetatable(l,constructor, typeof(C2017_CG_RANKLIST_LIST_1001),typeof(Net.Package.ProtocolBase));
	}
}
