/// <summary>
/// Exposes listVipGoods objects to Lua through SLua, with a constructor and one read-write int
/// field, vipLevel. Exceptions in the callbacks are raised as Lua errors.
/// </summary>
public class Lua_listVipGoods : SLua.LuaObject
{
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(System.IntPtr l)
    {
        try
        {
            listVipGoods o;
            o = new listVipGoods();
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
    static public int get_vipLevel(System.IntPtr l)
    {
        try
        {
            listVipGoods self = (listVipGoods)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.vipLevel);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// The setter converts stack index 2 to an int before assigning it. If that conversion fails,
    /// vipLevel keeps its previous value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_vipLevel(System.IntPtr l)
    {
        try
        {
            listVipGoods self = (listVipGoods)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.vipLevel = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Registers the vipLevel member between opening and finishing the type table, with
    /// ProtocolBase named as the base type.
    /// </summary>
    public static void reg(System.IntPtr l)
    {
        SLua.LuaObject.getTypeTable(l,"listVipGoods");
        SLua.LuaObject.addMember(l,"vipLevel",get_vipLevel, set_vipLevel,true);
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(listVipGoods),typeof(Net.Package.ProtocolBase));
    }
}
