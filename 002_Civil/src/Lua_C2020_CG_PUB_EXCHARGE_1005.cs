using System;
using LuaInterface;

public class Lua_C2020_CG_PUB_EXCHARGE_1005 : SLua.LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			var obj = new C2020_CG_PUB_EXCHARGE_1005();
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
	static public int get_goodsId(IntPtr l)
	{
		try
		{
			C2020_CG_PUB_EXCHARGE_1005 self=(C2020_CG_PUB_EXCHARGE_1005)checkSelf(l);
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
			C2020_CG_PUB_EXCHARGE_1005 self=(C2020_CG_PUB_EXCHARGE_1005)checkSelf(l);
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
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2020_CG_PUB_EXCHARGE_1005");
		addMember(l,"goodsId",get_goodsId,set_goodsId,true);
		createTypeMetatable(l,constructor, typeof(C2020_CG_PUB_EXCHARGE_1005),typeof(Net.Package.ProtocolBase));
	}
}
