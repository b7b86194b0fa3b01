/*
 * Lets Lua scripts create, read, write and inspect Vip_levelData objects through SLua callbacks.
 * These callbacks take their arguments from the Lua stack and return the number of results they
 * pushed. reg registers them under the Vip_levelData name, with DataBase as the parent type.
 * Exceptions are reported to Lua as errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Vip_levelData : LuaObject {
	/// <summary>
	/// Reads no arguments and returns 1, the single new object pushed onto the Lua stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Vip_levelData o;
			o=new Vip_levelData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Passes the ReadData in slot 2 to the object's own Read. If that argument fails checkType,
	/// Read is never called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Vip_levelData self=(Vip_levelData)checkSelf(l);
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
			Vip_levelData self=(Vip_levelData)checkSelf(l);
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
			Vip_levelData self=(Vip_levelData)checkSelf(l);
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
			Vip_levelData self=(Vip_levelData)checkSelf(l);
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
	/// Pushes diamond as one result, hence the return value of 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_diamond(IntPtr l) {
		try {
			Vip_levelData self=(Vip_levelData)checkSelf(l);
			pushValue(l,self.diamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// diamond changes only after checkType accepts slot 2, so if the argument is rejected the old
	/// value stays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_diamond(IntPtr l) {
		try {
			Vip_levelData self=(Vip_levelData)checkSelf(l);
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
	/// <summary>
	/// Registers the two plain methods and then the id and diamond properties, each with a getter
	/// and a setter. createTypeMetatable comes last to finish the type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Vip_levelData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"diamond",get_diamond,set_diamond,true);
		createTypeMetatable(l,constructor, typeof(Vip_levelData),typeof(DataBase));
	}
}
