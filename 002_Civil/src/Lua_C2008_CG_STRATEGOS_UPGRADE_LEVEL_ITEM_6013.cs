/*
 * Makes C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013 usable from Lua through SLua, so scripts can
 * construct the message and read or write its int modelId and byte type fields. reg puts both
 * field names on the type table with getter and setter pairs. Each accessor pulls the message from
 * stack slot 1, then either pushes a field or stores the value from slot 2. Any C# exception is
 * passed to Lua as an error.
 */
using System;
using Net.Package;
public class Lua_C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013 : SLua.LuaObject
{
    
    
    public Lua_C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013()
    {
    }
    
    /// <summary>
    /// Creates a message with default field values and pushes it, returning 1 so Lua receives that
    /// one object. Call arguments are not read.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013 o;
            o = new C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013();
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
            // The object in slot 1 is cast to this message type. A mismatched object makes the
            // cast throw, and the catch reports that to Lua.
            C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013 self = ((C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013)(SLua.LuaObject.checkSelf(l)));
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
            C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013 self = ((C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013)(SLua.LuaObject.checkSelf(l)));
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
    public static int get_type(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013 self = ((C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013)(SLua.LuaObject.checkSelf(l)));
            SLua.LuaObject.pushValue(l, self.type);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_type(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013 self = ((C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013)(SLua.LuaObject.checkSelf(l)));
            // type is held in a byte, so the Lua number is converted through checkType's byte
            // overload. For msg.type = 2, v is 2.
            byte v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.type = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
	/// <summary>
	/// getTypeTable must come first to open the table, then the addMember calls register modelId
	/// and type as instance members, and createTypeMetatable closes the table with constructor and
	/// ProtocolBase as parent.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013");
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"type",get_type,set_type,true);
		createTypeMetatable(l,constructor, typeof(C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013),typeof(ProtocolBase));
	}
}
