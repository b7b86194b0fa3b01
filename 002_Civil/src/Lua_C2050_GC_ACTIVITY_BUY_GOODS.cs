/// <summary>
/// Binds the C2050_GC_ACTIVITY_BUY_GOODS packet for Lua. It exposes a fixed CmdKey, an Int16
/// status, and the Int32 fields activityId, goodsId and buyCount. reg registers CmdKey without a
/// setter and not as an instance member, while the other four get a getter and a setter on
/// instances. Instance accessors find the packet with checkSelf in stack slot 1 and convert values
/// to each field's exact C# type. Exceptions in any callback are passed to Lua as errors.
/// </summary>
public class Lua_C2050_GC_ACTIVITY_BUY_GOODS : SLua.LuaObject
{
    public Lua_C2050_GC_ACTIVITY_BUY_GOODS()
    {
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            var self = new C2050_GC_ACTIVITY_BUY_GOODS();

            SLua.LuaObject.pushValue(l, self);
            return 1;
        }
        catch (System.Exception e)
        {
            // The exception's text becomes the Lua error message, so a failure is visible to the
            // script that made the call.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(System.IntPtr l)
    {
        try
        {
            // The literal is pushed directly and checkSelf is never called, so this getter does
            // not read any packet's fields.
            SLua.LuaObject.pushValue(l, 20501014);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_status(System.IntPtr l)
    {
        try
        {
            // checkSelf takes the packet from slot 1, and the cast expects a
            // C2050_GC_ACTIVITY_BUY_GOODS.
            C2050_GC_ACTIVITY_BUY_GOODS self = (C2050_GC_ACTIVITY_BUY_GOODS)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.status);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_status(System.IntPtr l)
    {
        try
        {
            C2050_GC_ACTIVITY_BUY_GOODS self = (C2050_GC_ACTIVITY_BUY_GOODS)SLua.LuaObject.checkSelf(l);
            // status is read as Int16 to match the field, while activityId, goodsId and buyCount
            // below are read as Int32.
            System.Int16 v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.status = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_activityId(System.IntPtr l)
    {
        try
        {
            C2050_GC_ACTIVITY_BUY_GOODS self = (C2050_GC_ACTIVITY_BUY_GOODS)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.activityId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_activityId(System.IntPtr l)
    {
        try
        {
            C2050_GC_ACTIVITY_BUY_GOODS self = (C2050_GC_ACTIVITY_BUY_GOODS)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.activityId = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_goodsId(System.IntPtr l)
    {
        try
        {
            C2050_GC_ACTIVITY_BUY_GOODS self = (C2050_GC_ACTIVITY_BUY_GOODS)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.goodsId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_goodsId(System.IntPtr l)
    {
        try
        {
            C2050_GC_ACTIVITY_BUY_GOODS self = (C2050_GC_ACTIVITY_BUY_GOODS)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.goodsId = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_buyCount(System.IntPtr l)
    {
        try
        {
            C2050_GC_ACTIVITY_BUY_GOODS self = (C2050_GC_ACTIVITY_BUY_GOODS)SLua.LuaObject.checkSelf(l);
            // Pushes the stored buyCount as the single result.
            SLua.LuaObject.pushValue(l, self.buyCount);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_buyCount(System.IntPtr l)
    {
        try
        {
            C2050_GC_ACTIVITY_BUY_GOODS self = (C2050_GC_ACTIVITY_BUY_GOODS)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.buyCount = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    public static void reg(System.IntPtr l)
    {
        // getTypeTable opens the table under the packet's class name, and the following addMember
        // calls fill it in.
        SLua.LuaObject.getTypeTable(l, "C2050_GC_ACTIVITY_BUY_GOODS");
        // Passing null as the setter means CmdKey cannot be assigned from Lua, and false means it
        // is not registered as an instance member.
        SLua.LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
        // status, activityId, goodsId and buyCount are instance members, each with a getter and a
        // setter.
        SLua.LuaObject.addMember(l, "status", get_status, set_status, true);
        SLua.LuaObject.addMember(l, "activityId", get_activityId, set_activityId, true);
        SLua.LuaObject.addMember(l, "goodsId", get_goodsId, set_goodsId, true);
        SLua.LuaObject.addMember(l, "buyCount", get_buyCount, set_buyCount, true);
        // Called last, after all members are in the table; it attaches constructor and names
        // ProtocolBase as the parent type.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2050_GC_ACTIVITY_BUY_GOODS), typeof(Net.Package.ProtocolBase));
    }
}
