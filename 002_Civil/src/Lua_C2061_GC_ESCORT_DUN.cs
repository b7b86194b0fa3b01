/*
 * Binds C2061_GC_ESCORT_DUN for Lua with a constructor, a read-only CmdKey and a read/write Int16
 * status. reg opens the type table with getTypeTable, adds each member, then finishes with
 * createTypeMetatable, which names Net.Package.ProtocolBase as the base type.
 */
using System;
using Net;
using SLua;
using LuaInterface;
//自动生成，勿修改
public class Lua_C2061_GC_ESCORT_DUN : LuaObject
{
    public Lua_C2061_GC_ESCORT_DUN()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_DUN ret = new C2061_GC_ESCORT_DUN();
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
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			// CmdKey is a literal pushed without touching any instance, so Lua gets 20611004
			// whichever object it asks.
			pushValue(l, 20611004);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_DUN self = (C2061_GC_ESCORT_DUN)checkSelf(l);
			pushValue(l, self.status);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_DUN self = (C2061_GC_ESCORT_DUN)checkSelf(l);
			System.Int16 v;
			checkType(l, 2, out v);
			self.status = v;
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
		getTypeTable(l,"C2061_GC_ESCORT_DUN");
		// The null setter and false flag make CmdKey read-only and not tied to an instance, while
		// status gets both accessors and the instance flag.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2061_GC_ESCORT_DUN),typeof(Net.Package.ProtocolBase));
	}
}
