/*
 * Lets Lua scripts create listRank objects and get or set their one Int32 achieveModelId through
 * SLua, with exceptions raised as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listRank : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listRank o;
			o=new listRank();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_achieveModelId(IntPtr l) {
		try {
			listRank self=(listRank)checkSelf(l);
			pushValue(l,self.achieveModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_achieveModelId(IntPtr l) {
		try {
			listRank self=(listRank)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.achieveModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listRank");
		addMember(l,"achieveModelId",get_achieveModelId,set_achieveModelId,true);
		// The parent type is ProtocolBase, so its registered members are reached through a
		// listRank too.
		createTypeMetatable(l,constructor, typeof(listRank),typeof(Net.Package.ProtocolBase));
	}
}
