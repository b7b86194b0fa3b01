/*
 * Binds the C2050_GC_GET_ACTIVITY_INFO packet to Lua through SLua, exposing a constructor, the
 * static CmdKey and an Int16 status field. Getters push one value and return 1, while the setter
 * returns 0. reg publishes the type to Lua with Net.Package.ProtocolBase as its parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2050_GC_GET_ACTIVITY_INFO : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2050_GC_GET_ACTIVITY_INFO o = new C2050_GC_GET_ACTIVITY_INFO();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			// CmdKey is static, so no self is checked here and the value is read from the type
			// itself; reg registers it without a setter.
			pushValue(l, C2050_GC_GET_ACTIVITY_INFO.CmdKey);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l)
	{
		try
		{
			C2050_GC_GET_ACTIVITY_INFO self=(C2050_GC_GET_ACTIVITY_INFO)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l)
	{
		try
		{
			C2050_GC_GET_ACTIVITY_INFO self=(C2050_GC_GET_ACTIVITY_INFO)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2050_GC_GET_ACTIVITY_INFO");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2050_GC_GET_ACTIVITY_INFO),typeof(Net.Package.ProtocolBase));
	}
}
