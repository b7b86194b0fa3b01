/*
 * Connects War_god_cardData to Lua scripts via SLua. Besides Read and Write, it exposes rankName,
 * a string, and rankId and id, both ints, as read-write properties. Each property has a getter
 * that pushes the field and a setter that reads slot 2 with checkType into a local of the field's
 * type. reg collects them into a type table whose parent is DataBase.
 */
using UnityEngine;
using SLua;
using LuaInterface;
public class Lua_War_god_cardData : LuaObject
{
    public Lua_War_god_cardData()
    {
    }
    /// <summary>
    /// Creates a default War_god_cardData and leaves it on the Lua stack. The return value 1 is the
    /// number of results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            War_god_cardData o;
            o = new War_god_cardData();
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
    /// Called from Lua as obj:Read(reader): the reader is taken from index 2 and passed to the
    /// object's own Read, and no result is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Read(System.IntPtr l)
    {
        try
        {
            War_god_cardData self = (War_god_cardData)checkSelf(l);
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
            War_god_cardData self = (War_god_cardData)checkSelf(l);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_rankName(System.IntPtr l)
    {
        try
        {
            War_god_cardData self = (War_god_cardData)checkSelf(l);
            pushValue(l,self.rankName);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Unlike the int setters, this one declares v as a string, so checkType reads slot 2 as a
    /// string before it is stored in rankName. For example, obj.rankName = "A" sets the field to
    /// "A".
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_rankName(System.IntPtr l)
    {
        try
        {
            War_god_cardData self = (War_god_cardData)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.rankName = v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Returns the current rankId as one Lua value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_rankId(System.IntPtr l)
    {
        try
        {
            War_god_cardData self = (War_god_cardData)checkSelf(l);
            pushValue(l,self.rankId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Stores the int at index 2 in rankId, so obj.rankId = 4 leaves rankId at 4. A value checkType
    /// will not accept as an int raises a Lua error instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_rankId(System.IntPtr l)
    {
        try
        {
            War_god_cardData self = (War_god_cardData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.rankId = v;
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
            War_god_cardData self = (War_god_cardData)checkSelf(l);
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
            War_god_cardData self = (War_god_cardData)checkSelf(l);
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
    /// Builds the War_god_cardData type table. The member names passed as strings are the exact
    /// keys that scripts must use.
    /// </summary>
    public static void reg(System.IntPtr l)
    {
        getTypeTable(l, "War_god_cardData");
        addMember(l, Read);
        addMember(l, Write);
        // rankName gets the string callbacks and the other two properties get int callbacks. The
        // true flag marks each as an instance property.
        addMember(l, "rankName", get_rankName, set_rankName, true);
        addMember(l, "rankId", get_rankId, set_rankId, true);
        addMember(l, "id", get_id, set_id, true);
        createTypeMetatable(l, constructor, typeof(War_god_cardData), typeof(DataBase));
    }
}
