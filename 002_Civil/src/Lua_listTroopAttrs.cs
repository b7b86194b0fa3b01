/// <summary>
/// Exposes listTroopAttrs objects to Lua through SLua, with a constructor and two read-write
/// fields, attrId and attrValue. Each callback finds the object at stack index 1; getters push one
/// value and setters store stack index 2. Exceptions become Lua errors carrying the exception text.
/// </summary>
public class Lua_listTroopAttrs : SLua.LuaObject
{
    /// <summary>
    /// Creates a listTroopAttrs with no arguments and returns it to Lua as the single result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(System.IntPtr l)
    {
        try
        {
            listTroopAttrs o;
            o = new listTroopAttrs();
            SLua.LuaObject.pushValue(l,o);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_attrId(System.IntPtr l)
    {
        try
        {
            listTroopAttrs self = (listTroopAttrs)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.attrId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_attrId(System.IntPtr l)
    {
        try
        {
            listTroopAttrs self = (listTroopAttrs)SLua.LuaObject.checkSelf(l);
            string v;
            // attrId is read from index 2 as a string, unlike most identifiers in these bindings,
            // which are ints.
            SLua.LuaObject.checkType(l, 2, out v);
            self.attrId = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_attrValue(System.IntPtr l)
    {
        try
        {
            listTroopAttrs self = (listTroopAttrs)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.attrValue);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_attrValue(System.IntPtr l)
    {
        try
        {
            listTroopAttrs self = (listTroopAttrs)SLua.LuaObject.checkSelf(l);
            float v;
            // attrValue is stored as a float, so a Lua number assigned here is narrowed to single
            // precision.
            SLua.LuaObject.checkType(l, 2, out v);
            self.attrValue = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// The steps must stay in order: open the type table, add both members, then finish it with
    /// ProtocolBase as the base type.
    /// </summary>
    public static void reg(System.IntPtr l)
    {
        SLua.LuaObject.getTypeTable(l,"listTroopAttrs");
        SLua.LuaObject.addMember(l,"attrId",get_attrId, set_attrId,true);
        SLua.LuaObject.addMember(l,"attrValue",get_attrValue, set_attrValue,true);
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(listTroopAttrs),typeof(Net.Package.ProtocolBase));
    }
}
