/*
 * Exposes the static fields of GameCommonValue to Lua through SLua. Each field gets a getter that
 * pushes its current value. Every field except the constant RechargePlatform also gets a setter,
 * which reads the new value from stack slot 2 and writes the static field directly, so C# and Lua
 * code share the same values. reg builds the Lua type table in a fixed order: open the table, add
 * the members, then attach the metatable with the constructor. Every callback turns a C# exception
 * into a Lua error that carries the exception text.
 */
using System;
using LuaInterface;

public class Lua_GameCommonValue : SLua.LuaObject
{
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // All fields are static, so the new object holds none of the shared values itself.
            object instance = new GameCommonValue();
            pushValue(l, instance);
            // The return value is the number of results pushed onto the Lua stack: 1 here, and 0
            // from the setters.
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_RechargePlatform(IntPtr l)
    {
        try
        {
            // RechargePlatform is a const cast from RechargeType, so Lua receives a plain number,
            // not an enum value.
            pushValue(l, GameCommonValue.RechargePlatform);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_OpenBox(IntPtr l)
    {
        try
        {
            // OpenBox is an int, not a bool, so Lua gets a number, which starts at 0.
            pushValue(l, GameCommonValue.OpenBox);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_OpenBox(IntPtr l)
    {
        try
        {
            int value;
            // checkType throws when slot 2 cannot be read as an int. The catch reports that as a
            // Lua error, and OpenBox keeps its old value because the assignment is never reached.
            checkType(l, 2, out value);
            GameCommonValue.OpenBox = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_Battle(IntPtr l)
    {
        try
        {
            // Battle goes to Lua as its integer value, and set_Battle below accepts the same
            // integer form back.
            pushEnum(l, (int)GameCommonValue.Battle);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_Battle(IntPtr l)
    {
        try
        {
            BattleType value;
            // checkEnum turns the Lua value in slot 2 back into a BattleType before it is stored.
            checkEnum<BattleType>(l, 2, out value);
            GameCommonValue.Battle = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_IsInCityWar(IntPtr l)
    {
        try
        {
            pushValue(l, GameCommonValue.IsInCityWar);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_IsInCityWar(IntPtr l)
    {
        try
        {
            bool value;
            checkType(l, 2, out value);
            // The value is stored as soon as it is read and nothing else is updated, so any state
            // that depends on this flag must be changed by the caller.
            GameCommonValue.IsInCityWar = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_hasEquipData(IntPtr l)
    {
        try
        {
            pushValue(l, GameCommonValue.hasEquipData);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_hasEquipData(IntPtr l)
    {
        try
        {
            bool value;
            checkType(l, 2, out value);
            // Like every setter here, this stores the value and pushes nothing, which is why it
            // returns 0.
            GameCommonValue.hasEquipData = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_Skillcd(IntPtr l)
    {
        try
        {
            // Skillcd is a long, so it goes through the long overload of pushValue.
            pushValue(l, GameCommonValue.Skillcd);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_Skillcd(IntPtr l)
    {
        try
        {
            long value;
            checkType(l, 2, out value);
            GameCommonValue.Skillcd = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_UseSkillId(IntPtr l)
    {
        try
        {
            // UseSkillId starts at -1 in GameCommonValue, so Lua receives -1 until some code
            // assigns a skill id.
            pushValue(l, GameCommonValue.UseSkillId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_UseSkillId(IntPtr l)
    {
        try
        {
            int value;
            checkType(l, 2, out value);
            GameCommonValue.UseSkillId = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_OpenRecharge(IntPtr l)
    {
        try
        {
            // The field is read at call time, so Lua sees the latest value written from either
            // side.
            pushValue(l, GameCommonValue.OpenRecharge);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_OpenRecharge(IntPtr l)
    {
        try
        {
            bool value;
            checkType(l, 2, out value);
            // OpenRecharge and CanOpenRechargeGift are separate fields, so setting one from Lua
            // leaves the other as it was.
            GameCommonValue.OpenRecharge = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_CanOpenRechargeGift(IntPtr l)
    {
        try
        {
            pushValue(l, GameCommonValue.CanOpenRechargeGift);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_CanOpenRechargeGift(IntPtr l)
    {
        try
        {
            bool value;
            checkType(l, 2, out value);
            GameCommonValue.CanOpenRechargeGift = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_OpenBattleReConnect(IntPtr l)
    {
        try
        {
            pushValue(l, GameCommonValue.OpenBattleReConnect);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_OpenBattleReConnect(IntPtr l)
    {
        try
        {
            bool value;
            checkType(l, 2, out value);
            // OpenBattleReConnect starts false and changes only when it is written, from here or
            // from C#.
            GameCommonValue.OpenBattleReConnect = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_GuideTextWidth(IntPtr l)
    {
        try
        {
            pushValue(l, GameCommonValue.GuideTextWidth);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_GuideTextWidth(IntPtr l)
    {
        try
        {
            int value;
            checkType(l, 2, out value);
            // Any int is stored as given, including zero or a negative width.
            GameCommonValue.GuideTextWidth = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_NameCharMaxNum(IntPtr l)
    {
        try
        {
            pushValue(l, GameCommonValue.NameCharMaxNum);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int set_NameCharMaxNum(IntPtr l)
    {
        try
        {
            int value;
            checkType(l, 2, out value);
            // No limit is applied here; whatever int Lua passes becomes the new maximum.
            GameCommonValue.NameCharMaxNum = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// getTypeTable must come first because each addMember writes into the table it leaves on the
    /// stack. createTypeMetatable must come last, to finish that table and bind the constructor to
    /// it.
    /// </summary>
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "GameCommonValue");
        // A null setter leaves RechargePlatform with no Lua write path. The final false registers
        // each field here as static, which matches GameCommonValue, where all of them are static.
        addMember(l, "RechargePlatform", get_RechargePlatform, null, false);
        addMember(l, "OpenBox", get_OpenBox, set_OpenBox, false);
        addMember(l, "Battle", get_Battle, set_Battle, false);
        addMember(l, "IsInCityWar", get_IsInCityWar, set_IsInCityWar, false);
        addMember(l, "hasEquipData", get_hasEquipData, set_hasEquipData, false);
        addMember(l, "Skillcd", get_Skillcd, set_Skillcd, false);
        addMember(l, "UseSkillId", get_UseSkillId, set_UseSkillId, false);
        addMember(l, "OpenRecharge", get_OpenRecharge, set_OpenRecharge, false);
        addMember(l, "CanOpenRechargeGift", get_CanOpenRechargeGift, set_CanOpenRechargeGift, false);
        addMember(l, "OpenBattleReConnect", get_OpenBattleReConnect, set_OpenBattleReConnect, false);
        addMember(l, "GuideTextWidth", get_GuideTextWidth, set_GuideTextWidth, false);
        addMember(l, "NameCharMaxNum", get_NameCharMaxNum, set_NameCharMaxNum, false);
        // The constructor passed here is what runs when Lua calls GameCommonValue as a function.
        createTypeMetatable(l, constructor, typeof(GameCommonValue));
    }
}
