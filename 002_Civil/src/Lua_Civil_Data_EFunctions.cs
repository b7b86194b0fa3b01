/*
 * Publishes the Civil.Data.EFunctions enum to Lua, so scripts can name game features such as Card,
 * Pvp or BagSell instead of using raw numbers. reg gets the enum table, adds each member under its
 * name with its integer value, and then pops the table to restore the stack.
 */
using LuaInterface;
using SLua;
using System;

public class Lua_Civil_Data_EFunctions : LuaObject
{
    public Lua_Civil_Data_EFunctions()
    {
    }

    public static void reg(IntPtr l)
    {
        // getEnumTable leaves the table on top of the stack. Every addMember call below writes
        // into that table, which is why the lua_pop at the end is needed.
        getEnumTable(l, "Civil.Data.EFunctions");
        // Each value is cast to int because Lua sees enum members only as numbers. Bindings such
        // as FunctionOpenVO.GetState convert them back to the enum with checkEnum.
        addMember(l, (int)Civil.Data.EFunctions.NULL, "NULL");
        addMember(l, (int)Civil.Data.EFunctions.General, "General");
        addMember(l, (int)Civil.Data.EFunctions.Card, "Card");
        addMember(l, (int)Civil.Data.EFunctions.BmEvent, "BmEvent");
        addMember(l, (int)Civil.Data.EFunctions.MysteryCard, "MysteryCard");
        addMember(l, (int)Civil.Data.EFunctions.Chaos, "Chaos");
        addMember(l, (int)Civil.Data.EFunctions.Pvp, "Pvp");
        addMember(l, (int)Civil.Data.EFunctions.Gang, "Gang");
        addMember(l, (int)Civil.Data.EFunctions.Rank, "Rank");
        addMember(l, (int)Civil.Data.EFunctions.BlackMarket, "BlackMarket");
        addMember(l, (int)Civil.Data.EFunctions.DailyMission, "DailyMission");
        addMember(l, (int)Civil.Data.EFunctions.GrowMission, "GrowMission");
        addMember(l, (int)Civil.Data.EFunctions.FootStore, "FootStore");
        addMember(l, (int)Civil.Data.EFunctions.Farm, "Farm");
        addMember(l, (int)Civil.Data.EFunctions.BigSail, "BigSail");
        addMember(l, (int)Civil.Data.EFunctions.Bag, "Bag");
        addMember(l, (int)Civil.Data.EFunctions.StoneMatrix, "StoneMatrix");
        addMember(l, (int)Civil.Data.EFunctions.ScoopDiamond, "ScoopDiamond");
        addMember(l, (int)Civil.Data.EFunctions.Escort, "Escort");
        addMember(l, (int)Civil.Data.EFunctions.Colosseum, "Colosseum");
        addMember(l, (int)Civil.Data.EFunctions.Pyramid, "Pyramid");
        addMember(l, (int)Civil.Data.EFunctions.VipShop, "VipShop");
        addMember(l, (int)Civil.Data.EFunctions.CruciataShadow, "CruciataShadow");
        addMember(l, (int)Civil.Data.EFunctions.Contest, "Contest");
        addMember(l, (int)Civil.Data.EFunctions.SweepCity, "SweepCity");
        addMember(l, (int)Civil.Data.EFunctions.CityMarket, "CityMarket");
        addMember(l, (int)Civil.Data.EFunctions.CityWar1, "CityWar1");
        addMember(l, (int)Civil.Data.EFunctions.GeneralEquip, "GeneralEquip");
        addMember(l, (int)Civil.Data.EFunctions.GeneralSkill, "GeneralSkill");
        addMember(l, (int)Civil.Data.EFunctions.GeneralLevelup, "GeneralLevelup");
        addMember(l, (int)Civil.Data.EFunctions.GeneralQualityUp, "GeneralQualityUp");
        addMember(l, (int)Civil.Data.EFunctions.LevelupCard, "LevelupCard");
        addMember(l, (int)Civil.Data.EFunctions.AdvanceCard, "AdvanceCard");
        addMember(l, (int)Civil.Data.EFunctions.CardEquip, "CardEquip");
        addMember(l, (int)Civil.Data.EFunctions.GeneralEquipStrengthen, "GeneralEquipStrengthen");
        addMember(l, (int)Civil.Data.EFunctions.BagSell, "BagSell");
        // Pops the table pushed by getEnumTable. Without this pop, every reg call would leave one
        // extra slot on the Lua stack.
        LuaDLL.lua_pop(l, 1);
    }
}
