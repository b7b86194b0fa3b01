/*
 * Exposes War_god_dun_levelData to Lua through SLua. Scripts can construct it, call Read and
 * Write, and get or set two int fields, limitLevel and id. Each callback checks the object at
 * stack slot 1, moves one value to or from the Lua stack, and turns exceptions into Lua errors.
 * reg registers these callbacks and makes DataBase the parent type.
 */
using UnityEngine;
using SLua;
using LuaInterface;
public class Lua_War_god_dun_levelData : LuaObject
{
    public Lua_War_god_dun_levelData()
    {
    }
    /// <summary>
    /// Pushes a newly built default instance, and the result count 1 reports that single value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            War_god_dun_levelData o;
            o = new War_god_dun_levelData();
            pushValue(l, o);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Read(System.IntPtr l)
    {
        try
        {
            War_god_dun_levelData self = (War_god_dun_levelData)checkSelf(l);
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
    /// Handles obj:Write(writer): the writer from index 2 goes to the object's own Write, and
    /// nothing is returned to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Write(System.IntPtr l)
    {
        try
        {
            War_god_dun_levelData self = (War_god_dun_levelData)checkSelf(l);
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
    /// Reading obj.limitLevel pushes the stored int; with limitLevel at 30 the script sees 30.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_limitLevel(System.IntPtr l)
    {
        try
        {
            War_god_dun_levelData self = (War_god_dun_levelData)checkSelf(l);
            pushValue(l,self.limitLevel);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Writes the int found at index 2 into limitLevel. For example, obj.limitLevel = 30 stores 30.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_limitLevel(System.IntPtr l)
    {
        try
        {
            War_god_dun_levelData self = (War_god_dun_levelData)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.limitLevel = v;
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
            War_god_dun_levelData self = (War_god_dun_levelData)checkSelf(l);
            pushValue(l,self.id);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Same shape as the other int setters: it reads an int from slot 2, assigns it to id, and
    /// pushes nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(System.IntPtr l)
    {
        try
        {
            War_god_dun_levelData self = (War_god_dun_levelData)checkSelf(l);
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
    /// getTypeTable, the addMember calls and createTypeMetatable must run in this order, because
    /// the members are added to the table that getTypeTable opened.
    /// </summary>
    public static void reg(System.IntPtr l)
    {
        getTypeTable(l, "War_god_dun_levelData");
        addMember(l, Read);
        addMember(l, Write);
        addMember(l, "limitLevel", get_limitLevel, set_limitLevel, true);
        addMember(l, "id", get_id, set_id, true);
        // Binds the finished table to War_god_dun_levelData with DataBase as parent, and sets
        // constructor as the callback for creating instances from Lua.
        createTypeMetatable(l, constructor, typeof(War_god_dun_levelData), typeof(DataBase));
    }
}
