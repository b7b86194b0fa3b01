/*
 * Lets Lua create and use Conquest_talkData objects. reg puts Read, Write and the __description,
 * id and description properties in the type's Lua table and links it to DataBase as the base type.
 * Each callback takes self from stack index 1 and any argument from index 2, and turns exceptions
 * into Lua errors.
 */
using System;                
using LuaInterface;        

public class Lua_Conquest_talkData : SLua.LuaObject
{
    public Lua_Conquest_talkData()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try 
        {
            // Arguments from Lua are ignored. One new instance is pushed and counted as the single
            // result.
            Conquest_talkData o = new Conquest_talkData();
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
    public static int Read(IntPtr l)
    {
        try
        {
            // If the receiver is not a Conquest_talkData, the cast throws and the catch raises the
            // exception as a Lua error.
            Conquest_talkData self=(Conquest_talkData)SLua.LuaObject.checkSelf(l);
            ReadData arg0;            
            SLua.LuaObject.checkType<ReadData>(l,2,out arg0);
            self.Read(arg0);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Write(IntPtr l)
    {
        try
        {
            Conquest_talkData self=(Conquest_talkData)SLua.LuaObject.checkSelf(l);
            WriteData arg0;            
            // WriteData must be at index 2, after self, or checkType fails before Write is called.
            SLua.LuaObject.checkType<WriteData>(l,2,out arg0);
            self.Write(arg0);
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get___description(IntPtr l)
    {
        try {
            Conquest_talkData self=(Conquest_talkData)SLua.LuaObject.checkSelf(l);
            // Getters push one value and return 1.
            SLua.LuaObject.pushValue(l,self.__description);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set___description(IntPtr l)
    {
        try {
            Conquest_talkData self=(Conquest_talkData)SLua.LuaObject.checkSelf(l);
            string v;
            // Setters return 0. They assign only after checkType has read a string from index 2.
            SLua.LuaObject.checkType(l,2,out v);
            self.__description=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_id(IntPtr l)
    {
        try {
            Conquest_talkData self=(Conquest_talkData)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.id);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_id(IntPtr l)
    {
        try {
            Conquest_talkData self=(Conquest_talkData)SLua.LuaObject.checkSelf(l);
            int v;
            // id takes an int. A value that cannot be read as one ends in a Lua error without
            // changing the field.
            SLua.LuaObject.checkType(l,2,out v);
            self.id=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_description(IntPtr l)
    {
        try {
            Conquest_talkData self=(Conquest_talkData)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.description);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_description(IntPtr l)
    {
        try {
            Conquest_talkData self=(Conquest_talkData)SLua.LuaObject.checkSelf(l);
            string v;
            SLua.LuaObject.checkType(l,2,out v);
            self.description=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    public static void reg(IntPtr l)
    {
        // The type is built in order: open the table, add the members, then call
        // createTypeMetatable with the constructor and DataBase as the base type.
        SLua.LuaObject.getTypeTable(l,"Conquest_talkData");
        SLua.LuaObject.addMember(l,Read);
        SLua.LuaObject.addMember(l,Write);
        SLua.LuaObject.addMember(l,"__description",get___description,set___description,true);
        SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
        SLua.LuaObject.addMember(l,"description",get_description,set_description,true);
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(Conquest_talkData),typeof(DataBase));
    }
}
