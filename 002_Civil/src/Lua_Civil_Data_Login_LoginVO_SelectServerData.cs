/*
 * Binds the server-selection data class to Lua with SLua, so scripts can load server lists, choose
 * a server and read back the current choice. reg registers six methods under their own names, two
 * field pairs and the constructor. Each method wrapper takes the object from stack slot 1,
 * converts at most one argument from slot 2, forwards the call and pushes any result back to Lua.
 * Failures inside the data object reach Lua as errors carrying the managed exception text.
 */
using System;
using SLua;
using System.Collections.Generic;
public class Lua_Civil_Data_Login_LoginVO_SelectServerData : LuaObject
{
    public Lua_Civil_Data_Login_LoginVO_SelectServerData()
    {
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.SelectServerData o = new Civil.Data.Login.LoginVO.SelectServerData();
			pushValue(l, o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int SetSelected(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.SelectServerData self=(Civil.Data.Login.LoginVO.SelectServerData)checkSelf(l);
			System.Int32 a1;
			// Slot 2 must convert to a 32-bit integer; what that number selects is decided by
			// SetSelected on the data class, not here.
			checkType(l,2,out a1);
			self.SetSelected(a1);
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetSelected(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.SelectServerData self=(Civil.Data.Login.LoginVO.SelectServerData)checkSelf(l);
			Civil.Data.Login.LoginVO.ServerData o;
			// Unlike SetSelected, no argument is read here, so the result depends only on state
			// the data object already holds.
			o=self.GetSelected();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetFromSelectedArea(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.SelectServerData self=(Civil.Data.Login.LoginVO.SelectServerData)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			Civil.Data.Login.LoginVO.ServerList o;
			o=self.GetFromSelectedArea(a1);
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int SetServerList(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.SelectServerData self=(Civil.Data.Login.LoginVO.SelectServerData)checkSelf(l);
			Civil.Data.Login.LoginVO.ServerList[] a1;
			// Slot 2 must convert to an array of ServerList before SetServerList is called; a Lua
			// value that does not convert throws here, and the list is not replaced.
			checkType(l,2,out a1);
			self.SetServerList(a1);
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetServerList(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.SelectServerData self=(Civil.Data.Login.LoginVO.SelectServerData)checkSelf(l);
			// GetServerList and GetFromSelectedArea follow the same pattern: one integer read from
			// slot 2 and one ServerList pushed back as the single result.
			System.Int32 a1;
			checkType(l,2,out a1);
			Civil.Data.Login.LoginVO.ServerList o;
			o=self.GetServerList(a1);
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetList(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.SelectServerData self=(Civil.Data.Login.LoginVO.SelectServerData)checkSelf(l);
			Civil.Data.Login.LoginVO.ServerData[] o;
			o=self.GetList();
			// The whole ServerData array is pushed as one value, so the wrapper returns 1 whatever
			// its length.
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_lastLoginServer(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.SelectServerData self=(Civil.Data.Login.LoginVO.SelectServerData)checkSelf(l);
			pushValue(l,self.lastLoginServer);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_lastLoginServer(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.SelectServerData self=(Civil.Data.Login.LoginVO.SelectServerData)checkSelf(l);
			Civil.Data.Login.LoginVO.ServerList v;
			checkType(l,2,out v);
			self.lastLoginServer=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_recent(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.SelectServerData self=(Civil.Data.Login.LoginVO.SelectServerData)checkSelf(l);
			pushValue(l,self.recent);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_recent(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.SelectServerData self=(Civil.Data.Login.LoginVO.SelectServerData)checkSelf(l);
			System.Collections.Generic.List<System.Int32> v;
			// recent is replaced by the converted list as a whole, not merged with the one it held
			// before.
			checkType(l,2,out v);
			self.recent=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l)
	{
		getTypeTable(l,"Civil.Data.Login.LoginVO.SelectServerData");
		// This addMember overload takes no name string, so the Lua key comes from the wrapper
		// itself; the six wrappers here share their names with the data class methods they call.
		addMember(l,SetSelected);
		addMember(l,GetSelected);
		addMember(l,GetFromSelectedArea);
		addMember(l,SetServerList);
		addMember(l,GetServerList);
		addMember(l,GetList);
		addMember(l,"lastLoginServer",get_lastLoginServer,set_lastLoginServer,true);
		addMember(l,"recent",get_recent,set_recent,true);
		createTypeMetatable(l,constructor, typeof(Civil.Data.Login.LoginVO.SelectServerData));
	}
}
