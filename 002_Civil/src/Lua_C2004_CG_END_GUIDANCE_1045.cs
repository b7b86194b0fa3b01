/*
 * Exposes C2004_CG_END_GUIDANCE_1045 to Lua through SLua with a constructor and one int property,
 * guidanceId. reg registers the property and attaches the constructor under the ProtocolBase base
 * type.
 */
using System;
using LuaInterface;
using Net.Package;
using SLua;

public class Lua_C2004_CG_END_GUIDANCE_1045 : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_END_GUIDANCE_1045 o = new C2004_CG_END_GUIDANCE_1045();
			LuaObject.pushValue(l, o);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_guidanceId(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_END_GUIDANCE_1045 endGuidance = (C2004_CG_END_GUIDANCE_1045)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, endGuidance.guidanceId);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_guidanceId(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_END_GUIDANCE_1045 endGuidance = (C2004_CG_END_GUIDANCE_1045)LuaObject.checkSelf(l);
			int guidanceId;
			// Slot 2 holds the value assigned from Lua, for example 5 in obj.guidanceId = 5, and
			// it is read as an int before being stored.
			LuaObject.checkType(l, 2, out guidanceId);
			endGuidance.guidanceId = guidanceId;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "C2004_CG_END_GUIDANCE_1045");
		LuaObject.addMember(l, "guidanceId", new LuaCSFunction(Lua_C2004_CG_END_GUIDANCE_1045.get_guidanceId), new LuaCSFunction(Lua_C2004_CG_END_GUIDANCE_1045.set_guidanceId), true);
		// Registers the constructor after the member so the finished type carries the guidanceId
		// property.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2004_CG_END_GUIDANCE_1045.constructor), typeof(C2004_CG_END_GUIDANCE_1045), typeof(ProtocolBase));
	}
}
