/*
 * Makes War_god_buy_token_priData usable from Lua through SLua. It offers Read and Write plus the
 * int properties diamond and id. Each callback reads the target object from stack index 1 and, for
 * setters and methods, one argument from index 2. reg wires these callbacks into a type table
 * whose parent is DataBase.
 */
using UnityEngine;
using SLua;
using LuaInterface;
public class Lua_War_god_buy_token_priData : LuaObject
{
    public Lua_War_god_buy_token_priData()
    {
    }
    /// <summary>
    /// Default construction only: the Lua call passes no field values, so a script sets diamond and
    /// id afterwards through the properties.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            War_god_buy_token_priData o;
            o = new War_god_buy_token_priData();
            pushValue(l, o);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Expects obj:Read(reader). checkSelf fails if slot 1 does not hold this type, and checkType
    /// fails if slot 2 is not a ReadData. Either failure is turned into a Lua error by the catch
    /// block.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Read(System.IntPtr l)
    {
        try
        {
            War_god_buy_token_priData self = (War_god_buy_token_priData)checkSelf(l);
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
            War_god_buy_token_priData self = (War_god_buy_token_priData)checkSelf(l);
            WriteData a1;
            checkType<WriteData>(l, 2, out a1);
            self.Write(a1);
            return 0;
        }
        catch(System.Exception e)
        {
            // Write returns 0 whether it succeeds or fails, so a script learns of a failure only
            // through the raised Lua error, not through a return value.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Pushes the diamond field, so a script reading obj.diamond receives its current int value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_diamond(System.IntPtr l)
    {
        try
        {
            War_god_buy_token_priData self = (War_god_buy_token_priData)checkSelf(l);
            pushValue(l,self.diamond);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// For obj.diamond = 50, the value 50 is read from index 2 as an int and stored. Nothing is
    /// pushed, hence the 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_diamond(System.IntPtr l)
    {
        try
        {
            War_god_buy_token_priData self = (War_god_buy_token_priData)checkSelf(l);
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
            War_god_buy_token_priData self = (War_god_buy_token_priData)checkSelf(l);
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
            War_god_buy_token_priData self = (War_god_buy_token_priData)checkSelf(l);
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
    /// Registers exactly the members listed below. Any field of the data class that has no
    /// addMember line here stays invisible to Lua.
    /// </summary>
    public static void reg(System.IntPtr l)
    {
        getTypeTable(l, "War_god_buy_token_priData");
        addMember(l, Read);
        addMember(l, Write);
        addMember(l, "diamond", get_diamond, set_diamond, true);
        addMember(l, "id", get_id, set_id, true);
        createTypeMetatable(l, constructor, typeof(War_god_buy_token_priData), typeof(DataBase));
    }
}
