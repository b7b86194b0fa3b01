using System;
using LuaInterface;

public class Lua_C2020_CG_PUB_DRINK_1003 : SLua.LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			var obj = new C2020_CG_PUB_DRINK_1003();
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
	static public int get_type(IntPtr l)
	{
		try
		{
			C2020_CG_PUB_DRINK_1003 self=(C2020_CG_PUB_DRINK_1003)checkSelf(l);
			pushValue(l, self.type);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l)
	{
		try
		{
			C2020_CG_PUB_DRINK_1003 self=(C2020_CG_PUB_DRINK_1003)checkSelf(l);
			System.Byte v;
			checkType(l, 2, out v);
			self.type=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_free(IntPtr l)
	{
		try
		{
			C2020_CG_PUB_DRINK_1003 self=(C2020_CG_PUB_DRINK_1003)checkSelf(l);
			pushValue(l, self.free);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_free(IntPtr l)
	{
		try
		{
			C2020_CG_PUB_DRINK_1003 self=(C2020_CG_PUB_DRINK_1003)checkSelf(l);
			System.Byte v;
			checkType(l, 2, out v);
			self.free=v;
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
		getTypeTable(l,"C2020_CG_PUB_DRINK_1003");
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"free",get_free,set_free,true);
		createTypeMetatable(l,constructor, typeof(C2020_CG_PUB_DRINK_1003),typeof(Net.Package.ProtocolBase));
	}
}
