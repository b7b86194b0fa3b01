/*
 * Binds War_god_buy_token_countData to Lua with SLua. It follows the same pattern as the other
 * data bindings, with only two int properties, count and id, next to the Read and Write methods.
 * reg must run for the type to be visible in Lua. Each callback then moves one value between the
 * Lua stack and the C# object.
 */
using UnityEngine;
using SLua;
using LuaInterface;
public class Lua_War_god_buy_token_countData : LuaObject
{
    public Lua_War_god_buy_token_countData()
    {
    }
    /// <summary>
    /// Pushes a fresh default instance for Lua and returns 1 because exactly one value was left on
    /// the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            War_god_buy_token_countData o;
            o = new War_god_buy_token_countData();
            pushValue(l, o);
            return 1;
        }
        catch(System.Exception e)
        {
            // Reports the exception text as a Lua error. The 0 that follows is the count of values
            // pushed, which here is none.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Read(System.IntPtr l)
    {
        try
        {
            War_god_buy_token_countData self = (War_god_buy_token_countData)checkSelf(l);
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
    /// <summary>
    /// Invoked as obj:Write(writer) and handed to the object's own Write with the writer from index
    /// 2. A second argument that is not a WriteData makes checkType fail, and the catch block
    /// reports it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Write(System.IntPtr l)
    {
        try
        {
            War_god_buy_token_countData self = (War_god_buy_token_countData)checkSelf(l);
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
    /// Reading obj.count in Lua lands here; the current int is pushed as the single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_count(System.IntPtr l)
    {
        try
        {
            War_god_buy_token_countData self = (War_god_buy_token_countData)checkSelf(l);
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
    /// Takes the int at index 2 and stores it in count, so obj.count = 3 leaves the field holding
    /// 3. No value is returned to the script.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_count(System.IntPtr l)
    {
        try
        {
            War_god_buy_token_countData self = (War_god_buy_token_countData)checkSelf(l);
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
    static public int get_id(System.IntPtr l)
    {
        try
        {
            War_god_buy_token_countData self = (War_god_buy_token_countData)checkSelf(l);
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
            War_god_buy_token_countData self = (War_god_buy_token_countData)checkSelf(l);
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
    /// The type table is filled between getTypeTable and createTypeMetatable. A member added after
    /// createTypeMetatable would not be part of this registration.
    /// </summary>
    public static void reg(System.IntPtr l)
    {
        getTypeTable(l, "War_god_buy_token_countData");
        addMember(l, Read);
        addMember(l, Write);
        addMember(l, "count", get_count, set_count, true);
        addMember(l, "id", get_id, set_id, true);
        // Links the Lua table to War_god_buy_token_countData and names DataBase as its parent, so
        // members inherited from DataBase resolve through that type's binding.
        createTypeMetatable(l, constructor, typeof(War_god_buy_token_countData), typeof(DataBase));
    }
}
