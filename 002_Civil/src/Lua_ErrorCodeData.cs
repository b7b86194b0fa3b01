/*
 * Exposes ErrorCodeData to Lua through SLua: a constructor, Read and Write, and get/set pairs for
 * __tip, id and tip, all registered by reg. Each wrapper takes the Lua state pointer, gets the
 * receiver from stack slot 1 with checkSelf and any argument from slot 2, then calls or assigns on
 * the C# object. The int it returns is the number of values it pushed for Lua. Any exception is
 * caught and raised as a Lua error carrying the exception's full ToString text, stack trace
 * included. reg has to run against a state before Lua code can build or use the type.
 */
using System;
using UnityEngine;

public class Lua_ErrorCodeData : SLua.LuaObject
{
	//构造函数
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		// Lua passes no arguments here; a new ErrorCodeData is pushed as the single result, which
		// is why the method returns 1.
		try
		{
			ErrorCodeData o;
			o = new ErrorCodeData();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//成员方法Read
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(System.IntPtr l)
	{
		try
		{
			 // Slot 1 holds the receiver, and the cast throws if it holds another type, so the
			 // catch below turns that into a Lua error.
			 ErrorCodeData self=(ErrorCodeData)(ErrorCodeData)SLua.LuaObject.checkSelf(l);
			 ReadData a1;
			 // The ReadData argument sits in slot 2, after the receiver; Read pushes nothing back,
			 // so 0 is returned.
			 SLua.LuaObject.checkType<ReadData>(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//成员方法Write
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Write(System.IntPtr l)
	{
		try
		{
			 ErrorCodeData self=(ErrorCodeData)(ErrorCodeData)SLua.LuaObject.checkSelf(l);
			 WriteData a1;
			 // Same shape as Read, with a WriteData taken from slot 2 and no result pushed.
			 SLua.LuaObject.checkType<WriteData>(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性__tip的get方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get___tip(System.IntPtr l)
	{
		try			
		{
			 ErrorCodeData self=(ErrorCodeData)(ErrorCodeData)SLua.LuaObject.checkSelf(l);
			// Getters push exactly one value, the current field, and return 1 so Lua sees it as
			// the result.
			SLua.LuaObject.pushValue(l,self.__tip);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性__tip的set方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set___tip(System.IntPtr l)
	{
		try
		{
			 ErrorCodeData self=(ErrorCodeData)(ErrorCodeData)SLua.LuaObject.checkSelf(l);
			string a1;
			// The new string comes from slot 2, after self in slot 1; the field is assigned
			// directly and no value is returned.
			SLua.LuaObject.checkType(l,2,out a1);
			self.__tip=a1;
		 	return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性id的get方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l)
	{
		try			
		{
			 ErrorCodeData self=(ErrorCodeData)(ErrorCodeData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.id);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性id的set方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l)
	{
		try
		{
			 ErrorCodeData self=(ErrorCodeData)(ErrorCodeData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// id only accepts what checkType can convert to a 32-bit integer from slot 2.
			SLua.LuaObject.checkType(l,2,out v);
			self.id=v;
		 	return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性tip的get方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_tip(System.IntPtr l)
	{
		try			
		{
			 ErrorCodeData self=(ErrorCodeData)(ErrorCodeData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.tip);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性tip的set方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_tip(System.IntPtr l)
	{
		try
		{
			 ErrorCodeData self=(ErrorCodeData)(ErrorCodeData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.tip=v;
		 	return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//注册类ErrorCodeData
	static public void reg(System.IntPtr l)
	{
		// Opens the type table for the Lua name ErrorCodeData; the addMember calls below add to it
		// before createTypeMetatable completes the registration.
		SLua.LuaObject.getTypeTable(l,"ErrorCodeData");
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		// Each property is a Lua name plus getter and setter wrappers; the true flag is used for
		// every instance field in these bindings, while the static ErrorList uses false.
		SLua.LuaObject.addMember(l,"__tip",get___tip,set___tip,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"tip",get_tip,set_tip,true);
		// Sets constructor as the function Lua calls to create the type, ties the metatable to
		// ErrorCodeData and passes DataBase as its base type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(ErrorCodeData),typeof(DataBase));
	}
}
