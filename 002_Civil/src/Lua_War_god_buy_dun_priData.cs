/*
 * Exposes War_god_buy_dun_priData to Lua scripts through SLua. reg builds the Lua type table. It
 * registers Read and Write as methods and count, layers, diamond and id as read-write properties,
 * then ties the table to the C# type with DataBase as its parent. Every other static method is a
 * callback Lua invokes: it takes the instance from stack slot 1 and any argument from slot 2,
 * forwards to the C# object, and returns how many values it pushed back onto the Lua stack.
 */
using UnityEngine;
using SLua;
using LuaInterface;
public class Lua_War_god_buy_dun_priData : LuaObject
{
    public Lua_War_god_buy_dun_priData()
    {
    }
    /// <summary>
    /// Runs when a script asks for a new War_god_buy_dun_priData. It builds a default-constructed
    /// instance and pushes it, and the return of 1 tells Lua that one result is waiting on the
    /// stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            War_god_buy_dun_priData o;
            o = new War_god_buy_dun_priData();
            pushValue(l, o);
            return 1;
        }
        catch(System.Exception e)
        {
            // Any C# exception becomes a Lua error carrying the exception text, so the failure
            // surfaces in the calling script and is not thrown across the native callback
            // boundary.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Called from Lua as obj:Read(reader), so the instance sits at index 1 and the reader at index
    /// 2. The object's own Read does all the work, and the return of 0 means nothing is pushed
    /// back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Read(System.IntPtr l)
    {
        try
        {
            War_god_buy_dun_priData self = (War_god_buy_dun_priData)checkSelf(l);
            ReadData a1;
            checkType<ReadData>(l, 2, out a1);
            self.Read(a1);
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Write(System.IntPtr l)
    {
        try
        {
            War_god_buy_dun_priData self = (War_god_buy_dun_priData)checkSelf(l);
            WriteData a1;
            checkType<WriteData>(l, 2, out a1);
            self.Write(a1);
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Getters push the current field value and return 1. Lua reaches them through the property
    /// name given in reg, as in local n = obj.count.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_count(System.IntPtr l)
    {
        try
        {
            War_god_buy_dun_priData self = (War_god_buy_dun_priData)checkSelf(l);
            pushValue(l,self.count);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// The Lua assignment obj.count = 5 calls this with the new value at index 2. checkType reads
    /// it as an int, and the field becomes 5. A value that checkType rejects ends in a Lua error
    /// rather than an assignment.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_count(System.IntPtr l)
    {
        try
        {
            War_god_buy_dun_priData self = (War_god_buy_dun_priData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.count = v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_layers(System.IntPtr l)
    {
        try
        {
            War_god_buy_dun_priData self = (War_god_buy_dun_priData)checkSelf(l);
            pushValue(l,self.layers);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_layers(System.IntPtr l)
    {
        try
        {
            War_god_buy_dun_priData self = (War_god_buy_dun_priData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.layers = v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_diamond(System.IntPtr l)
    {
        try
        {
            War_god_buy_dun_priData self = (War_god_buy_dun_priData)checkSelf(l);
            pushValue(l,self.diamond);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_diamond(System.IntPtr l)
    {
        try
        {
            War_god_buy_dun_priData self = (War_god_buy_dun_priData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.diamond = v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(System.IntPtr l)
    {
        try
        {
            War_god_buy_dun_priData self = (War_god_buy_dun_priData)checkSelf(l);
            pushValue(l,self.id);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(System.IntPtr l)
    {
        try
        {
            War_god_buy_dun_priData self = (War_god_buy_dun_priData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.id = v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// getTypeTable opens the table that the following addMember calls fill in, and
    /// createTypeMetatable finishes it. The calls therefore have to stay in this order.
    /// </summary>
    public static void reg(System.IntPtr l)
    {
        getTypeTable(l, "War_god_buy_dun_priData");
        addMember(l, Read);
        addMember(l, Write);
        // Each property is registered with its getter and its setter, so Lua can both read and
        // assign it. The trailing true marks it as an instance member, which is reached through an
        // object and not through the type table.
        addMember(l, "count", get_count, set_count, true);
        addMember(l, "layers", get_layers, set_layers, true);
        addMember(l, "diamond", get_diamond, set_diamond, true);
        addMember(l, "id", get_id, set_id, true);
        // Naming DataBase as the parent lets Lua find members that are not listed here through the
        // DataBase binding. The constructor passed here is what runs when a script creates a new
        // instance.
        createTypeMetatable(l, constructor, typeof(War_god_buy_dun_priData), typeof(DataBase));
    }
}
