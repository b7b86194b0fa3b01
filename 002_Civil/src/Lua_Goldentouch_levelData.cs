/*
 * Binds Goldentouch_levelData for Lua: a default constructor, Read and Write forwarding, and int
 * properties times, vip and id. Each callback finds the instance in stack slot 1 and takes any
 * argument from slot 2. Any exception surfaces in Lua as an error. reg, run once per state, builds
 * the type table.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Goldentouch_levelData : LuaObject {
	/// <summary>
	/// Returns 1 because exactly one value, the new instance, is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Goldentouch_levelData o;
			o=new Goldentouch_levelData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Expects the ReadData as the second stack value, as in obj:Read(r), and returns no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Goldentouch_levelData self=(Goldentouch_levelData)checkSelf(l);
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
	/// Passes the WriteData in slot 2 to the object's Write, then returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Goldentouch_levelData self=(Goldentouch_levelData)checkSelf(l);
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
	static public int get_times(IntPtr l) {
		try {
			Goldentouch_levelData self=(Goldentouch_levelData)checkSelf(l);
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
			Goldentouch_levelData self=(Goldentouch_levelData)checkSelf(l);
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
	static public int get_vip(IntPtr l) {
		try {
			Goldentouch_levelData self=(Goldentouch_levelData)checkSelf(l);
			pushValue(l,self.vip);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_vip(IntPtr l) {
		try {
			Goldentouch_levelData self=(Goldentouch_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip=v;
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
			Goldentouch_levelData self=(Goldentouch_levelData)checkSelf(l);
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
			Goldentouch_levelData self=(Goldentouch_levelData)checkSelf(l);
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
	/// getTypeTable opens the table before the addMember calls add Read, Write and the three
	/// properties.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Goldentouch_levelData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"times",get_times,set_times,true);
		addMember(l,"vip",get_vip,set_vip,true);
		addMember(l,"id",get_id,set_id,true);
		// Attaches constructor and sets DataBase as the parent type.
		createTypeMetatable(l,constructor, typeof(Goldentouch_levelData),typeof(DataBase));
	}
}
