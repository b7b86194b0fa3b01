using System;
using LuaInterface;

public class Lua_C2019_GC_SWEEP : SLua.LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			var obj = new C2019_GC_SWEEP();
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
			pushValue(l, 20191009);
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
			C2019_GC_SWEEP self=(C2019_GC_SWEEP)checkSelf(l);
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
			C2019_GC_SWEEP self=(C2019_GC_SWEEP)checkSelf(l);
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
	static public int get_chaos_id(IntPtr l)
	{
		try
		{
			C2019_GC_SWEEP self=(C2019_GC_SWEEP)checkSelf(l);
			pushValue(l, self.chaos_id);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_chaos_id(IntPtr l)
	{
		try
		{
			C2019_GC_SWEEP self=(C2019_GC_SWEEP)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.chaos_id=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_times(IntPtr l)
	{
		try
		{
			C2019_GC_SWEEP self=(C2019_GC_SWEEP)checkSelf(l);
			pushValue(l, self.times);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_times(IntPtr l)
	{
		try
		{
			C2019_GC_SWEEP self=(C2019_GC_SWEEP)checkSelf(l);
			System.Int16 v;
			checkType(l, 2, out v);
			self.times=v;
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
		getTypeTable(l,"C2019_GC_SWEEP");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"chaos_id",get_chaos_id,set_chaos_id,true);
		addMember(l,"times",get_times,set_times,true);
		createTypeMetatable(l,constructor, typeof(C2019_GC_SWEEP),typeof(Net.Package.ProtocolBase));
	}
}
