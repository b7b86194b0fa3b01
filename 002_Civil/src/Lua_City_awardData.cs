/*
 * Makes City_awardData usable from Lua via SLua. Scripts can create instances, call Read and Write
 * with a ReadData or WriteData argument, and get or set the awards string and the cityid and id
 * integers. Each callback takes the object from stack slot 1 with checkSelf and its argument from
 * slot 2, then delegates to the instance method or field. reg must run once per Lua state to build
 * the type table, register the methods and properties, and attach the metatable with DataBase as
 * parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_City_awardData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			City_awardData o;
			o=new City_awardData();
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
			// Read and Write only forward the reader or writer argument to the instance; neither
			// pushes a result, so both return 0.
			City_awardData self=(City_awardData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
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
			City_awardData self=(City_awardData)checkSelf(l);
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
	static public int get_awards(IntPtr l) {
		try {
			City_awardData self=(City_awardData)checkSelf(l);
			pushValue(l,self.awards);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_awards(IntPtr l) {
		try {
			City_awardData self=(City_awardData)checkSelf(l);
			// awards is the only string property here; cityid and id are read as Int32.
			System.String v;
			checkType(l,2,out v);
			self.awards=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cityid(IntPtr l) {
		try {
			City_awardData self=(City_awardData)checkSelf(l);
			pushValue(l,self.cityid);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cityid(IntPtr l) {
		try {
			City_awardData self=(City_awardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cityid=v;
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
			City_awardData self=(City_awardData)checkSelf(l);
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
			City_awardData self=(City_awardData)checkSelf(l);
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
		getTypeTable(l,"City_awardData");
		// Read and Write are added as methods, called with the object as first argument, e.g.
		// data:Read(reader). The three fields instead get getter and setter pairs.
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"awards",get_awards,set_awards,true);
		addMember(l,"cityid",get_cityid,set_cityid,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(City_awardData),typeof(DataBase));
	}
}
