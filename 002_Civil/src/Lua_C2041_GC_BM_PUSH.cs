/*
 * Binds the C2041_GC_BM_PUSH reply for Lua: a constructor, the constant CmdKey, the Int16 status
 * and the blackmarketList array. Getters push one value and return 1; setters read Lua argument 2,
 * store it and return 0. Exceptions become Lua errors with the exception text, and reg builds the
 * type table that ties these together.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2041_GC_BM_PUSH : LuaObject
{
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2041_GC_BM_PUSH packet = new C2041_GC_BM_PUSH();
			pushValue(l, packet);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			// Pushes the constant with no checkSelf, so it can be read without an instance.
			pushValue(l, C2041_GC_BM_PUSH.CmdKey);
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
			C2041_GC_BM_PUSH packet = (C2041_GC_BM_PUSH)checkSelf(l);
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
			C2041_GC_BM_PUSH packet = (C2041_GC_BM_PUSH)checkSelf(l);
			short value;
			checkType(l, 2, out value);
			packet.status = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_blackmarketList(IntPtr l)
	{
		try
		{
			C2041_GC_BM_PUSH packet = (C2041_GC_BM_PUSH)checkSelf(l);
			// The listBlackmarket[] field is taken as object[] through array covariance, so
			// pushValue receives it as an object array.
			object[] list = packet.blackmarketList;
			pushValue(l, list);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_blackmarketList(IntPtr l)
	{
		try
		{
			C2041_GC_BM_PUSH packet = (C2041_GC_BM_PUSH)checkSelf(l);
			listBlackmarket[] value;
			// The generic checkType converts argument 2 into a listBlackmarket[], and that whole
			// array replaces the field.
			checkType<listBlackmarket[]>(l, 2, out value);
			packet.blackmarketList = value;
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
		getTypeTable(l, "C2041_GC_BM_PUSH");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "blackmarketList", get_blackmarketList, set_blackmarketList, true);
		createTypeMetatable(l, constructor, typeof(C2041_GC_BM_PUSH), typeof(Net.Package.ProtocolBase));
	}
}
