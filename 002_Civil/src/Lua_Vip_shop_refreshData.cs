/*
 * Lets Lua scripts create and use Vip_shop_refreshData objects through SLua, with consume_id,
 * times and id as integer properties. Each callback gets its receiver with checkSelf and reads any
 * argument from slot 2. Its return value is the number of values pushed back to Lua. reg adds the
 * callbacks to the type table and links DataBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Vip_shop_refreshData : LuaObject {
	/// <summary>
	/// Reads no arguments and returns 1 for the newly pushed object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Vip_shop_refreshData o;
			o=new Vip_shop_refreshData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Passes slot 2, checked as ReadData, to the object's own Read, and pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Vip_shop_refreshData self=(Vip_shop_refreshData)checkSelf(l);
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
	/// <summary>
	/// Same as Read, but with a WriteData argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Vip_shop_refreshData self=(Vip_shop_refreshData)checkSelf(l);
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
	/// <summary>
	/// Pushes consume_id as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_consume_id(IntPtr l) {
		try {
			Vip_shop_refreshData self=(Vip_shop_refreshData)checkSelf(l);
			pushValue(l,self.consume_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_consume_id(IntPtr l) {
		try {
			Vip_shop_refreshData self=(Vip_shop_refreshData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.consume_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_times(IntPtr l) {
		try {
			Vip_shop_refreshData self=(Vip_shop_refreshData)checkSelf(l);
			pushValue(l,self.times);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// times is assigned only after checkType accepts slot 2 as an Int32. Otherwise the catch
	/// reports the error and the old value stays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_times(IntPtr l) {
		try {
			Vip_shop_refreshData self=(Vip_shop_refreshData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.times=v;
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
			Vip_shop_refreshData self=(Vip_shop_refreshData)checkSelf(l);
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
			Vip_shop_refreshData self=(Vip_shop_refreshData)checkSelf(l);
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
	/// <summary>
	/// The type table must be opened before any addMember call. The three properties are added,
	/// each with a getter and a setter, after the two plain methods.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Vip_shop_refreshData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"consume_id",get_consume_id,set_consume_id,true);
		addMember(l,"times",get_times,set_times,true);
		addMember(l,"id",get_id,set_id,true);
		// Must come last, after every member is in the table.
		createTypeMetatable(l,constructor, typeof(Vip_shop_refreshData),typeof(DataBase));
	}
}
