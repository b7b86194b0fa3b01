/*
 * Binds EscortData for Lua through SLua: a constructor, Read and Write, and get/set pairs for the
 * Int32 fields open_level, times and id. Each wrapper reads self from slot 1 and any argument from
 * slot 2, then calls or assigns on the C# object. It returns how many values it pushed: 1 for the
 * constructor and getters, 0 for the rest. Exceptions are caught and raised as Lua errors with the
 * exception's ToString text. reg fills the type table and then links it to DataBase.
 */
using System;
using UnityEngine;

public class Lua_EscortData : SLua.LuaObject
{
	//构造函数
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			// The parameterless constructor is used, and the new object is pushed as the only
			// result.
			EscortData o;
			o = new EscortData();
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
			 // The cast throws if slot 1 holds something other than an EscortData, and the catch
			 // reports that to Lua.
			 EscortData self=(EscortData)(EscortData)SLua.LuaObject.checkSelf(l);
			 ReadData a1;
			 // Read gets its ReadData from slot 2 and returns nothing to Lua.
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
			 EscortData self=(EscortData)(EscortData)SLua.LuaObject.checkSelf(l);
			 WriteData a1;
			 // Mirrors Read, but takes a WriteData from slot 2.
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

	//属性open_level的get方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_open_level(System.IntPtr l)
	{
		try			
		{
			 EscortData self=(EscortData)(EscortData)SLua.LuaObject.checkSelf(l);
			// open_level is pushed as one number, hence the return of 1.
			SLua.LuaObject.pushValue(l,self.open_level);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性open_level的set方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_open_level(System.IntPtr l)
	{
		try
		{
			 EscortData self=(EscortData)(EscortData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// The value must convert to Int32 from slot 2, because slot 1 is taken by the
			// receiver.
			SLua.LuaObject.checkType(l,2,out v);
			self.open_level=v;
		 	return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性times的get方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_times(System.IntPtr l)
	{
		try			
		{
			 EscortData self=(EscortData)(EscortData)SLua.LuaObject.checkSelf(l);
			// times is pushed as the single return value.
			SLua.LuaObject.pushValue(l,self.times);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性times的set方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_times(System.IntPtr l)
	{
		try
		{
			 EscortData self=(EscortData)(EscortData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// Like the other setters, times is assigned with no range check here, so any Int32 is
			// stored.
			SLua.LuaObject.checkType(l,2,out v);
			self.times=v;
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
			 EscortData self=(EscortData)(EscortData)SLua.LuaObject.checkSelf(l);
			// id is pushed as the single return value.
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
			 EscortData self=(EscortData)(EscortData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// The new id is read from slot 2 and written straight into the field.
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

	//注册类EscortData
	static public void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l,"EscortData");
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		// Each field is registered under its C# name, so Lua reads and writes it as a plain field
		// through these wrappers.
		SLua.LuaObject.addMember(l,"open_level",get_open_level,set_open_level,true);
		SLua.LuaObject.addMember(l,"times",get_times,set_times,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		// The constructor is wired last, with DataBase passed as the base type, as in the other
		// data classes here.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(EscortData),typeof(DataBase));
	}
}
