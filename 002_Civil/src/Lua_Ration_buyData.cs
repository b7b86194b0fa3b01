/*
 * Binds Ration_buyData to Lua with a constructor, Read and Write, and getters and setters for four
 * integer fields. Every callback reads the target object from Lua stack slot 1 and any argument
 * from slot 2, and returns the number of values it pushes. reg builds the type table from these
 * callbacks with DataBase as parent, and it must run during setup before scripts use this type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Ration_buyData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Ration_buyData o;
			// Each Lua call to the constructor makes a new, separate C# object, so two calls never
			// share one.
			o=new Ration_buyData();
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
			Ration_buyData self=(Ration_buyData)checkSelf(l);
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
			Ration_buyData self=(Ration_buyData)checkSelf(l);
			WriteData a1;
			// The WriteData at slot 2 must already exist, since this wrapper creates nothing. A
			// wrong-typed argument makes checkType fail and ends in a Lua error.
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
	static public int get_count(IntPtr l) {
		try {
			Ration_buyData self=(Ration_buyData)checkSelf(l);
			pushValue(l,self.count);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_count(IntPtr l) {
		try {
			Ration_buyData self=(Ration_buyData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.count=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_diamond(IntPtr l) {
		try {
			Ration_buyData self=(Ration_buyData)checkSelf(l);
			// diamond is returned as stored; the wrapper does no arithmetic with count or ration.
			pushValue(l,self.diamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_diamond(IntPtr l) {
		try {
			Ration_buyData self=(Ration_buyData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.diamond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ration(IntPtr l) {
		try {
			Ration_buyData self=(Ration_buyData)checkSelf(l);
			pushValue(l,self.ration);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ration(IntPtr l) {
		try {
			Ration_buyData self=(Ration_buyData)checkSelf(l);
			System.Int32 v;
			// Setting ration changes only this field; count, diamond and id are independent and
			// are not recalculated.
			checkType(l,2,out v);
			self.ration=v;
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
			Ration_buyData self=(Ration_buyData)checkSelf(l);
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
			Ration_buyData self=(Ration_buyData)checkSelf(l);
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
		getTypeTable(l,"Ration_buyData");
		addMember(l,Read);
		addMember(l,Write);
		// The order of registration does not affect lookup, because members are found by name in
		// the type table.
		addMember(l,"count",get_count,set_count,true);
		addMember(l,"diamond",get_diamond,set_diamond,true);
		addMember(l,"ration",get_ration,set_ration,true);
		addMember(l,"id",get_id,set_id,true);
		// Called last so that the table is complete before the metatable and the DataBase parent
		// link are created.
		createTypeMetatable(l,constructor, typeof(Ration_buyData),typeof(DataBase));
	}
}
