/*
 * Exposes Activity_shop_goodsData to Lua through SLua. Scripts can create records, call Read and
 * Write with ReadData and WriteData objects, and get or set nine fields. Each callback takes the
 * object from stack index 1 and reads any argument from index 2. It touches one member and returns
 * how many values it pushed. Any exception is turned into a Lua error that carries the exception's
 * full text. None of these callbacks is visible to Lua until reg has run on the state.
 */
using System;
using UnityEngine;

public class Lua_Activity_shop_goodsData : SLua.LuaObject
{
	public Lua_Activity_shop_goodsData()
	{
	}

	/// <summary>
	/// The attribute lets the method be handed to native Lua as a function pointer on ahead-of-time
	/// compiled platforms, and every callback below carries it for that reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			Activity_shop_goodsData o = new Activity_shop_goodsData();
			// Returning 1 tells Lua that the object pushed here is the call's single result.
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e)
		{
			// The Lua error is raised with the exception's ToString text, which includes its type,
			// message and stack trace.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Read(System.IntPtr l)
	{
		try
		{
			// checkSelf reads the receiver at index 1. Calling goods.Read(rd) with a dot instead
			// of a colon puts rd there, and the call fails as a Lua error.
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			ReadData a1;
			// The generic form reads index 2 as a ReadData object rather than as a primitive.
			SLua.LuaObject.checkType<ReadData>(l, 2, out a1);
			self.Read(a1);
			// No values are pushed, so Lua sees the call as returning nothing.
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
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			WriteData a1;
			// This mirrors Read: the WriteData at index 2 is handed to Write, and nothing is
			// returned.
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
	public static int get_limitCount(System.IntPtr l)
	{
		try
		{
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			// Getters push the field's current value and return 1. For example, reading
			// goods.limitCount when the field holds 3 leaves 3 on the stack as the one result.
			SLua.LuaObject.pushValue(l, self.limitCount);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_limitCount(System.IntPtr l)
	{
		try
		{
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			int v;
			// For goods.limitCount = 5, Lua calls this with the object at index 1 and 5 at index
			// 2, so v becomes 5. A value that checkType can't read as an int ends in a Lua error
			// instead.
			SLua.LuaObject.checkType(l, 2, out v);
			self.limitCount = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_vipLevel(System.IntPtr l)
	{
		try
		{
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.vipLevel);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_vipLevel(System.IntPtr l)
	{
		try
		{
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			int v;
			// This follows the same int pattern as limitCount: the wrapper stores whatever number
			// Lua sends, with no range check.
			SLua.LuaObject.checkType(l, 2, out v);
			self.vipLevel = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_outputId(System.IntPtr l)
	{
		try
		{
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.outputId);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_outputId(System.IntPtr l)
	{
		try
		{
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.outputId = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_shopType(System.IntPtr l)
	{
		try
		{
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.shopType);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_shopType(System.IntPtr l)
	{
		try
		{
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.shopType = v;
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
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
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
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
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
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			// activityId and consumeId use the same int get and set pattern, each mapped to its
			// own field.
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
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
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
	public static int get_consumeId(System.IntPtr l)
	{
		try
		{
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.consumeId);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_consumeId(System.IntPtr l)
	{
		try
		{
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.consumeId = v;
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
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			// __info and info are registered as two distinct Lua properties, and each is mapped to
			// its own member.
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
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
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
	public static int get_info(System.IntPtr l)
	{
		try
		{
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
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
			Activity_shop_goodsData self = (Activity_shop_goodsData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.info = v;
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
		// getTypeTable leaves the Activity_shop_goodsData table on the stack, and every addMember
		// call after it fills that table, so it has to come first.
		SLua.LuaObject.getTypeTable(l, "Activity_shop_goodsData");
		// Methods added this way take their Lua name from the delegate's method name, so they
		// appear as Read and Write.
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Read));
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(Write));
		// Properties are named explicitly and paired with a getter and a setter. The final true
		// marks them as instance members, reached through an object rather than through the type.
		SLua.LuaObject.addMember(l, "limitCount", new LuaInterface.LuaCSFunction(get_limitCount), new LuaInterface.LuaCSFunction(set_limitCount), true);
		SLua.LuaObject.addMember(l, "vipLevel", new LuaInterface.LuaCSFunction(get_vipLevel), new LuaInterface.LuaCSFunction(set_vipLevel), true);
		SLua.LuaObject.addMember(l, "outputId", new LuaInterface.LuaCSFunction(get_outputId), new LuaInterface.LuaCSFunction(set_outputId), true);
		SLua.LuaObject.addMember(l, "shopType", new LuaInterface.LuaCSFunction(get_shopType), new LuaInterface.LuaCSFunction(set_shopType), true);
		SLua.LuaObject.addMember(l, "id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id), true);
		SLua.LuaObject.addMember(l, "activityId", new LuaInterface.LuaCSFunction(get_activityId), new LuaInterface.LuaCSFunction(set_activityId), true);
		SLua.LuaObject.addMember(l, "consumeId", new LuaInterface.LuaCSFunction(get_consumeId), new LuaInterface.LuaCSFunction(set_consumeId), true);
		SLua.LuaObject.addMember(l, "__info", new LuaInterface.LuaCSFunction(get___info), new LuaInterface.LuaCSFunction(set___info), true);
		SLua.LuaObject.addMember(l, "info", new LuaInterface.LuaCSFunction(get_info), new LuaInterface.LuaCSFunction(set_info), true);
		// This closing step attaches the constructor, ties the table to the C# type and names
		// DataBase as the parent, so members registered for DataBase are reachable from these
		// objects as well.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(Activity_shop_goodsData), typeof(DataBase));
	}
}
