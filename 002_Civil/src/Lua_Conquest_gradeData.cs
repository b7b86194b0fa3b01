/*
 * Binds Conquest_gradeData for Lua using the same scheme as the other data bindings. reg registers
 * Read, Write and five field properties in the type table, then attaches the constructor and
 * DataBase as the base type. Each callback reads self from stack index 1 and any argument from
 * index 2. It returns the number of values it pushed and reports exceptions back to Lua as errors.
 */
using System;                
using LuaInterface;        

public class Lua_Conquest_gradeData : SLua.LuaObject
{
    public Lua_Conquest_gradeData()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try 
        {
            // A new object is pushed whatever arguments Lua passes, and 1 is the result count.
            Conquest_gradeData o = new Conquest_gradeData();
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
            // A receiver that is not a Conquest_gradeData fails the cast, and the catch reports
            // that to Lua as an error.
            Conquest_gradeData self=(Conquest_gradeData)SLua.LuaObject.checkSelf(l);
            ReadData arg0;            
            // Index 2 holds the ReadData argument of a call such as obj:Read(data).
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
            Conquest_gradeData self=(Conquest_gradeData)SLua.LuaObject.checkSelf(l);
            WriteData arg0;            
            SLua.LuaObject.checkType<WriteData>(l,2,out arg0);
            // Write gets its WriteData the same way. Neither method pushes a result, hence 0.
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
    public static int get_cards(IntPtr l)
    {
        try {
            Conquest_gradeData self=(Conquest_gradeData)SLua.LuaObject.checkSelf(l);
            // cards is a string field, and the getter pushes its current value as the single
            // result.
            SLua.LuaObject.pushValue(l,self.cards);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_cards(IntPtr l)
    {
        try {
            Conquest_gradeData self=(Conquest_gradeData)SLua.LuaObject.checkSelf(l);
            string v;
            // The new value comes from index 2 and must convert to string. The field is assigned
            // only after that check passes.
            SLua.LuaObject.checkType(l,2,out v);
            self.cards=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get___description(IntPtr l)
    {
        try {
            Conquest_gradeData self=(Conquest_gradeData)SLua.LuaObject.checkSelf(l);
            // __description and description are two distinct fields, each with its own getter and
            // setter.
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
            Conquest_gradeData self=(Conquest_gradeData)SLua.LuaObject.checkSelf(l);
            string v;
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
    public static int get_icon_id(IntPtr l)
    {
        try {
            Conquest_gradeData self=(Conquest_gradeData)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.icon_id);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_icon_id(IntPtr l)
    {
        try {
            Conquest_gradeData self=(Conquest_gradeData)SLua.LuaObject.checkSelf(l);
            int v;
            // icon_id and id take int values. A Lua value that cannot be read as an int ends in a
            // Lua error without changing the field.
            SLua.LuaObject.checkType(l,2,out v);
            self.icon_id=v;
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
            Conquest_gradeData self=(Conquest_gradeData)SLua.LuaObject.checkSelf(l);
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
            Conquest_gradeData self=(Conquest_gradeData)SLua.LuaObject.checkSelf(l);
            int v;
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
            Conquest_gradeData self=(Conquest_gradeData)SLua.LuaObject.checkSelf(l);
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
            Conquest_gradeData self=(Conquest_gradeData)SLua.LuaObject.checkSelf(l);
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
        // The type table is opened under the Lua name Conquest_gradeData. Every addMember below
        // fills it before createTypeMetatable finishes it.
        SLua.LuaObject.getTypeTable(l,"Conquest_gradeData");
        SLua.LuaObject.addMember(l,Read);
        SLua.LuaObject.addMember(l,Write);
        // true registers each property as an instance member, accessed as obj.cards rather than on
        // the type.
        SLua.LuaObject.addMember(l,"cards",get_cards,set_cards,true);
        SLua.LuaObject.addMember(l,"__description",get___description,set___description,true);
        SLua.LuaObject.addMember(l,"icon_id",get_icon_id,set_icon_id,true);
        SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
        SLua.LuaObject.addMember(l,"description",get_description,set_description,true);
        // DataBase is given as the base type, and constructor becomes the function Lua runs to
        // create a new instance.
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(Conquest_gradeData),typeof(DataBase));
    }
}
