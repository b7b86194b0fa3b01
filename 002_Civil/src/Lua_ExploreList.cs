/*
 * Lets Lua scripts create an ExploreList and get or replace its rewardList array. ProtocolBase is
 * registered as the parent type, and unlike the data-table bindings, no Read or Write wrapper is
 * exposed.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ExploreList : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ExploreList o;
			o=new ExploreList();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rewardList(IntPtr l) {
		try {
			ExploreList self=(ExploreList)checkSelf(l);
			pushValue(l,self.rewardList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rewardList(IntPtr l) {
		try {
			ExploreList self=(ExploreList)checkSelf(l);
			RewardList[] v;
			// The value in slot 2 must be readable as RewardList[]. The array is assigned as a
			// whole, replacing the previous reference, rather than being merged element by
			// element.
			checkType(l,2,out v);
			self.rewardList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ExploreList");
		addMember(l,"rewardList",get_rewardList,set_rewardList,true);
		createTypeMetatable(l,constructor, typeof(ExploreList),typeof(Net.Package.ProtocolBase));
	}
}
