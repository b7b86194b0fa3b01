/*
 * Exposes the network message C2008_CG_STRATEGOS_EQUIP_6017 to Lua scripts through SLua, so Lua
 * can create one and read or write its modelId, itemId, changModelId, pos and type fields. reg
 * builds the Lua type table by binding each field name to a getter and setter pair and the type
 * itself to constructor. Every accessor follows the same path: it takes the message from Lua stack
 * slot 1, then either pushes a field value or stores the value found in slot 2. Any C# exception
 * is turned into a Lua error.
 */
using System;
using Net.Package;
public class Lua_C2008_CG_STRATEGOS_EQUIP_6017 : SLua.LuaObject
{
    
    
    public Lua_C2008_CG_STRATEGOS_EQUIP_6017()
    {
    }
    
    /// <summary>
    /// Runs when Lua calls the type, for example C2008_CG_STRATEGOS_EQUIP_6017(). It builds a
    /// message with default field values and pushes it as the single return value, which is why it
    /// returns 1. Any arguments Lua passes are not read.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_EQUIP_6017 o;
            o = new C2008_CG_STRATEGOS_EQUIP_6017();
            SLua.LuaObject.pushValue(l, o);
            return 1;
        }
        catch (System.Exception e)
        {
            // Hands the exception text to Lua as a script error, so a failure inside the callback
            // shows up in the calling Lua code. The return 0 that follows only satisfies the int
            // signature.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_modelId(System.IntPtr l)
    {
        try
        {
            // checkSelf fetches the object in stack slot 1, which is the object the field was read
            // from. If that object is some other C# type, the cast throws InvalidCastException and
            // the catch below reports it.
            C2008_CG_STRATEGOS_EQUIP_6017 self = ((C2008_CG_STRATEGOS_EQUIP_6017)(SLua.LuaObject.checkSelf(l)));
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
            C2008_CG_STRATEGOS_EQUIP_6017 self = ((C2008_CG_STRATEGOS_EQUIP_6017)(SLua.LuaObject.checkSelf(l)));
            int v;
            // Slot 2 holds the value being assigned. For msg.modelId = 7 the stack is msg, 7, so v
            // becomes 7 before it is stored on the message.
            SLua.LuaObject.checkType(l, 2, out v);
            self.modelId = v;
            // Returns 0 because an assignment gives no results back to Lua.
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_itemId(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_EQUIP_6017 self = ((C2008_CG_STRATEGOS_EQUIP_6017)(SLua.LuaObject.checkSelf(l)));
            SLua.LuaObject.pushValue(l, self.itemId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_itemId(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_EQUIP_6017 self = ((C2008_CG_STRATEGOS_EQUIP_6017)(SLua.LuaObject.checkSelf(l)));
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.itemId = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_changModelId(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_EQUIP_6017 self = ((C2008_CG_STRATEGOS_EQUIP_6017)(SLua.LuaObject.checkSelf(l)));
            SLua.LuaObject.pushValue(l, self.changModelId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_changModelId(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_EQUIP_6017 self = ((C2008_CG_STRATEGOS_EQUIP_6017)(SLua.LuaObject.checkSelf(l)));
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.changModelId = v;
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
            C2008_CG_STRATEGOS_EQUIP_6017 self = ((C2008_CG_STRATEGOS_EQUIP_6017)(SLua.LuaObject.checkSelf(l)));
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
            C2008_CG_STRATEGOS_EQUIP_6017 self = ((C2008_CG_STRATEGOS_EQUIP_6017)(SLua.LuaObject.checkSelf(l)));
            byte v;
            // pos is read into a byte, so checkType's byte overload converts the Lua number, while
            // the id fields above go through the int overload. The local's type follows the
            // field's type.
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
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_type(System.IntPtr l)
    {
        try
        {
            C2008_CG_STRATEGOS_EQUIP_6017 self = ((C2008_CG_STRATEGOS_EQUIP_6017)(SLua.LuaObject.checkSelf(l)));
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
            C2008_CG_STRATEGOS_EQUIP_6017 self = ((C2008_CG_STRATEGOS_EQUIP_6017)(SLua.LuaObject.checkSelf(l)));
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
	/// Fills the Lua type table in a fixed order: getTypeTable opens the table named
	/// C2008_CG_STRATEGOS_EQUIP_6017, the addMember calls fill it, and createTypeMetatable finishes
	/// it.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2008_CG_STRATEGOS_EQUIP_6017");
		// The final true registers each field as an instance member, so Lua reaches it through an
		// object made by constructor rather than on the type table itself.
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"itemId",get_itemId,set_itemId,true);
		addMember(l,"changModelId",get_changModelId,set_changModelId,true);
		addMember(l,"pos",get_pos,set_pos,true);
		addMember(l,"type",get_type,set_type,true);
		// Attaches constructor as the handler for calling the type and names ProtocolBase as the
		// parent type, which links this table to the one bound for ProtocolBase.
		createTypeMetatable(l,constructor, typeof(C2008_CG_STRATEGOS_EQUIP_6017),typeof(ProtocolBase));
	}
}
