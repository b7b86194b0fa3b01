using System;
using LuaInterface;

public class Lua_C2020_GC_PUB_DRINK : SLua.LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			var obj = new C2020_GC_PUB_DRINK();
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
			pushValue(l, 20201004);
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
			C2020_GC_PUB_DRINK self=(C2020_GC_PUB_DRINK)checkSelf(l);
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
			C2020_GC_PUB_DRINK self=(C2020_GC_PUB_DRINK)checkSelf(l);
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
	static public int get_cardAddList(IntPtr l)
	{
		try
		{
			C2020_GC_PUB_DRINK self=(C2020_GC_PUB_DRINK)checkSelf(l);
			pushValue(l, self.cardAddList);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cardAddList(IntPtr l)
	{
		try
		{
			C2020_GC_PUB_DRINK self=(C2020_GC_PUB_DRINK)checkSelf(l);
			listAddItemCard[] v;
			checkType(l, 2, out v);
			self.cardAddList=v;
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
		getTypeTable(l,"C2020_GC_PUB_DRINK");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"cardAddList",get_cardAddList,set_cardAddList,true);
		createTypeMetatable(l,constructor, typeof(C2020_GC_PUB_DRINK),typeof(Net.Package.ProtocolBase));
	}
}
