/*
 * Gives Lua scripts access to City_revenue_rewardData through SLua callbacks. Each callback takes
 * the instance from stack slot 1, reads any argument from slot 2, and reports how many results it
 * pushed. Reading revenueCount, rewards or cityId pushes one value; assigning them, or calling
 * Read or Write, pushes none. Each callback catches exceptions and reports them as Lua errors, and
 * nothing here is reachable until reg has registered it.
 */
using System;
public class Lua_City_revenue_rewardData : SLua.LuaObject {
	public Lua_City_revenue_rewardData() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			City_revenue_rewardData o;
			o=new City_revenue_rewardData();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			City_revenue_rewardData self=(City_revenue_rewardData)SLua.LuaObject.checkSelf(l);
			ReadData b;
			SLua.LuaObject.checkType<ReadData>(l,2,out b);
			self.Read(b);
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			City_revenue_rewardData self=(City_revenue_rewardData)SLua.LuaObject.checkSelf(l);
			WriteData b;
			SLua.LuaObject.checkType<WriteData>(l,2,out b);
			self.Write(b);
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_revenueCount(IntPtr l) {
		try {
			City_revenue_rewardData self=(City_revenue_rewardData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.revenueCount);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_revenueCount(IntPtr l) {
		try {
			City_revenue_rewardData self=(City_revenue_rewardData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.revenueCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_rewards(IntPtr l) {
		try {
			City_revenue_rewardData self=(City_revenue_rewardData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.rewards);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_rewards(IntPtr l) {
		try {
			City_revenue_rewardData self=(City_revenue_rewardData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.rewards=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cityId(IntPtr l) {
		try {
			City_revenue_rewardData self=(City_revenue_rewardData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.cityId);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cityId(IntPtr l) {
		try {
			City_revenue_rewardData self=(City_revenue_rewardData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.cityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers the type as "City_revenue_rewardData" with its three properties as instance
	/// members. createTypeMetatable runs after them, wiring in constructor and naming DataBase as
	/// the parent type.
	/// </summary>
	static public void reg(IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"City_revenue_rewardData");
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		SLua.LuaObject.addMember(l,"revenueCount",get_revenueCount,set_revenueCount,true);
		SLua.LuaObject.addMember(l,"rewards",get_rewards,set_rewards,true);
		SLua.LuaObject.addMember(l,"cityId",get_cityId,set_cityId,true);
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(City_revenue_rewardData),typeof(DataBase));
	}
}
