/*
 * Lets Lua construct C2062_CG_GANG_WAR_END_MOVE_1009 and read or write its Int32 point field; reg
 * binds both accessors as instance members and bases the metatable on Net.Package.ProtocolBase.
 */
using System;
using Net;
using SLua;
using LuaInterface;
//自动生成，勿修改
public class Lua_C2062_CG_GANG_WAR_END_MOVE_1009 : LuaObject
{
    public Lua_C2062_CG_GANG_WAR_END_MOVE_1009()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2062_CG_GANG_WAR_END_MOVE_1009 ret = new C2062_CG_GANG_WAR_END_MOVE_1009();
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
	public static int get_point(IntPtr l)
	{
		try
		{
			// The getter leaves one value, the field, on the stack and returns 1.
			C2062_CG_GANG_WAR_END_MOVE_1009 self = (C2062_CG_GANG_WAR_END_MOVE_1009)checkSelf(l);
			pushValue(l, self.point);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_point(IntPtr l)
	{
		try
		{
			C2062_CG_GANG_WAR_END_MOVE_1009 self = (C2062_CG_GANG_WAR_END_MOVE_1009)checkSelf(l);
			System.Int32 v;
			// Slot 1 is the object and slot 2 the new value, read as an Int32; the setter pushes
			// nothing and returns 0.
			checkType(l, 2, out v);
			self.point = v;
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
		getTypeTable(l,"C2062_CG_GANG_WAR_END_MOVE_1009");
		addMember(l,"point",get_point,set_point,true);
		createTypeMetatable(l,constructor, typeof(C2062_CG_GANG_WAR_END_MOVE_1009),typeof(Net.Package.ProtocolBase));
	}
}
