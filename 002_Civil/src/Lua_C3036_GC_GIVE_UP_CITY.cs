/*
 * Binds the C3036_GC_GIVE_UP_CITY message to Lua through SLua. A script can create the message,
 * read CmdKey from the type, and read or assign its Int16 status and Int32 cityId. Each callback
 * turns an exception into a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C3036_GC_GIVE_UP_CITY : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_GC_GIVE_UP_CITY o;
			o=new C3036_GC_GIVE_UP_CITY();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C3036_GC_GIVE_UP_CITY.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C3036_GC_GIVE_UP_CITY self=(C3036_GC_GIVE_UP_CITY)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C3036_GC_GIVE_UP_CITY self=(C3036_GC_GIVE_UP_CITY)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cityId(IntPtr l) {
		try {
			C3036_GC_GIVE_UP_CITY self=(C3036_GC_GIVE_UP_CITY)checkSelf(l);
			pushValue(l,self.cityId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For msg.cityId = 7 the stack is [msg, 7], so checkSelf takes msg and checkType reads 7 from
	/// index 2 into an Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cityId(IntPtr l) {
		try {
			C3036_GC_GIVE_UP_CITY self=(C3036_GC_GIVE_UP_CITY)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// reg must run before scripts use this type. It binds CmdKey as read-only and the two fields
	/// as instance members with ProtocolBase as the parent.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_GC_GIVE_UP_CITY");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"cityId",get_cityId,set_cityId,true);
		createTypeMetatable(l,constructor, typeof(C3036_GC_GIVE_UP_CITY),typeof(Net.Package.ProtocolBase));
	}
}
