/*
 * Gives Lua scripts access to Activity_taskData records: a constructor, Read and Write taking
 * ReadData and WriteData objects, and get and set pairs for eleven fields, five of them strings.
 * The callbacks follow SLua's stack convention, with the object at index 1, an argument at index
 * 2, and a return count telling Lua how many values were pushed. Any exception is caught and
 * re-raised in Lua as an error that carries the exception text. reg wires the callbacks into the
 * type table and has to run before scripts use the type.
 */
using System;
using UnityEngine;

public class Lua_Activity_taskData : SLua.LuaObject
{
	public Lua_Activity_taskData()
	{
	}

	/// <summary>
	/// This marks the method as a native callback target, so it can be passed to Lua as a function
	/// pointer under ahead-of-time compilation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			Activity_taskData o = new Activity_taskData();
			// The new record goes onto the stack, and returning 1 makes it the value of the Lua
			// constructor call, so Activity_taskData() yields one object.
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e)
		{
			// The exception's ToString, including its stack trace, becomes the Lua error message.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Read(System.IntPtr l)
	{
		try
		{
			// Calling with a colon puts the record at index 1. Calling task.Read(rd) with a dot
			// shifts rd there, and the call fails.
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			ReadData a1;
			// Index 2 must hold a ReadData object, which the generic checkType reads as a
			// reference type.
			SLua.LuaObject.checkType<ReadData>(l, 2, out a1);
			self.Read(a1);
			// Nothing is pushed back, so a Lua caller gets no return values.
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Write(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			WriteData a1;
			// This has the same shape as Read, but hands a WriteData from index 2 to Write.
			SLua.LuaObject.checkType<WriteData>(l, 2, out a1);
			self.Write(a1);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_dayTriggerLimit(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			// Pushes the current dayTriggerLimit as a Lua number and reports one result.
			SLua.LuaObject.pushValue(l, self.dayTriggerLimit);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_dayTriggerLimit(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			int v;
			// For task.dayTriggerLimit = 2, Lua invokes this with the record at index 1 and 2 at
			// index 2. v becomes 2 and is stored unchanged, with no lower or upper bound applied
			// here.
			SLua.LuaObject.checkType(l, 2, out v);
			self.dayTriggerLimit = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_repeatCount(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			// Each read goes straight to the field, so Lua sees the value as it stands at the
			// moment of the call.
			SLua.LuaObject.pushValue(l, self.repeatCount);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_repeatCount(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// repeatCount is written as given, so negative or zero values pass through this setter
			// unchecked.
			self.repeatCount = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get___info(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.__info);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set___info(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			// __info is a separate member from info, and each has its own property entry in reg.
			self.__info = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_isRepeat(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			// isRepeat comes back to Lua as a number, so a script has to compare it with a number.
			// In Lua any number, 0 included, is truthy in a plain if test.
			SLua.LuaObject.pushValue(l, self.isRepeat);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_isRepeat(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			int v;
			// isRepeat is read as an int, so Lua has to assign a number here; assigning true or
			// false fails as a Lua error.
			SLua.LuaObject.checkType(l, 2, out v);
			self.isRepeat = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_outPutId(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.outPutId);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_outPutId(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			int v;
			// The Lua name is outPutId with a capital P, so writing task.outputId does not reach
			// this setter.
			SLua.LuaObject.checkType(l, 2, out v);
			self.outPutId = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get___info2(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.__info2);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set___info2(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			// Like __info and info, __info2 and info2 are two distinct members, each with its own
			// accessors.
			self.__info2 = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_targets(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			// targets is exposed as a plain string, and the wrapper does no parsing or splitting
			// of it.
			SLua.LuaObject.pushValue(l, self.targets);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_targets(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.targets = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.id);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			// id and activityId use the same int get and set pattern as dayTriggerLimit.
			self.id = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_activityId(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.activityId);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_activityId(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.activityId = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_info(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.info);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_info(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			// A string read from index 2 replaces info as given.
			self.info = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_info2(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.info2);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_info2(System.IntPtr l)
	{
		try
		{
			Activity_taskData self = (Activity_taskData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			// info2 follows the same string setter pattern as info.
			self.info2 = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	public static void reg(System.IntPtr l)
	{
		// Fetching the type table first leaves it on the stack for the addMember calls that
		// follow.
		SLua.LuaObject.getTypeTable(l, "Activity_taskData");
		// These two are registered under their delegates' method names, Read and Write.
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Read));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Write));
		// Each property entry names the Lua key, gives the getter and then the setter, and passes
		// true to register it on instances. The key has to match exactly the name scripts use.
		SLua.LuaObject.addMember(l, "dayTriggerLimit", new LuaInterface.LuaCSFunction(get_dayTriggerLimit), new LuaInterface.LuaCSFunction(set_dayTriggerLimit), true);
		SLua.LuaObject.addMember(l, "repeatCount", new LuaInterface.LuaCSFunction(get_repeatCount), new LuaInterface.LuaCSFunction(set_repeatCount), true);
		SLua.LuaObject.addMember(l, "__info", new LuaInterface.LuaCSFunction(get___info), new LuaInterface.LuaCSFunction(set___info), true);
		SLua.LuaObject.addMember(l, "isRepeat", new LuaInterface.LuaCSFunction(get_isRepeat), new LuaInterface.LuaCSFunction(set_isRepeat), true);
		SLua.LuaObject.addMember(l, "outPutId", new LuaInterface.LuaCSFunction(get_outPutId), new LuaInterface.LuaCSFunction(set_outPutId), true);
		SLua.LuaObject.addMember(l, "__info2", new LuaInterface.LuaCSFunction(get___info2), new LuaInterface.LuaCSFunction(set___info2), true);
		SLua.LuaObject.addMember(l, "targets", new LuaInterface.LuaCSFunction(get_targets), new LuaInterface.LuaCSFunction(set_targets), true);
		SLua.LuaObject.addMember(l, "id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id), true);
		SLua.LuaObject.addMember(l, "activityId", new LuaInterface.LuaCSFunction(get_activityId), new LuaInterface.LuaCSFunction(set_activityId), true);
		SLua.LuaObject.addMember(l, "info", new LuaInterface.LuaCSFunction(get_info), new LuaInterface.LuaCSFunction(set_info), true);
		SLua.LuaObject.addMember(l, "info2", new LuaInterface.LuaCSFunction(get_info2), new LuaInterface.LuaCSFunction(set_info2), true);
		// Finishes the type: it attaches the constructor, binds the table to Activity_taskData and
		// lists DataBase as its parent type.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(Activity_taskData), typeof(DataBase));
	}
}
