/*
 * Binds C2041_CG_BM_SWAP_1003 for Lua with a constructor plus a getter and setter for its single
 * Int32 id, the event the request names. Unlike the reply packets it has no CmdKey, so reg adds
 * only id.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2041_CG_BM_SWAP_1003 : LuaObject
{
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2041_CG_BM_SWAP_1003 packet = new C2041_CG_BM_SWAP_1003();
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
	public static int get_id(IntPtr l)
	{
		try
		{
			C2041_CG_BM_SWAP_1003 packet = (C2041_CG_BM_SWAP_1003)checkSelf(l);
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
			C2041_CG_BM_SWAP_1003 packet = (C2041_CG_BM_SWAP_1003)checkSelf(l);
			int value;
			// id is read from argument 2 as int; the setter returns 0 because it pushes no value.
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

	public static void reg(IntPtr l)
	{
		getTypeTable(l, "C2041_CG_BM_SWAP_1003");
		addMember(l, "id", get_id, set_id, true);
		createTypeMetatable(l, constructor, typeof(C2041_CG_BM_SWAP_1003), typeof(Net.Package.ProtocolBase));
	}
}
