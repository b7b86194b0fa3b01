using System;
using LuaInterface;

public class Lua_C2020_GC_PUB_EXCHARGE : SLua.LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			var obj = new C2020_GC_PUB_EXCHARGE();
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
			pushValue(l, 20201006);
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
			C2020_GC_PUB_EXCHARGE self=(C2020_GC_PUB_EXCHARGE)checkSelf(l);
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
			C2020_GC_PUB_EXCHARGE self=(C2020_GC_PUB_EXCHARGE)checkSelf(l);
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
	static public int get_goodsId(IntPtr l)
	{
		try
		{
			C2020_GC_PUB_EXCHARGE self=(C2020_GC_PUB_EXCHARGE)checkSelf(l);
			pushValue(l, self.goodsId);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_goodsId(IntPtr l)
	{
		try
		{
			C2020_GC_PUB_EXCHARGE self=(C2020_GC_PUB_EXCHARGE)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.goodsId=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_capCount(IntPtr l)
	{
		try
		{
			C2020_GC_PUB_EXCHARGE self=(C2020_GC_PUB_EXCHARGE)checkSelf(l);
			pushValue(l, self.capCount);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_capCount(IntPtr l)
	{
		try
		{
			C2020_GC_PUB_EXCHARGE self=(C2020_GC_PUB_EXCHARGE)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.capCount=v;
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
		getTypeTable(l,"C2020_GC_PUB_EXCHARGE");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"goodsId",get_goodsId,set_goodsId,true);
		addMember(l,"capCount",get_capCount,set_capCount,true);
		createTypeMetatable(l,constructor, typeof(C2020_GC_PUB_EXCHARGE),typeof(Net.Package.ProtocolBase));
	}
}
