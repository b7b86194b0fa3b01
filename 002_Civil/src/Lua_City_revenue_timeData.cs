/*
 * Binds City_revenue_timeData for Lua with the usual SLua stack layout: the instance at slot 1, an
 * argument at slot 2, and an int return giving the number of pushed results. The two int
 * properties, id and time, each get a getter that pushes one value and a setter that pushes none.
 * An exception thrown in any callback is reported to Lua through luaL_error.
 */
using System;
public class Lua_City_revenue_timeData : SLua.LuaObject {
	public Lua_City_revenue_timeData() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			City_revenue_timeData o;
			o=new City_revenue_timeData();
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
			City_revenue_timeData self=(City_revenue_timeData)SLua.LuaObject.checkSelf(l);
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
			City_revenue_timeData self=(City_revenue_timeData)SLua.LuaObject.checkSelf(l);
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
	static public int get_id(IntPtr l) {
		try {
			City_revenue_timeData self=(City_revenue_timeData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			City_revenue_timeData self=(City_revenue_timeData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_time(IntPtr l) {
		try {
			City_revenue_timeData self=(City_revenue_timeData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.time);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_time(IntPtr l) {
		try {
			City_revenue_timeData self=(City_revenue_timeData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.time=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Members are added to the table that getTypeTable opens. createTypeMetatable runs last and
	/// takes constructor, this type and DataBase as the parent.
	/// </summary>
	static public void reg(IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"City_revenue_timeData");
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"time",get_time,set_time,true);
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(City_revenue_timeData),typeof(DataBase));
	}
}
