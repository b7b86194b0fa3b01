/*
 * Binds C3036_CG_EMBATTLE_1059 to Lua with an Int32 strategosId and cardIdList, an array of
 * listCardId entries. Scripts construct the message, then read or replace each field through
 * getter/setter callbacks. reg attaches these callbacks before linking the type to ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C3036_CG_EMBATTLE_1059 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_EMBATTLE_1059 o;
			o=new C3036_CG_EMBATTLE_1059();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_strategosId(IntPtr l) {
		try {
			C3036_CG_EMBATTLE_1059 self=(C3036_CG_EMBATTLE_1059)checkSelf(l);
			pushValue(l,self.strategosId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_strategosId(IntPtr l) {
		try {
			C3036_CG_EMBATTLE_1059 self=(C3036_CG_EMBATTLE_1059)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.strategosId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cardIdList(IntPtr l) {
		try {
			C3036_CG_EMBATTLE_1059 self=(C3036_CG_EMBATTLE_1059)checkSelf(l);
			// The whole array is pushed as one Lua value; its elements are listCardId objects, not
			// plain numbers.
			pushValue(l,self.cardIdList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cardIdList(IntPtr l) {
		try {
			C3036_CG_EMBATTLE_1059 self=(C3036_CG_EMBATTLE_1059)checkSelf(l);
			listCardId[] v;
			// checkType builds a listCardId[] from the Lua argument at index 2, and the assignment
			// below replaces the whole array rather than editing its entries.
			checkType(l,2,out v);
			self.cardIdList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_CG_EMBATTLE_1059");
		addMember(l,"strategosId",get_strategosId,set_strategosId,true);
		addMember(l,"cardIdList",get_cardIdList,set_cardIdList,true);
		createTypeMetatable(l,constructor, typeof(C3036_CG_EMBATTLE_1059),typeof(Net.Package.ProtocolBase));
	}
}
