using System;
using LuaInterface;

public class Lua_C2019_GC_UPDATE_SWEEP : SLua.LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			var obj = new C2019_GC_UPDATE_SWEEP();
			pushValue(l, obj);
			return 1;
		}
		catch(System.Exception e)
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
			pushValue(l, 20191013);
			return 1;
		}
		catch(System.Exception e)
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
			C2019_GC_UPDATE_SWEEP self=(C2019_GC_UPDATE_SWEEP)checkSelf(l);
			pushValue(l, self.status);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l)
	{
		try
		{
			C2019_GC_UPDATE_SWEEP self=(C2019_GC_UPDATE_SWEEP)checkSelf(l);
			System.Int16 v;
			checkType(l, 2, out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sweepList(IntPtr l)
	{
		try
		{
			C2019_GC_UPDATE_SWEEP self=(C2019_GC_UPDATE_SWEEP)checkSelf(l);
			pushValue(l, self.sweepList);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sweepList(IntPtr l)
	{
		try
		{
			C2019_GC_UPDATE_SWEEP self=(C2019_GC_UPDATE_SWEEP)checkSelf(l);
			listSweep[] v;
			checkType(l, 2, out v);
			self.sweepList=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2019_GC_UPDATE_SWEEP");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"sweepList",get_sweepList,set_sweepList,true);
		createTypeMetatable(l,constructor, typeof(C2019_GC_UPDATE_SWEEP),typeof(Net.Package.ProtocolBase));
	}
}
