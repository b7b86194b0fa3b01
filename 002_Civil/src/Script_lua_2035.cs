/*
 * Exposes two network message classes, C2035_GC_PUSH_NEW_GANG and C2035_GC_PUSH_NEW_MEMBER, to Lua
 * scripts through SLua, with one wrapper class for each. Each wrapper's reg method fills a Lua
 * type table with a read-only CmdKey constant and a getter and setter pair for each data field,
 * then builds a metatable from it using the wrapper's constructor and Net.Package.ProtocolBase as
 * the parent type. At run time Lua calls the static callbacks with the raw state pointer. Getters
 * fetch the instance with checkSelf and push one value, and setters read argument 2 with checkType
 * and write it into the field. Every callback catches exceptions and raises them as Lua errors
 * that carry the exception text, and reg must run on a state before Lua code can use either type.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;

/// <summary>
/// Lua binding for the gang message. It holds no state of its own: every member except the empty
/// constructor is static, and each callback works on the instance held in the Lua value passed as
/// its first argument.
/// </summary>
public class Lua_C2035_GC_PUSH_NEW_GANG : LuaObject {
    /// <summary>
    /// Nothing to set up, because the binding is used only through its static callbacks and reg.
    /// </summary>
    public Lua_C2035_GC_PUSH_NEW_GANG() {
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG o;
            o = new C2035_GC_PUSH_NEW_GANG();
            LuaObject.pushValue(l, o);
            return 1;
        } catch (Exception e) {
            // The exception is reported to the Lua caller as an error holding the full exception
            // text, instead of unwinding into the native code that invoked the callback.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }


    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_CmdKey(IntPtr l) {
        try {
            pushValue(l, 20351046);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }


    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(IntPtr l) {
        try {
            // checkSelf resolves stack slot 1, the object the property is accessed on, to the
            // wrapped value. The cast throws if that value is some other type, and the catch below
            // turns this into a Lua error.
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            // By the Lua calling convention, the 1 returned after a push tells Lua how many
            // results the callback left on the stack.
            pushValue(l, self.status);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_status(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            System.Int16 v;
            // Read as Int16 to match the field's width, which means status can hold only -32768 to
            // 32767.
            checkType(l, 2, out v);
            self.status = v;
            // A setter pushes nothing, so it reports zero results.
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_gangId(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            pushValue(l, self.gangId);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_gangId(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            System.Int64 v;
            // gangId is the one 64-bit field of this message, read as Int64 to match its declared
            // type.
            checkType(l, 2, out v);
            self.gangId = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_iconId(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            // iconId is pushed as a plain Int32. No lookup or check is made against the value
            // here.
            pushValue(l, self.iconId);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_iconId(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.iconId = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_gangName(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            // The name is pushed as whatever string reference the field currently holds.
            pushValue(l, self.gangName);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_gangName(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            System.String v;
            // The Lua value is read as System.String and the resulting reference is stored
            // directly in the field.
            checkType(l, 2, out v);
            self.gangName = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_gangLevel(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            // gangLevel is an Int32 here, while the member message's level field is an Int16. The
            // two bindings therefore do not share a width for level values.
            pushValue(l, self.gangLevel);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_gangLevel(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.gangLevel = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_leaderName(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            // The getter and setter for leaderName follow the same string path as gangName.
            pushValue(l, self.leaderName);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_leaderName(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            self.leaderName = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_leaderLevel(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            pushValue(l, self.leaderLevel);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_leaderLevel(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            // Any failure in checkType or checkSelf throws before this assignment, so a leader
            // level is never half-written.
            self.leaderLevel = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_gangNum(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            pushValue(l, self.gangNum);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_gangNum(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            System.Int16 v;
            checkType(l, 2, out v);
            // gangNum and gangMaxNum are both Int16, each limited to -32768 to 32767. Nothing in
            // this binding compares one against the other, so Lua can set gangNum above
            // gangMaxNum.
            self.gangNum = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_gangMaxNum(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            pushValue(l, self.gangMaxNum);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_gangMaxNum(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            System.Int16 v;
            checkType(l, 2, out v);
            self.gangMaxNum = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_requestState(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            pushValue(l, self.requestState);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_requestState(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_GANG self = (C2035_GC_PUSH_NEW_GANG)checkSelf(l);
            System.Byte v;
            // requestState is a Byte, so only 0 to 255 fits. Lua scripts see and write it as a
            // number.
            checkType(l, 2, out v);
            self.requestState = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }


    /// <summary>
    /// Registers this binding on a Lua state. getTypeTable opens the table for the type name, and
    /// each addMember adds one property. createTypeMetatable then builds the metatable from that
    /// table, so every member must be added before that final call.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l, "C2035_GC_PUSH_NEW_GANG");
        // CmdKey is added with a null setter and false as the last argument. Every field below
        // passes both accessors and true, which matches get_CmdKey being the only getter that
        // never calls checkSelf.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "gangId", get_gangId, set_gangId, true);
        addMember(l, "iconId", get_iconId, set_iconId, true);
        addMember(l, "gangName", get_gangName, set_gangName, true);
        addMember(l, "gangLevel", get_gangLevel, set_gangLevel, true);
        addMember(l, "leaderName", get_leaderName, set_leaderName, true);
        addMember(l, "leaderLevel", get_leaderLevel, set_leaderLevel, true);
        addMember(l, "gangNum", get_gangNum, set_gangNum, true);
        addMember(l, "gangMaxNum", get_gangMaxNum, set_gangMaxNum, true);
        addMember(l, "requestState", get_requestState, set_requestState, true);
        // Binds the constructor callback and names Net.Package.ProtocolBase as the base type,
        // linking this type to the binding registered for that base.
        createTypeMetatable(l, constructor, typeof(C2035_GC_PUSH_NEW_GANG), typeof(Net.Package.ProtocolBase));
    }
}

/// <summary>
/// Lua binding for the member message, built the same way as the gang binding. Each field has a
/// getter and setter that work on the instance in stack slot 1, and reg wires them into one type
/// table.
/// </summary>
public class Lua_C2035_GC_PUSH_NEW_MEMBER : LuaObject {
    public Lua_C2035_GC_PUSH_NEW_MEMBER() {
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER o;
            o = new C2035_GC_PUSH_NEW_MEMBER();
            LuaObject.pushValue(l, o);
            return 1;
        } catch (Exception e) {
            // Converts the exception into a Lua error carrying its text, so the Lua caller sees
            // the failure as a script error.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }


    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_CmdKey(IntPtr l) {
        try {
            pushValue(l, 20351030);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }


    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(IntPtr l) {
        try {
            // The cast to C2035_GC_PUSH_NEW_MEMBER throws when the Lua value in slot 1 wraps
            // another type, for example a gang message. The catch then reports it as a Lua error.
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_status(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            System.Int16 v;
            // Argument 2 is read as Int16, the width of status, and the assignment happens only if
            // the read succeeds.
            checkType(l, 2, out v);
            self.status = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_playerId(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            pushValue(l, self.playerId);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_playerId(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            System.Int64 v;
            // playerId is the 64-bit identifier of this message, read as Int64 to match the field.
            checkType(l, 2, out v);
            self.playerId = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_level(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            pushValue(l, self.level);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_level(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            System.Int16 v;
            // level is an Int16 here, unlike the Int32 gangLevel and leaderLevel of the gang
            // message, so values above 32767 do not fit this field.
            checkType(l, 2, out v);
            self.level = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_name(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            pushValue(l, self.name);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_name(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            System.String v;
            // The string read from slot 2 replaces the current name reference.
            checkType(l, 2, out v);
            self.name = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_sword(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            pushValue(l, self.sword);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_sword(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            System.Int32 v;
            // sword is stored as an Int32, exactly as read from slot 2, with no scaling or range
            // check.
            checkType(l, 2, out v);
            self.sword = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_job(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            pushValue(l, self.job);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_job(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            System.Byte v;
            // job is a Byte, so only 0 to 255 fits, and it is exposed to Lua as a number.
            checkType(l, 2, out v);
            self.job = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_iconId(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            pushValue(l, self.iconId);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_iconId(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.iconId = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_vipLevel(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            pushValue(l, self.vipLevel);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_vipLevel(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            // vipLevel is stored as read. This binding applies no bounds to it.
            self.vipLevel = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_isOnline(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            // isOnline is a Byte rather than a bool, so Lua reads a number here and must assign a
            // number, not true or false.
            pushValue(l, self.isOnline);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_isOnline(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            System.Byte v;
            checkType(l, 2, out v);
            // Only the field is updated. No other member of the message changes when the online
            // flag is set.
            self.isOnline = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_outTime(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            pushValue(l, self.outTime);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_outTime(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            // outTime and joinTime are both plain Int32 values. No unit conversion or clock lookup
            // happens in this binding, so scripts get exactly what is stored.
            self.outTime = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_joinTime(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            pushValue(l, self.joinTime);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_joinTime(IntPtr l) {
        try {
            C2035_GC_PUSH_NEW_MEMBER self = (C2035_GC_PUSH_NEW_MEMBER)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            // The assignment runs only after checkType has produced an Int32, so a failed
            // conversion leaves joinTime unchanged.
            self.joinTime = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }


    /// <summary>
    /// Registers the member binding in the same order as the gang binding: open the type table, add
    /// CmdKey and the eleven field properties, then build the metatable.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l, "C2035_GC_PUSH_NEW_MEMBER");
        // CmdKey is again the only member with no setter and with false passed as the last
        // argument.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "playerId", get_playerId, set_playerId, true);
        addMember(l, "level", get_level, set_level, true);
        addMember(l, "name", get_name, set_name, true);
        addMember(l, "sword", get_sword, set_sword, true);
        addMember(l, "job", get_job, set_job, true);
        addMember(l, "iconId", get_iconId, set_iconId, true);
        addMember(l, "vipLevel", get_vipLevel, set_vipLevel, true);
        addMember(l, "isOnline", get_isOnline, set_isOnline, true);
        addMember(l, "outTime", get_outTime, set_outTime, true);
        addMember(l, "joinTime", get_joinTime, set_joinTime, true);
        // Uses Net.Package.ProtocolBase as the parent type, the same base type the gang binding
        // names.
        createTypeMetatable(l, constructor, typeof(C2035_GC_PUSH_NEW_MEMBER), typeof(Net.Package.ProtocolBase));
    }
}
