/*
 * Exposes the login account record to Lua scripts through SLua. reg builds a Lua type table named
 * after the data class, binds each of its eight fields to a getter and setter pair, and attaches
 * constructor so scripts can create new records. Every callback reads its inputs off the Lua
 * stack, with the record in slot 1 and any new value in slot 2, and returns how many results it
 * pushed. Managed exceptions are caught inside each callback and raised in Lua as errors instead.
 */
using System;
using SLua;
public class Lua_Civil_Data_Login_LoginVO_AccountInfo : LuaObject
{
    public Lua_Civil_Data_Login_LoginVO_AccountInfo()
    {
    }

    /// <summary>
    /// The attribute lets ahead-of-time compiled Mono builds hand this static method to native Lua
    /// as a callback, and every bound function in these bindings carries it for the same reason.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			// The record is built with its parameterless constructor, so its fields hold whatever
			// that constructor leaves until a script assigns them; any arguments passed from Lua
			// are ignored.
			Civil.Data.Login.LoginVO.AccountInfo o = new Civil.Data.Login.LoginVO.AccountInfo();
			pushValue(l, o);
			// Returning 1 tells Lua that one value, the new wrapped record, is on top of the
			// stack.
			return 1;
		}
		catch(System.Exception e)
		{
			// Exception.ToString puts the type, message and stack trace into the Lua error text,
			// so a failing script sees the managed cause; luaL_error raises a Lua error, so the
			// return below is not expected to run.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_LoginServerIP(System.IntPtr l)
	{
		try
		{
			// checkSelf reads stack slot 1, the object the script indexed; if that value is not
			// this record the cast throws, and the catch turns that into a Lua error.
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
            pushValue(l,self.LoginServerIP);
		    return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_LoginServerIP(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
			System.String v;
			// The new value sits in slot 2 because slot 1 holds the record; a value that does not
			// convert to a string fails here, before the field is changed.
			checkType(l,2,out v);
			self.LoginServerIP=v;
			// Setters push nothing back, so they report 0 results.
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_SelecteGameServerID(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
            pushValue(l,self.SelecteGameServerID);
		    return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_SelecteGameServerID(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
			System.Int16 v;
			// The value goes into a 16-bit field, so only whole numbers from -32768 to 32767 fit;
			// how a Lua number outside that range is handled is left to checkType.
			checkType(l,2,out v);
			self.SelecteGameServerID=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_UserName(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
            pushValue(l,self.UserName);
		    return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_UserName(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.UserName=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_LoginPassword(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
            pushValue(l,self.LoginPassword);
		    return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_LoginPassword(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.LoginPassword=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CreateCountryID(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
            pushValue(l,self.CreateCountryID);
		    return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_CreateCountryID(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
			System.Byte v;
			// CreateCountryID, CreateSex and CreateIconID are single bytes, so each holds only 0
			// to 255, for example 3 but not 300.
			checkType(l,2,out v);
			self.CreateCountryID=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CreateSex(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
            pushValue(l,self.CreateSex);
		    return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_CreateSex(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.CreateSex=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CreateIconID(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
            pushValue(l,self.CreateIconID);
		    return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_CreateIconID(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.CreateIconID=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CreateNickName(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
            pushValue(l,self.CreateNickName);
		    return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_CreateNickName(System.IntPtr l)
	{
		try
		{
			Civil.Data.Login.LoginVO.AccountInfo self=(Civil.Data.Login.LoginVO.AccountInfo)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.CreateNickName=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Runs once per Lua state before scripts use this type; each addMember writes into the table
	/// opened by getTypeTable, so they must sit between it and createTypeMetatable, which finishes
	/// the table and binds constructor for making new records.
	/// </summary>
	static public void reg(System.IntPtr l)
	{
		getTypeTable(l,"Civil.Data.Login.LoginVO.AccountInfo");
		// The name string is the key a script uses, as in account.LoginServerIP = value, so it
		// must match what scripts call; the trailing true marks each pair as an instance member.
		addMember(l,"LoginServerIP",get_LoginServerIP,set_LoginServerIP,true);
		addMember(l,"SelecteGameServerID",get_SelecteGameServerID,set_SelecteGameServerID,true);
		addMember(l,"UserName",get_UserName,set_UserName,true);
		addMember(l,"LoginPassword",get_LoginPassword,set_LoginPassword,true);
		addMember(l,"CreateCountryID",get_CreateCountryID,set_CreateCountryID,true);
		addMember(l,"CreateSex",get_CreateSex,set_CreateSex,true);
		addMember(l,"CreateIconID",get_CreateIconID,set_CreateIconID,true);
		addMember(l,"CreateNickName",get_CreateNickName,set_CreateNickName,true);
		createTypeMetatable(l,constructor, typeof(Civil.Data.Login.LoginVO.AccountInfo));
	}
}
