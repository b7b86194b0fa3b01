/*
 * Binds listCityId to Lua through SLua with one read-write Int32 field, cityId. Exceptions in
 * either accessor become Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listCityId : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listCityId o;
			o=new listCityId();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cityId(IntPtr l) {
		try {
			listCityId self=(listCityId)checkSelf(l);
			pushValue(l,self.cityId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cityId(IntPtr l) {
		try {
			listCityId self=(listCityId)checkSelf(l);
			System.Int32 v;
			// Slot 2 holds the right-hand side of obj.cityId = value, and slot 1 holds obj.
			checkType(l,2,out v);
			self.cityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listCityId");
		addMember(l,"cityId",get_cityId,set_cityId,true);
		createTypeMetatable(l,constructor, typeof(listCityId),typeof(Net.Package.ProtocolBase));
	}
}
