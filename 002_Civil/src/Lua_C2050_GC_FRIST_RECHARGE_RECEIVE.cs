/*
 * Lets Lua scripts create and inspect C2050_GC_FRIST_RECHARGE_RECEIVE packets through SLua. Each
 * callback reads its arguments from the Lua stack l and returns how many values it pushed. reg
 * binds the callbacks to member names and registers the type with Net.Package.ProtocolBase as its
 * parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2050_GC_FRIST_RECHARGE_RECEIVE : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2050_GC_FRIST_RECHARGE_RECEIVE o = new C2050_GC_FRIST_RECHARGE_RECEIVE();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e)
		{
			// Managed exceptions become a Lua error carrying the full exception text, which a
			// calling script can catch with pcall.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			pushValue(l, C2050_GC_FRIST_RECHARGE_RECEIVE.CmdKey);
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
			C2050_GC_FRIST_RECHARGE_RECEIVE self=(C2050_GC_FRIST_RECHARGE_RECEIVE)checkSelf(l);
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
			C2050_GC_FRIST_RECHARGE_RECEIVE self=(C2050_GC_FRIST_RECHARGE_RECEIVE)checkSelf(l);
			System.Int16 v;
			// Argument 2 is the value assigned in Lua; it is converted to Int16 before the store,
			// and returning 0 pushes nothing back.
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
		getTypeTable(l,"C2050_GC_FRIST_RECHARGE_RECEIVE");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2050_GC_FRIST_RECHARGE_RECEIVE),typeof(Net.Package.ProtocolBase));
	}
}
