/*
 * Gives Lua access to C2061_GC_ESCORT_DUN_RESULT through a constructor, a fixed read-only CmdKey,
 * and read/write status (Int16), modelId (Int32) and fightResult (Byte). Each accessor takes the
 * object from stack slot 1 via checkSelf, and each setter also reads slot 2 via checkType into the
 * field's exact type. Every callback catches exceptions and reports them with luaL_error. reg adds
 * the members and finishes with a metatable based on Net.Package.ProtocolBase.
 */
using System;
using Net;
using SLua;
using LuaInterface;
//自动生成，勿修改
public class Lua_C2061_GC_ESCORT_DUN_RESULT : LuaObject
{
    public Lua_C2061_GC_ESCORT_DUN_RESULT()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_DUN_RESULT ret = new C2061_GC_ESCORT_DUN_RESULT();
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
			// 20611005 is pushed as a literal, and no instance is read.
			pushValue(l, 20611005);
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
			// checkSelf's result is cast to the bound type, so calling this on another kind of
			// object throws and ends as a Lua error.
			C2061_GC_ESCORT_DUN_RESULT self = (C2061_GC_ESCORT_DUN_RESULT)checkSelf(l);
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
			C2061_GC_ESCORT_DUN_RESULT self = (C2061_GC_ESCORT_DUN_RESULT)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_modelId(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_DUN_RESULT self = (C2061_GC_ESCORT_DUN_RESULT)checkSelf(l);
			pushValue(l, self.modelId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_modelId(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_DUN_RESULT self = (C2061_GC_ESCORT_DUN_RESULT)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.modelId = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_fightResult(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_DUN_RESULT self = (C2061_GC_ESCORT_DUN_RESULT)checkSelf(l);
			pushValue(l, self.fightResult);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_fightResult(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_DUN_RESULT self = (C2061_GC_ESCORT_DUN_RESULT)checkSelf(l);
			System.Byte v;
			// The value is read as a Byte to match fightResult's declared type.
			checkType(l, 2, out v);
			self.fightResult = v;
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
		getTypeTable(l,"C2061_GC_ESCORT_DUN_RESULT");
		// CmdKey has no setter and is registered as non-instance; the three fields are instance
		// members with both accessors.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"fightResult",get_fightResult,set_fightResult,true);
		createTypeMetatable(l,constructor, typeof(C2061_GC_ESCORT_DUN_RESULT),typeof(Net.Package.ProtocolBase));
	}
}
