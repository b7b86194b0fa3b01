/*
 * Lets Lua scripts create and edit Store_vip_privilegeData objects through SLua. Each callback
 * finds the C# object in stack slot 1 with checkSelf and converts any argument in slot 2 with
 * checkType. It pushes a result with pushValue and returns the count of values pushed. reg puts
 * Read, Write and four integer properties into one type table whose base is DataBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Store_vip_privilegeData : LuaObject {
	/// <summary>
	/// Runs when Lua calls the type as a constructor; it pushes one fresh object with default
	/// fields and returns 1, so the caller receives exactly that object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Store_vip_privilegeData o;
			o=new Store_vip_privilegeData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception must not unwind through the native Lua frames that entered this
			// callback, so its text is raised as a Lua error on the calling script instead.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For obj:Read(r), Lua places obj in slot 1 and r in slot 2, which is why the argument index
	/// is 2; returning 0 gives the script no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Store_vip_privilegeData self=(Store_vip_privilegeData)checkSelf(l);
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
			Store_vip_privilegeData self=(Store_vip_privilegeData)checkSelf(l);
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
	static public int get_store_type(IntPtr l) {
		try {
			Store_vip_privilegeData self=(Store_vip_privilegeData)checkSelf(l);
			pushValue(l,self.store_type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For obj.store_type = 5, slot 1 holds obj and slot 2 holds 5, so v becomes 5 and is written
	/// straight to the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_store_type(IntPtr l) {
		try {
			Store_vip_privilegeData self=(Store_vip_privilegeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.store_type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_free_refresh(IntPtr l) {
		try {
			Store_vip_privilegeData self=(Store_vip_privilegeData)checkSelf(l);
			pushValue(l,self.free_refresh);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_free_refresh(IntPtr l) {
		try {
			Store_vip_privilegeData self=(Store_vip_privilegeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.free_refresh=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_vip_level(IntPtr l) {
		try {
			Store_vip_privilegeData self=(Store_vip_privilegeData)checkSelf(l);
			pushValue(l,self.vip_level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_vip_level(IntPtr l) {
		try {
			Store_vip_privilegeData self=(Store_vip_privilegeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vip_level=v;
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
			Store_vip_privilegeData self=(Store_vip_privilegeData)checkSelf(l);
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
			Store_vip_privilegeData self=(Store_vip_privilegeData)checkSelf(l);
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
	/// getTypeTable opens the Store_vip_privilegeData table, each addMember fills it, and
	/// createTypeMetatable finishes it with the constructor and DataBase as base, so new members
	/// belong before that last call.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Store_vip_privilegeData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"store_type",get_store_type,set_store_type,true);
		addMember(l,"free_refresh",get_free_refresh,set_free_refresh,true);
		addMember(l,"vip_level",get_vip_level,set_vip_level,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(Store_vip_privilegeData),typeof(DataBase));
	}
}
