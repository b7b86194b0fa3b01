/// <summary>
/// Gives Lua scripts access to the C2050_CG_SUBMIT_ACTIVITY_TASK_1009 packet and its taskId field.
/// reg registers the type under the packet's class name, adds taskId with a getter and setter as an
/// instance member, and creates the metatable with constructor and ProtocolBase as the parent type.
/// Both accessors depend on checkSelf finding a packet of this type in stack slot 1.
/// </summary>
public class Lua_C2050_CG_SUBMIT_ACTIVITY_TASK_1009 : SLua.LuaObject
{
    public Lua_C2050_CG_SUBMIT_ACTIVITY_TASK_1009()
    {
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            var self = new C2050_CG_SUBMIT_ACTIVITY_TASK_1009();

            SLua.LuaObject.pushValue(l, self);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_taskId(System.IntPtr l)
    {
        try
        {
            // checkSelf takes the packet from slot 1, and the cast expects that packet to be of
            // this type.
            C2050_CG_SUBMIT_ACTIVITY_TASK_1009 self = (C2050_CG_SUBMIT_ACTIVITY_TASK_1009)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.taskId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_taskId(System.IntPtr l)
    {
        try
        {
            C2050_CG_SUBMIT_ACTIVITY_TASK_1009 self = (C2050_CG_SUBMIT_ACTIVITY_TASK_1009)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.taskId = v;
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
        SLua.LuaObject.getTypeTable(l, "C2050_CG_SUBMIT_ACTIVITY_TASK_1009");
        SLua.LuaObject.addMember(l, "taskId", get_taskId, set_taskId, true);
        // createTypeMetatable comes last, after taskId has been added to the type table that
        // getTypeTable opened.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2050_CG_SUBMIT_ACTIVITY_TASK_1009), typeof(Net.Package.ProtocolBase));
    }
}
