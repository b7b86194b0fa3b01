/*
 * Binds ErrorInfo for Lua: a constructor, a static lookup GetInfo_s and the static ErrorList
 * dictionary, all registered by reg. None of these wrappers call checkSelf, because they touch no
 * instance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Lua_ErrorInfo : SLua.LuaObject
{
	//构造函数
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			ErrorInfo o;
			o = new ErrorInfo();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//静态方法GetInfo_s
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetInfo_s(System.IntPtr l)
	{
		try
		{
			 System.Int16 a1;
			 // With no receiver, the lookup key is read from slot 1 as a 16-bit integer, and
			 // whatever GetInfo returns is pushed as the one result.
			 SLua.LuaObject.checkType(l,1,out a1);
			var ret=ErrorInfo.GetInfo(a1);
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//静态属性ErrorList的get方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ErrorList(System.IntPtr l)
	{
		try
		{
			SLua.LuaObject.pushValue(l,ErrorInfo.ErrorList);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//静态属性ErrorList的set方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_ErrorList(System.IntPtr l)
	{
		try
		{
			System.Collections.Generic.Dictionary<System.Int32,System.Object> v;
			// The replacement dictionary is read from slot 2; assigning it swaps the shared static
			// reference, so code still holding the old dictionary keeps the old one.
			SLua.LuaObject.checkType<System.Collections.Generic.Dictionary<System.Int32,System.Object>>(l,2,out v);
			ErrorInfo.ErrorList=v;
		 	return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//注册类ErrorInfo
	static public void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l,"ErrorInfo");
		SLua.LuaObject.addMember(l,GetInfo_s);
		// The false flag here, unlike the true used for instance fields, matches ErrorList being
		// static.
		SLua.LuaObject.addMember(l,"ErrorList",get_ErrorList,set_ErrorList,false);
		// Unlike the data classes, no base type is passed for ErrorInfo.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(ErrorInfo));
	}
}
