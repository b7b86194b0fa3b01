/*
 * Lets Lua scripts create C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021 messages and read or write their
 * modelId and pos fields through SLua. reg binds both names to getter and setter pairs on a type
 * table. Each accessor takes the message from Lua stack slot 1, then either pushes the field or
 * stores the value from slot 2. Any exception is converted into a Lua error.
 */
using System;
using Net.Package;
public class Lua_C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021 : SLua.LuaObject
{
    
    
    public Lua_C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021()
    {
    }
    
    /// <summary>
    /// Pushes one newly created message with default fields and returns 1 for that single result.
    /// Arguments from Lua are ignored.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021 o;
            o = new C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021();
            SLua.LuaObject.pushValue(l, o);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_modelId(System.IntPtr l)
    {
        try
        {
            // Getters push exactly one value and return 1. If slot 1 holds an object of another
            // type, the cast throws and control lands in the catch, which raises the text as a Lua
            // error.
            C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021 self = ((C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021)(SLua.LuaObject.checkSelf(l)));
            SLua.LuaObject.pushValue(l, self.modelId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_modelId(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021 self = ((C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021)(SLua.LuaObject.checkSelf(l)));
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.modelId = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_pos(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021 self = ((C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021)(SLua.LuaObject.checkSelf(l)));
            SLua.LuaObject.pushValue(l, self.pos);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_pos(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021 self = ((C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021)(SLua.LuaObject.checkSelf(l)));
            // pos is read as a byte, so the Lua number goes through checkType's byte overload,
            // while modelId above uses the int overload.
            byte v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.pos = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
	/// <summary>
	/// getTypeTable opens the type table and the two addMember calls fill it, with true marking
	/// instance members. createTypeMetatable then finishes the table with constructor and links it
	/// to ProtocolBase.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021");
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"pos",get_pos,set_pos,true);
		createTypeMetatable(l,constructor, typeof(C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021),typeof(ProtocolBase));
	}
}
