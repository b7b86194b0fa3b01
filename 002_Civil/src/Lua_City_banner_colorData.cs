/*
 * Makes City_banner_colorData usable from Lua via SLua as an object with integer r, g, b and id
 * fields, plus Read and Write methods that take a ReadData or WriteData. Lua calls enter through
 * the static callbacks: checkSelf recovers the instance from stack slot 1, checkType reads any
 * argument from slot 2, and the work goes to the instance method or field. A thrown exception is
 * turned into a Lua error with the exception text. reg has to run on the Lua state before scripts
 * reference the type, since it creates the table, members and metatable.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_City_banner_colorData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			City_banner_colorData o;
			o=new City_banner_colorData();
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
			City_banner_colorData self=(City_banner_colorData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// Hands the ReadData straight to the instance's Read and returns 0, because nothing is
			// pushed back to Lua.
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
			City_banner_colorData self=(City_banner_colorData)checkSelf(l);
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
	static public int get_g(IntPtr l) {
		try {
			City_banner_colorData self=(City_banner_colorData)checkSelf(l);
			// Getters push exactly one value and return 1, so Lua receives it as the property's
			// result.
			pushValue(l,self.g);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_g(IntPtr l) {
		try {
			City_banner_colorData self=(City_banner_colorData)checkSelf(l);
			System.Int32 v;
			// All four colour and id fields are Int32; a Lua argument that checkType cannot
			// convert ends in an error rather than an assignment.
			checkType(l,2,out v);
			self.g=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_r(IntPtr l) {
		try {
			City_banner_colorData self=(City_banner_colorData)checkSelf(l);
			pushValue(l,self.r);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_r(IntPtr l) {
		try {
			City_banner_colorData self=(City_banner_colorData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.r=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_b(IntPtr l) {
		try {
			City_banner_colorData self=(City_banner_colorData)checkSelf(l);
			pushValue(l,self.b);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_b(IntPtr l) {
		try {
			City_banner_colorData self=(City_banner_colorData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.b=v;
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
			City_banner_colorData self=(City_banner_colorData)checkSelf(l);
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
			City_banner_colorData self=(City_banner_colorData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"City_banner_colorData");
		addMember(l,Read);
		addMember(l,Write);
		// These strings are the names scripts use. For example, obj.r = 200 reaches set_r, which
		// stores 200 in the instance's r field.
		addMember(l,"g",get_g,set_g,true);
		addMember(l,"r",get_r,set_r,true);
		addMember(l,"b",get_b,set_b,true);
		addMember(l,"id",get_id,set_id,true);
		// Passing DataBase as the parent links this type's metatable to the DataBase binding,
		// which City_awardData and City_build_postionData also use.
		createTypeMetatable(l,constructor, typeof(City_banner_colorData),typeof(DataBase));
	}
}
