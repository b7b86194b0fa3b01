/*
 * Exposes ErrorMessageTooltip to Lua: a constructor plus wrappers for Initialize, SetStaticData
 * and SetData, registered by reg with WindowControl as the base type. Each method wrapper gets
 * self from slot 1 and its arguments in order from slot 2 upward, calls the C# method and returns
 * 0, since nothing is pushed back. Exceptions become Lua errors carrying their ToString text.
 */
using System;
using UnityEngine;

public class Lua_ErrorMessageTooltip : SLua.LuaObject
{
	//构造函数
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			ErrorMessageTooltip o;
			// The object is made with plain new and pushed as the single result.
			o = new ErrorMessageTooltip();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}


	//成员方法Initialize
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Initialize(System.IntPtr l)
	{
		try
		{
			 ErrorMessageTooltip self=(ErrorMessageTooltip)(ErrorMessageTooltip)SLua.LuaObject.checkSelf(l);
			// Initialize takes no arguments, so only the receiver is read from the stack.
			self.Initialize();
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//成员方法SetStaticData
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int SetStaticData(System.IntPtr l)
	{
		try
		{
			 ErrorMessageTooltip self=(ErrorMessageTooltip)(ErrorMessageTooltip)SLua.LuaObject.checkSelf(l);
			 System.String a1;
			 // Arguments map by position: slot 2 must convert to a string and slot 3 to a float,
			 // or checkType fails and the catch reports it.
			 SLua.LuaObject.checkType(l,2,out a1);
			 System.Single a2;
			 SLua.LuaObject.checkType(l,3,out a2);
			self.SetStaticData(a1,a2);
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//成员方法SetData
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int SetData(System.IntPtr l)
	{
		try
		{
			 ErrorMessageTooltip self=(ErrorMessageTooltip)(ErrorMessageTooltip)SLua.LuaObject.checkSelf(l);
			 System.String a1;
			 SLua.LuaObject.checkType(l,2,out a1);
			 TipsType a2;
			 // TipsType is read from slot 3 with checkEnum; slots 2, 4 and 5 hold the string,
			 // Int32 and Boolean, so a Lua caller passes them in that order after the receiver.
			 SLua.LuaObject.checkEnum<TipsType>(l,3,out a2);
			 System.Int32 a3;
			 SLua.LuaObject.checkType(l,4,out a3);
			 System.Boolean a4;
			 SLua.LuaObject.checkType(l,5,out a4);
			self.SetData(a1,a2,a3,a4);
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//注册类ErrorMessageTooltip
	static public void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l,"ErrorMessageTooltip");
		SLua.LuaObject.addMember(l,Initialize);
		SLua.LuaObject.addMember(l,SetStaticData);
		SLua.LuaObject.addMember(l,SetData);
		// Closes the registration, naming WindowControl as the base type of this binding.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(ErrorMessageTooltip),typeof(WindowControl));
	}
}
