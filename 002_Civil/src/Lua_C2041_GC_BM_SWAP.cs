/*
 * Binds the C2041_GC_BM_SWAP purchase reply for Lua with a constructor, a read-only CmdKey, and
 * get/set pairs for status and id. Each binding looks up the packet with checkSelf, moves one
 * field across the Lua stack, and returns the number of values it pushed: 1 for getters, 0 for
 * setters.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2041_GC_BM_SWAP : LuaObject
{
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2041_GC_BM_SWAP packet = new C2041_GC_BM_SWAP();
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
			pushValue(l, C2041_GC_BM_SWAP.CmdKey);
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
			C2041_GC_BM_SWAP packet = (C2041_GC_BM_SWAP)checkSelf(l);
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
			C2041_GC_BM_SWAP packet = (C2041_GC_BM_SWAP)checkSelf(l);
			short value;
			// status is Int16, so argument 2 is read as a short; the packet field uses 0 for
			// success.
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
	public static int get_id(IntPtr l)
	{
		try
		{
			C2041_GC_BM_SWAP packet = (C2041_GC_BM_SWAP)checkSelf(l);
			pushValue(l, packet.id);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_id(IntPtr l)
	{
		try
		{
			C2041_GC_BM_SWAP packet = (C2041_GC_BM_SWAP)checkSelf(l);
			int value;
			// id is Int32, so it is read as int.
			checkType(l, 2, out value);
			packet.id = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Registers members in the table opened by getTypeTable; CmdKey has a null setter and a false
	/// flag unlike the two fields, and createTypeMetatable must come last.
	/// </summary>
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "C2041_GC_BM_SWAP");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "id", get_id, set_id, true);
		createTypeMetatable(l, constructor, typeof(C2041_GC_BM_SWAP), typeof(Net.Package.ProtocolBase));
	}
}
