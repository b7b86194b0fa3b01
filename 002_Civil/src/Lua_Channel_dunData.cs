/*
 * Exposes Channel_dunData to Lua scripts through SLua. reg builds the type table, attaches the
 * Read and Write methods plus a getter and setter for each of twelve fields, then creates the
 * metatable with constructor as the factory and DataBase as the parent type. Each callback follows
 * the Lua C-function convention: it takes its receiver from checkSelf, reads any argument from
 * stack slot 2, and returns how many values it pushed. Every body runs inside a try block whose
 * catch turns a .NET exception into a Lua error carrying the exception text.
 */
using System;
using UnityEngine;
using LuaInterface;
using SLua;
/// <summary>
/// The callbacks are static so they can be handed to SLua as LuaCSFunction delegates; no code here
/// creates or uses an instance of this wrapper class.
/// </summary>
public class Lua_Channel_dunData : LuaObject
{

    public Lua_Channel_dunData()
    {

    }
    /// <summary>
    /// Called from Lua to build a new Channel_dunData with its parameterless constructor. It pushes
    /// the instance and returns 1, so the Lua caller receives exactly one value, the new object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            Channel_dunData o = new Channel_dunData();
            pushValue(l, o);
            return 1;
        }
        catch(Exception e)
        {
            // e.ToString() includes the exception type, message and stack trace, so the Lua error
            // text shows where the .NET failure happened.
            LuaDLL.luaL_error(l, e.ToString());
        }
        // Reached only if luaL_error hands control back; returning 0 then gives the Lua caller no
        // results.
        return 0;
    }
    /// <summary>
    /// Forwards a ReadData taken from slot 2 to the instance's own Read method. It returns 0, so
    /// the Lua call yields no values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Read(IntPtr l)
    {
        try
        {
            // checkSelf supplies the receiver. If that receiver is some other type, the cast
            // throws InvalidCastException, and the catch reports it as a Lua error before any read
            // happens.
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            ReadData parameter;
            // If checkType throws for slot 2, self.Read is never called.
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
    /// <summary>
    /// Mirror of Read: a WriteData from slot 2 goes to the instance's Write method, and nothing is
    /// pushed back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Write(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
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
    /// <summary>
    /// Every getter below follows this pattern: read the field from the checked instance, push it
    /// with pushValue, and return 1 so Lua receives one value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get___name(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            pushValue(l,self.__name);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    /// <summary>
    /// Every setter below follows this pattern. The new value comes from slot 2, after the
    /// receiver, and the field is assigned only once checkType has produced a value. A conversion
    /// that throws therefore leaves the old field value in place and raises a Lua error instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set___name(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            string v;
            checkType(l,2,out v);
            self.__name=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get___description(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            pushValue(l,self.__description);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set___description(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            string v;
            checkType(l,2,out v);
            self.__description=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    /// <summary>
    /// Integer fields such as this one use the int overload of checkType, so the Lua value must
    /// convert to int. String fields such as name, description and battles use the string overload.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sweep_order_output_id(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            pushValue(l,self.sweep_order_output_id);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sweep_order_output_id(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.sweep_order_output_id=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_locId(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            pushValue(l,self.locId);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_locId(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.locId=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sweep_out_put_id(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            pushValue(l,self.sweep_out_put_id);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sweep_out_put_id(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.sweep_out_put_id=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_battles(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            pushValue(l,self.battles);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    /// <summary>
    /// battles is held as a single string, not a collection, so scripts read and assign it as one
    /// string value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_battles(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            string v;
            checkType(l,2,out v);
            self.battles=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_next_dun_id(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            pushValue(l,self.next_dun_id);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_next_dun_id(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.next_dun_id=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_generalId(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            pushValue(l,self.generalId);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_generalId(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.generalId=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_out_put_id(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            pushValue(l,self.out_put_id);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_out_put_id(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.out_put_id=v;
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
            Channel_dunData self=(Channel_dunData)checkSelf(l);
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
            Channel_dunData self=(Channel_dunData)checkSelf(l);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_name(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            pushValue(l,self.name);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_name(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            string v;
            checkType(l,2,out v);
            self.name=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_description(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            pushValue(l,self.description);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_description(IntPtr l)
    {
        try
        {
            Channel_dunData self=(Channel_dunData)checkSelf(l);
            string v;
            checkType(l,2,out v);
            self.description=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }

	/// <summary>
	/// The order of calls matters. getTypeTable opens the table that each addMember call fills, and
	/// createTypeMetatable must come last to finish the type with its constructor and parent.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"Channel_dunData");
		addMember(l,Read);
		addMember(l,Write);
		// Each field is registered under the same name as its C# field. Lua code such as obj.locId
		// = 3 therefore calls set_locId with 3 in slot 2, and reading obj.locId calls get_locId.
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"__description",get___description,set___description,true);
		addMember(l,"sweep_order_output_id",get_sweep_order_output_id,set_sweep_order_output_id,true);
		addMember(l,"locId",get_locId,set_locId,true);
		addMember(l,"sweep_out_put_id",get_sweep_out_put_id,set_sweep_out_put_id,true);
		addMember(l,"battles",get_battles,set_battles,true);
		addMember(l,"next_dun_id",get_next_dun_id,set_next_dun_id,true);
		addMember(l,"generalId",get_generalId,set_generalId,true);
		addMember(l,"out_put_id",get_out_put_id,set_out_put_id,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"description",get_description,set_description,true);
		// Passing typeof(DataBase) names DataBase as the parent type of Channel_dunData in the Lua
		// type system, alongside constructor as the function used when a script creates one.
		createTypeMetatable(l,constructor, typeof(Channel_dunData),typeof(DataBase));
	}
}
