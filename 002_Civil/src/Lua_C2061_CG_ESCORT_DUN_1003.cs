/*
 * Lets Lua scripts build C2061_CG_ESCORT_DUN_1003 objects and read or write their modelId through
 * SLua, with reg filling the type table, binding the accessors and tying the type to
 * Net.Package.ProtocolBase.
 */
using System;
using Net;
using SLua;
using LuaInterface;
//自动生成，勿修改
public class Lua_C2061_CG_ESCORT_DUN_1003 : LuaObject
{
    public Lua_C2061_CG_ESCORT_DUN_1003()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			// The returned 1 tells Lua that one value, the new object, was pushed.
			C2061_CG_ESCORT_DUN_1003 ret = new C2061_CG_ESCORT_DUN_1003();
			pushValue(l, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_modelId(IntPtr l)
	{
		try
		{
			C2061_CG_ESCORT_DUN_1003 self = (C2061_CG_ESCORT_DUN_1003)checkSelf(l);
			pushValue(l, self.modelId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_modelId(IntPtr l)
	{
		try
		{
			C2061_CG_ESCORT_DUN_1003 self = (C2061_CG_ESCORT_DUN_1003)checkSelf(l);
			System.Int32 v;
			// Slot 1 holds the object and slot 2 the new value, read as an Int32; returning 0
			// pushes nothing back.
			checkType(l, 2, out v);
			self.modelId = v;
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
		getTypeTable(l,"C2061_CG_ESCORT_DUN_1003");
		addMember(l,"modelId",get_modelId,set_modelId,true);
		createTypeMetatable(l,constructor, typeof(C2061_CG_ESCORT_DUN_1003),typeof(Net.Package.ProtocolBase));
	}
}
