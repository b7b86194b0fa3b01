/*
 * Publishes the Civil.Const.CountryId enum to Lua as a table of its five names, each mapped to its
 * integer value, and then pops that table so the stack is left balanced.
 */
using LuaInterface;
using SLua;
using System;

public class Lua_Civil_Const_CountryId : LuaObject
{
    public Lua_Civil_Const_CountryId()
    {
    }

    public static void reg(IntPtr l)
    {
        getEnumTable(l, "Civil.Const.CountryId");
        addMember(l, (int)Civil.Const.CountryId.Neutral, "Neutral");
        addMember(l, (int)Civil.Const.CountryId.China, "China");
        addMember(l, (int)Civil.Const.CountryId.Persia, "Persia");
        addMember(l, (int)Civil.Const.CountryId.Egypt, "Egypt");
        addMember(l, (int)Civil.Const.CountryId.Greece, "Greece");
        LuaDLL.lua_pop(l, 1);
    }
}
