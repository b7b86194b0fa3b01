/*
 * Exposes ConsumDataManager to Lua. The constructor creates a manager, and Initialize,
 * GetConsumeById, GetConsumeItemById and Dispose forward calls to it, reading self at stack index
 * 1 and any argument at index 2. reg registers these four methods with IDispose as the base type.
 * No properties are bound.
 */
using System;                
using LuaInterface;

public class Lua_ConsumDataManager : SLua.LuaObject
{
    public Lua_ConsumDataManager()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try 
        {
            ConsumDataManager o = new ConsumDataManager();
            SLua.LuaObject.pushValue(l,o);
            return 1;
        }
        catch(Exception e) 
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Initialize(IntPtr l)
    {
        try
        {
            ConsumDataManager self=(ConsumDataManager)SLua.LuaObject.checkSelf(l);
            self.Initialize();
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetConsumeById(IntPtr l)
    {
        try
        {
            ConsumDataManager self=(ConsumDataManager)SLua.LuaObject.checkSelf(l);
            int arg0;            
            SLua.LuaObject.checkType(l,2,out arg0);
            // The lookup result is pushed as it is, so Lua receives whatever GetConsumeById
            // returns for that int, and the function reports 1 result.
            var ret=self.GetConsumeById(arg0);
            SLua.LuaObject.pushValue(l,ret);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetConsumeItemById(IntPtr l)
    {
        try
        {
            ConsumDataManager self=(ConsumDataManager)SLua.LuaObject.checkSelf(l);
            int arg0;            
            SLua.LuaObject.checkType(l,2,out arg0);
            // Same flow as GetConsumeById: an int id from index 2 goes in and a single pushed
            // value comes out.
            var ret=self.GetConsumeItemById(arg0);
            SLua.LuaObject.pushValue(l,ret);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Dispose(IntPtr l)
    {
        try
        {
            ConsumDataManager self=(ConsumDataManager)SLua.LuaObject.checkSelf(l);
            bool arg0;            
            // The argument at index 2 is read as a bool before Dispose runs. If it cannot be read,
            // the catch reports the error and Dispose is never called.
            SLua.LuaObject.checkType(l,2,out arg0);
            self.Dispose(arg0);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    public static void reg(IntPtr l)
    {
        SLua.LuaObject.getTypeTable(l,"ConsumDataManager");
        SLua.LuaObject.addMember(l,Initialize);
        SLua.LuaObject.addMember(l,GetConsumeById);
        SLua.LuaObject.addMember(l,GetConsumeItemById);
        SLua.LuaObject.addMember(l,Dispose);
        // IDispose is passed as the base type. The four methods above are registered under their
        // C# method names.
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(ConsumDataManager),typeof(IDispose));
    }
}
