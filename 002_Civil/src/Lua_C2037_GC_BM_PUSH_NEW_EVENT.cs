/*
 * Exposes the C2037_GC_BM_PUSH_NEW_EVENT packet to Lua through SLua: a constructor, a read-only
 * CmdKey, and get/set pairs for status, eventId, modelId and position. Each method is a Lua C
 * function that works on the packet found by checkSelf and returns how many values it pushed. reg
 * must run to build the type table before Lua scripts can use any of them.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2037_GC_BM_PUSH_NEW_EVENT : LuaObject
{
	/// <summary>
	/// Creates an empty packet, whose fields are all zero, and pushes it as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2037_GC_BM_PUSH_NEW_EVENT packet = new C2037_GC_BM_PUSH_NEW_EVENT();
			pushValue(l, packet);
			return 1;
		}
		catch (Exception e)
		{
			// Reports the exception text as a Lua error; the return 0 only gives the C# method its
			// required int result.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			// Reads the constant directly, with no checkSelf, so no packet instance is needed.
			pushValue(l, C2037_GC_BM_PUSH_NEW_EVENT.CmdKey);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l)
	{
		try
		{
			// checkSelf supplies the packet the property was read on; a packet of another type
			// fails the cast, which ends as a Lua error.
			C2037_GC_BM_PUSH_NEW_EVENT packet = (C2037_GC_BM_PUSH_NEW_EVENT)checkSelf(l);
			pushValue(l, packet.status);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l)
	{
		try
		{
			C2037_GC_BM_PUSH_NEW_EVENT packet = (C2037_GC_BM_PUSH_NEW_EVENT)checkSelf(l);
			short value;
			// The new value is Lua argument 2 and is read as a short to match the Int16 status
			// field, where 0 means success.
			checkType(l, 2, out value);
			packet.status = value;
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_eventId(IntPtr l)
	{
		try
		{
			C2037_GC_BM_PUSH_NEW_EVENT packet = (C2037_GC_BM_PUSH_NEW_EVENT)checkSelf(l);
			pushValue(l, packet.eventId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_eventId(IntPtr l)
	{
		try
		{
			C2037_GC_BM_PUSH_NEW_EVENT packet = (C2037_GC_BM_PUSH_NEW_EVENT)checkSelf(l);
			int value;
			checkType(l, 2, out value);
			packet.eventId = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_modelId(IntPtr l)
	{
		try
		{
			C2037_GC_BM_PUSH_NEW_EVENT packet = (C2037_GC_BM_PUSH_NEW_EVENT)checkSelf(l);
			pushValue(l, packet.modelId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_modelId(IntPtr l)
	{
		try
		{
			C2037_GC_BM_PUSH_NEW_EVENT packet = (C2037_GC_BM_PUSH_NEW_EVENT)checkSelf(l);
			short value;
			// modelId is Int16, so a short is read here; the packet field uses 1 for a newly
			// listed item.
			checkType(l, 2, out value);
			packet.modelId = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_position(IntPtr l)
	{
		try
		{
			C2037_GC_BM_PUSH_NEW_EVENT packet = (C2037_GC_BM_PUSH_NEW_EVENT)checkSelf(l);
			pushValue(l, packet.position);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_position(IntPtr l)
	{
		try
		{
			C2037_GC_BM_PUSH_NEW_EVENT packet = (C2037_GC_BM_PUSH_NEW_EVENT)checkSelf(l);
			int value;
			checkType(l, 2, out value);
			packet.position = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	public static void reg(IntPtr l)
	{
		getTypeTable(l, "C2037_GC_BM_PUSH_NEW_EVENT");
		// CmdKey gets no setter, so Lua cannot assign it, and its final flag is false while each
		// field below uses true.
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "eventId", get_eventId, set_eventId, true);
		addMember(l, "modelId", get_modelId, set_modelId, true);
		addMember(l, "position", get_position, set_position, true);
		// Finishes the table opened by getTypeTable, attaching constructor and naming ProtocolBase
		// as the base type, so it must come after the addMember calls.
		createTypeMetatable(l, constructor, typeof(C2037_GC_BM_PUSH_NEW_EVENT), typeof(Net.Package.ProtocolBase));
	}
}
