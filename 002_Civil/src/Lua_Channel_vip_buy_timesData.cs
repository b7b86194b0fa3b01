/*
 * Binds Channel_vip_buy_timesData for Lua using the same SLua pattern. It provides a constructor
 * callback, Read and Write methods that forward a ReadData or WriteData from stack slot 2, and
 * getter and setter pairs for the integer fields times and id. Each callback returns the count of
 * values it pushed and turns any exception into a Lua error.
 */
using System;
using UnityEngine;
using LuaInterface;
using SLua;
public class Lua_Channel_vip_buy_timesData : LuaObject
{

    public Lua_Channel_vip_buy_timesData()
    {

    }
    /// <summary>
    /// Pushes one new default instance, so Lua code creating this type gets that object as its
    /// single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            Channel_vip_buy_timesData o = new Channel_vip_buy_timesData();
            pushValue(l, o);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Read(IntPtr l)
    {
        try
        {
            Channel_vip_buy_timesData self=(Channel_vip_buy_timesData)checkSelf(l);
            ReadData parameter;
            checkType<ReadData>(l, 2, out parameter);
            self.Read(parameter);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Write(IntPtr l)
    {
        try
        {
            Channel_vip_buy_timesData self=(Channel_vip_buy_timesData)checkSelf(l);
            WriteData parameter;
            checkType<WriteData>(l, 2, out parameter);
            self.Write(parameter);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_times(IntPtr l)
    {
        try
        {
            Channel_vip_buy_timesData self=(Channel_vip_buy_timesData)checkSelf(l);
            pushValue(l,self.times);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    /// <summary>
    /// Reads an int from slot 2. If checkType cannot convert the value, it throws before the
    /// assignment, which leaves times unchanged and raises a Lua error instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_times(IntPtr l)
    {
        try
        {
            Channel_vip_buy_timesData self=(Channel_vip_buy_timesData)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.times=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l)
    {
        try
        {
            Channel_vip_buy_timesData self=(Channel_vip_buy_timesData)checkSelf(l);
            pushValue(l,self.id);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l)
    {
        try
        {
            Channel_vip_buy_timesData self=(Channel_vip_buy_timesData)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.id=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }

	/// <summary>
	/// getTypeTable must come before the addMember calls, and createTypeMetatable must follow them,
	/// with DataBase named as the parent. After that, obj.times = 5 in Lua calls set_times with 5
	/// in slot 2.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"Channel_vip_buy_timesData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"times",get_times,set_times,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(Channel_vip_buy_timesData),typeof(DataBase));
	}
}
