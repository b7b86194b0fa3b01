/*
 * Gives Lua scripts a typed view of C2050_GC_GET_BETA_RECHARGE_INFO packets through SLua. Scripts
 * can create one, read the static CmdKey, and get or set status (Int16) and diamond (Int32).
 * Instance accessors take self from stack slot 1, and setters take the new value from slot 2. reg
 * wires the accessors under their Lua names with ProtocolBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2050_GC_GET_BETA_RECHARGE_INFO : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2050_GC_GET_BETA_RECHARGE_INFO o = new C2050_GC_GET_BETA_RECHARGE_INFO();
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
			pushValue(l, C2050_GC_GET_BETA_RECHARGE_INFO.CmdKey);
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
			C2050_GC_GET_BETA_RECHARGE_INFO self=(C2050_GC_GET_BETA_RECHARGE_INFO)checkSelf(l);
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
			C2050_GC_GET_BETA_RECHARGE_INFO self=(C2050_GC_GET_BETA_RECHARGE_INFO)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_diamond(IntPtr l)
	{
		try
		{
			// Returns 1 because exactly one value, the current diamond field, is left on the Lua
			// stack for the caller.
			C2050_GC_GET_BETA_RECHARGE_INFO self=(C2050_GC_GET_BETA_RECHARGE_INFO)checkSelf(l);
			pushValue(l,self.diamond);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_diamond(IntPtr l)
	{
		try
		{
			C2050_GC_GET_BETA_RECHARGE_INFO self=(C2050_GC_GET_BETA_RECHARGE_INFO)checkSelf(l);
			System.Int32 v;
			// A value that checkType cannot convert to Int32 throws, and the catch reports it to
			// Lua. The field stays unchanged because the store comes after the conversion.
			checkType(l,2,out v);
			self.diamond=v;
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
		getTypeTable(l,"C2050_GC_GET_BETA_RECHARGE_INFO");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"diamond",get_diamond,set_diamond,true);
		createTypeMetatable(l,constructor, typeof(C2050_GC_GET_BETA_RECHARGE_INFO),typeof(Net.Package.ProtocolBase));
	}
}
