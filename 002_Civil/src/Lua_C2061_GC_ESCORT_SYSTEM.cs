/*
 * Exposes C2061_GC_ESCORT_SYSTEM to Lua through construction, a read-only CmdKey and five
 * read/write fields: status (Int16), times and freeTimes (Int32), cdTime (Int64) and ecscortList,
 * an array of listEcscort. Getters push the field and return 1. Setters take the object from slot
 * 1 with checkSelf, read slot 2 into a local of the field's type with checkType, assign it and
 * return 0. Any exception inside a callback is turned into a Lua error. reg adds all six members
 * and links the metatable to Net.Package.ProtocolBase.
 */
using System;
using Net;
using SLua;
using LuaInterface;
//自动生成，勿修改
public class Lua_C2061_GC_ESCORT_SYSTEM : LuaObject
{
    public Lua_C2061_GC_ESCORT_SYSTEM()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_SYSTEM ret = new C2061_GC_ESCORT_SYSTEM();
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
			// The key is the literal 20611002, pushed without reading an instance.
			pushValue(l, 20611002);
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
			C2061_GC_ESCORT_SYSTEM self = (C2061_GC_ESCORT_SYSTEM)checkSelf(l);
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
			C2061_GC_ESCORT_SYSTEM self = (C2061_GC_ESCORT_SYSTEM)checkSelf(l);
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
	public static int get_times(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_SYSTEM self = (C2061_GC_ESCORT_SYSTEM)checkSelf(l);
			pushValue(l, self.times);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_times(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_SYSTEM self = (C2061_GC_ESCORT_SYSTEM)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.times = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_freeTimes(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_SYSTEM self = (C2061_GC_ESCORT_SYSTEM)checkSelf(l);
			pushValue(l, self.freeTimes);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_freeTimes(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_SYSTEM self = (C2061_GC_ESCORT_SYSTEM)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.freeTimes = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_cdTime(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_SYSTEM self = (C2061_GC_ESCORT_SYSTEM)checkSelf(l);
			pushValue(l, self.cdTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_cdTime(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_SYSTEM self = (C2061_GC_ESCORT_SYSTEM)checkSelf(l);
			System.Int64 v;
			// cdTime is read as an Int64, wider than the Int32 used for times and freeTimes.
			checkType(l, 2, out v);
			self.cdTime = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ecscortList(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_SYSTEM self = (C2061_GC_ESCORT_SYSTEM)checkSelf(l);
			// The whole array is handed to pushValue as one value; how it appears in Lua depends
			// on SLua's conversion of listEcscort[].
			pushValue(l, self.ecscortList);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_ecscortList(IntPtr l)
	{
		try
		{
			C2061_GC_ESCORT_SYSTEM self = (C2061_GC_ESCORT_SYSTEM)checkSelf(l);
			listEcscort[] v;
			// The Lua value in slot 2 is converted to a listEcscort[] and replaces the field's
			// array reference as a whole.
			checkType(l, 2, out v);
			self.ecscortList = v;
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
		getTypeTable(l,"C2061_GC_ESCORT_SYSTEM");
		// Only CmdKey is registered without a setter and as non-instance; the other five bind
		// getter and setter as instance members.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"times",get_times,set_times,true);
		addMember(l,"freeTimes",get_freeTimes,set_freeTimes,true);
		addMember(l,"cdTime",get_cdTime,set_cdTime,true);
		addMember(l,"ecscortList",get_ecscortList,set_ecscortList,true);
		createTypeMetatable(l,constructor, typeof(C2061_GC_ESCORT_SYSTEM),typeof(Net.Package.ProtocolBase));
	}
}
