/*
 * Gives Lua read and write access to six fields of a server-area record through SLua getter and
 * setter callbacks, which reg binds under the field names. A script creates a record with the
 * constructor callback, then reads or assigns fields by name. Each access runs one callback, which
 * takes the record from stack slot 1 and, for a write, the new value from slot 2. The state
 * involved is the area text, two integer bounds, two flags and an array of ServerList entries, and
 * it lives on the record, not on this class.
 */
using System;
using SLua;
public class Lua_Civil_Data_Login_LoginVO_ServerData : LuaObject
{
    public Lua_Civil_Data_Login_LoginVO_ServerData()
    {
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			// Each call from Lua builds a separate record, so scripts share one only by passing
			// the same object around.
			Civil.Data.Login.LoginVO.ServerData o = new Civil.Data.Login.LoginVO.ServerData();
			pushValue(l, o);
			return 1;
		}
		catch(System.Exception e)
		{
			// As in every callback here, the exception text becomes a Lua error, so a wrong
			// argument type in any setter fails in the script rather than crossing into native
			// code.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_areaName(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.ServerData self=(Civil.Data.Login.LoginVO.ServerData)checkSelf(l);
			pushValue(l,self.areaName);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_areaName(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.ServerData self=(Civil.Data.Login.LoginVO.ServerData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.areaName=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_from(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.ServerData self=(Civil.Data.Login.LoginVO.ServerData)checkSelf(l);
			pushValue(l,self.from);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_from(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.ServerData self=(Civil.Data.Login.LoginVO.ServerData)checkSelf(l);
			System.Int32 v;
			// from and to are plain 32-bit integers, and nothing here checks them against each
			// other, so a script can store from 10 and to 3.
			checkType(l,2,out v);
			self.from=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_to(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.ServerData self=(Civil.Data.Login.LoginVO.ServerData)checkSelf(l);
			pushValue(l,self.to);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_to(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.ServerData self=(Civil.Data.Login.LoginVO.ServerData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.to=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_myLoginServer(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.ServerData self=(Civil.Data.Login.LoginVO.ServerData)checkSelf(l);
			pushValue(l,self.myLoginServer);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_myLoginServer(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.ServerData self=(Civil.Data.Login.LoginVO.ServerData)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// myLoginServer and selected are separate flags, and setting one here changes neither
			// the other nor any other record.
			self.myLoginServer=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_selected(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.ServerData self=(Civil.Data.Login.LoginVO.ServerData)checkSelf(l);
			pushValue(l,self.selected);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_selected(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.ServerData self=(Civil.Data.Login.LoginVO.ServerData)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.selected=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_serverTable(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.ServerData self=(Civil.Data.Login.LoginVO.ServerData)checkSelf(l);
			pushValue(l,self.serverTable);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_serverTable(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.ServerData self=(Civil.Data.Login.LoginVO.ServerData)checkSelf(l);
			Civil.Data.Login.LoginVO.ServerList[] v;
			checkType(l,2,out v);
			// The converted array replaces serverTable as a whole; its elements are not merged
			// into the array held before.
			self.serverTable=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registration follows the same order as the other bindings: type table first, then the six
	/// field pairs keyed by their C# names, then createTypeMetatable to bind constructor and the
	/// managed type.
	/// </summary>
	static public void reg(System.IntPtr l)
	{
		getTypeTable(l,"Civil.Data.Login.LoginVO.ServerData");
		addMember(l,"areaName",get_areaName,set_areaName,true);
		addMember(l,"from",get_from,set_from,true);
		addMember(l,"to",get_to,set_to,true);
		addMember(l,"myLoginServer",get_myLoginServer,set_myLoginServer,true);
		addMember(l,"selected",get_selected,set_selected,true);
		addMember(l,"serverTable",get_serverTable,set_serverTable,true);
		createTypeMetatable(l,constructor, typeof(Civil.Data.Login.LoginVO.ServerData));
	}
}
