/*
 * Binds listCitySweep to Lua through SLua with a Byte times field and a rewardList field that
 * holds an array of RewardList. Each field has a getter and a setter, and any failure is raised as
 * a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listCitySweep : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listCitySweep o;
			o=new listCitySweep();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_times(IntPtr l) {
		try {
			listCitySweep self=(listCitySweep)checkSelf(l);
			pushValue(l,self.times);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_times(IntPtr l) {
		try {
			listCitySweep self=(listCitySweep)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			// times is a Byte, so it is read with the Byte overload of checkType.
			self.times=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rewardList(IntPtr l) {
		try {
			listCitySweep self=(listCitySweep)checkSelf(l);
			// The whole RewardList array is pushed as one value, so Lua gets a single result and
			// not one value per element.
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
			listCitySweep self=(listCitySweep)checkSelf(l);
			RewardList[] v;
			// The setter assigns a new array to rewardList in a single step. The Lua value must be
			// something checkType can convert to RewardList[].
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
		getTypeTable(l,"listCitySweep");
		addMember(l,"times",get_times,set_times,true);
		addMember(l,"rewardList",get_rewardList,set_rewardList,true);
		createTypeMetatable(l,constructor, typeof(listCitySweep),typeof(Net.Package.ProtocolBase));
	}
}
