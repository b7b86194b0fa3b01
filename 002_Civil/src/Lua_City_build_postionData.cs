/*
 * Lets Lua scripts create City_build_postionData objects, pass a ReadData or WriteData to Read and
 * Write, and get or set three string fields (market, city_background and castellan) plus the
 * integer id. The static callbacks are entry points that reg hands to SLua. Each one recovers the
 * instance from stack slot 1 with checkSelf, reads any argument from slot 2, delegates, and
 * reports through its return value how many values it pushed. Exceptions are caught in each
 * callback and raised as Lua errors carrying the exception text, and reg must run before scripts
 * use the type name.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_City_build_postionData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			City_build_postionData o;
			o=new City_build_postionData();
			// The new instance is pushed onto the Lua stack and 1 is returned, so the constructor
			// call in Lua yields that object.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			City_build_postionData self=(City_build_postionData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// The ReadData is forwarded unchanged to the instance's Read, and nothing is pushed
			// back, hence 0.
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			City_build_postionData self=(City_build_postionData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_market(IntPtr l) {
		try {
			City_build_postionData self=(City_build_postionData)checkSelf(l);
			pushValue(l,self.market);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_market(IntPtr l) {
		try {
			City_build_postionData self=(City_build_postionData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// The three text fields share one setter shape: a System.String from slot 2 replaces
			// the field, so obj.market = s stores s.
			self.market=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_city_background(IntPtr l) {
		try {
			City_build_postionData self=(City_build_postionData)checkSelf(l);
			pushValue(l,self.city_background);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_city_background(IntPtr l) {
		try {
			City_build_postionData self=(City_build_postionData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.city_background=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_castellan(IntPtr l) {
		try {
			City_build_postionData self=(City_build_postionData)checkSelf(l);
			pushValue(l,self.castellan);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_castellan(IntPtr l) {
		try {
			City_build_postionData self=(City_build_postionData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.castellan=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			City_build_postionData self=(City_build_postionData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			City_build_postionData self=(City_build_postionData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// id alone is read as Int32, unlike the three string fields above.
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"City_build_postionData");
		// Read and Write are registered as plain methods, so scripts call them with the object
		// first, e.g. obj:Read(reader), which puts obj in slot 1 for checkSelf.
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"market",get_market,set_market,true);
		addMember(l,"city_background",get_city_background,set_city_background,true);
		addMember(l,"castellan",get_castellan,set_castellan,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(City_build_postionData),typeof(DataBase));
	}
}
