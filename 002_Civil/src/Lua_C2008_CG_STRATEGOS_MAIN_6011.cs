/*
 * Binds the message C2008_CG_STRATEGOS_MAIN_6011 for Lua through SLua, giving scripts a
 * constructor and read/write access to its two int fields, main_strategos and battleHandlerId. reg
 * registers both names on the type table. Each getter takes the message from stack slot 1 and
 * pushes one field, and each setter copies slot 2 into a field. Exceptions in any callback become
 * Lua errors instead of propagating out of the callback.
 */
using System;
using Net.Package;
public class Lua_C2008_CG_STRATEGOS_MAIN_6011 : SLua.LuaObject
{
    
    
    public Lua_C2008_CG_STRATEGOS_MAIN_6011()
    {
    }
    
    /// <summary>
    /// Pushes one new message with default fields. The 1 returned tells Lua that one value came
    /// back.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_MAIN_6011 o;
            o = new C2008_CG_STRATEGOS_MAIN_6011();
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
    public static int get_main_strategos(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_MAIN_6011 self = ((C2008_CG_STRATEGOS_MAIN_6011)(SLua.LuaObject.checkSelf(l)));
            SLua.LuaObject.pushValue(l, self.main_strategos);
            return 1;
        }
        catch (System.Exception e)
        {
            // Sends the exception text to Lua as an error. The return 0 after it is only there to
            // satisfy the int return type.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_main_strategos(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_MAIN_6011 self = ((C2008_CG_STRATEGOS_MAIN_6011)(SLua.LuaObject.checkSelf(l)));
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.main_strategos = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_battleHandlerId(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_MAIN_6011 self = ((C2008_CG_STRATEGOS_MAIN_6011)(SLua.LuaObject.checkSelf(l)));
            SLua.LuaObject.pushValue(l, self.battleHandlerId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_battleHandlerId(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_MAIN_6011 self = ((C2008_CG_STRATEGOS_MAIN_6011)(SLua.LuaObject.checkSelf(l)));
            int v;
            // Reads the assigned value from slot 2 as an int. After msg.battleHandlerId = 12, slot
            // 2 holds 12, so v is 12 and the setter returns no results.
            SLua.LuaObject.checkType(l, 2, out v);
            self.battleHandlerId = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
	/// <summary>
	/// Order matters here: getTypeTable opens the table, the addMember calls add instance members
	/// (marked by true), and createTypeMetatable finishes it with constructor and ProtocolBase as
	/// the parent type.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2008_CG_STRATEGOS_MAIN_6011");
		addMember(l,"main_strategos",get_main_strategos,set_main_strategos,true);
		addMember(l,"battleHandlerId",get_battleHandlerId,set_battleHandlerId,true);
		createTypeMetatable(l,constructor, typeof(C2008_CG_STRATEGOS_MAIN_6011),typeof(ProtocolBase));
	}
}
