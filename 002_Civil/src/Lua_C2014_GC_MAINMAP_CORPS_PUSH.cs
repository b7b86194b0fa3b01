/*
 * Binds C2014_GC_MAINMAP_CORPS_PUSH to Lua, with a static read-only CmdKey, a short status and a
 * corpsList array of listCorps. reg must run getTypeTable, then the addMember calls, then
 * createTypeMetatable, in that order. Each getter and setter handles one field of the object at
 * stack index 1.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;

public class Lua_C2014_GC_MAINMAP_CORPS_PUSH : LuaObject
{
	public Lua_C2014_GC_MAINMAP_CORPS_PUSH()
	{
	}

	/// <summary>
	/// Creates an empty packet and returns it to Lua as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_PUSH c2014_GC_MAINMAP_CORPS_PUSH = new C2014_GC_MAINMAP_CORPS_PUSH();
			pushValue(l, c2014_GC_MAINMAP_CORPS_PUSH);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			// Pushes a fixed command key without touching any instance.
			LuaObject.pushValue(l, 20146639);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_PUSH c2014_GC_MAINMAP_CORPS_PUSH = (C2014_GC_MAINMAP_CORPS_PUSH)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2014_GC_MAINMAP_CORPS_PUSH.status);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_PUSH c2014_GC_MAINMAP_CORPS_PUSH = (C2014_GC_MAINMAP_CORPS_PUSH)LuaObject.checkSelf(l);
			short status;
			// status is read from index 2 as a short.
			LuaObject.checkType(l, 2, out status);
			c2014_GC_MAINMAP_CORPS_PUSH.status = status;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_corpsList(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_PUSH c2014_GC_MAINMAP_CORPS_PUSH = (C2014_GC_MAINMAP_CORPS_PUSH)LuaObject.checkSelf(l);
			// listCorps[] is cast to object[], which array covariance allows without copying, so
			// pushValue receives the same array under that static type.
			LuaObject.pushValue(l, (object[])c2014_GC_MAINMAP_CORPS_PUSH.corpsList);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_corpsList(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_PUSH c2014_GC_MAINMAP_CORPS_PUSH = (C2014_GC_MAINMAP_CORPS_PUSH)LuaObject.checkSelf(l);
			listCorps[] corpsList;
			// The generic checkType converts the Lua value at index 2 into a listCorps[]. The
			// setter then replaces the whole field with it; nothing is merged into the old array.
			LuaObject.checkType<listCorps[]>(l, 2, out corpsList);
			c2014_GC_MAINMAP_CORPS_PUSH.corpsList = corpsList;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "C2014_GC_MAINMAP_CORPS_PUSH");
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_PUSH.get_CmdKey), null, false);
		// Instance members are flagged true, unlike the static CmdKey above.
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_PUSH.get_status), new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_PUSH.set_status), true);
		LuaObject.addMember(l, "corpsList", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_PUSH.get_corpsList), new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_PUSH.set_corpsList), true);
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_PUSH.constructor), typeof(C2014_GC_MAINMAP_CORPS_PUSH), typeof(ProtocolBase));
	}
}
