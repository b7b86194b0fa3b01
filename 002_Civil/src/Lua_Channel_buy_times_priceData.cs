/*
 * Gives Lua scripts access to Channel_buy_times_priceData. reg publishes a constructor, Read,
 * Write and the Int32 properties id and price. Each static callback works on the Lua stack, taking
 * the object from slot 1 and any new value from slot 2. It returns its pushed-value count and
 * reports exceptions as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Channel_buy_times_priceData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Channel_buy_times_priceData o;
			o=new Channel_buy_times_priceData();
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
			Channel_buy_times_priceData self=(Channel_buy_times_priceData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// The object's Read does the work; argument 2 must be a ReadData.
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
			Channel_buy_times_priceData self=(Channel_buy_times_priceData)checkSelf(l);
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
	static public int get_id(IntPtr l) {
		try {
			Channel_buy_times_priceData self=(Channel_buy_times_priceData)checkSelf(l);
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
			Channel_buy_times_priceData self=(Channel_buy_times_priceData)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_price(IntPtr l) {
		try {
			Channel_buy_times_priceData self=(Channel_buy_times_priceData)checkSelf(l);
			pushValue(l,self.price);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The Lua assignment p.price = 30 reaches this setter with 30 in slot 2. The number is stored
	/// as an Int32, and 0 is returned because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_price(IntPtr l) {
		try {
			Channel_buy_times_priceData self=(Channel_buy_times_priceData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.price=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Must run on a Lua state before scripts can use this type. The table is opened by name first
	/// and finished by createTypeMetatable last.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Channel_buy_times_priceData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"price",get_price,set_price,true);
		// DataBase is passed as the parent type alongside the constructor.
		createTypeMetatable(l,constructor, typeof(Channel_buy_times_priceData),typeof(DataBase));
	}
}
