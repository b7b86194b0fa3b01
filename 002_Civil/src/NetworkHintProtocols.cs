/*
 * Exposes a set of network protocol message classes to Lua through SLua. Each Lua_ wrapper
 * supplies static callbacks that create a message, read and write its fields, and a reg method
 * that builds the type's Lua table. Every callback receives the Lua state pointer l, takes the
 * target object and any new value from the Lua stack, and returns how many values it pushed. reg
 * must run against a Lua state before scripts can construct these types: it opens the type table,
 * adds each member, then creates the metatable with ProtocolBase as parent. Only the GC_ wrappers
 * add a read-only CmdKey; the CG_ wrappers expose just their fields.
 */
using UnityEngine;
using SLua;
using LuaInterface;
using System;
using Net.Package;
using com.drateza.service.protocol.csproto;

/// <summary>
/// Wraps the message whose only field of its own is battleHandlerId; every callback is static, so
/// the empty instance constructor below holds no state.
/// </summary>
public class Lua_C2052_CG_EMBATTLE_FIGHT_8100 : LuaObject
{
    public Lua_C2052_CG_EMBATTLE_FIGHT_8100()
    {
    }
    /// <summary>
    /// The attribute lets this static method be handed to native Lua as a function pointer under
    /// ahead-of-time compilation. The factory builds a default message and leaves it on the Lua
    /// stack. Returning 1 tells Lua that one result was pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2052_CG_EMBATTLE_FIGHT_8100 obj = new C2052_CG_EMBATTLE_FIGHT_8100();
            
            pushValue(l, obj);
            return 1;
        }
        catch(Exception e)
        {
            // Converts any managed exception into a Lua error carrying the full exception text, so
            // the failure surfaces in the calling script instead of escaping across the native
            // boundary.
            LuaDLL.luaL_error(l, e.ToString());
        }
        // luaL_error normally unwinds instead of returning, so this line mainly gives every path a
        // value; if reached, it reports zero results.
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_battleHandlerId(IntPtr l)
    {
        try
        {
            // checkSelf fetches the object the call was made on and the cast insists on this exact
            // message type; any other value makes the cast throw, which the catch turns into a Lua
            // error.
            C2052_CG_EMBATTLE_FIGHT_8100 self = (C2052_CG_EMBATTLE_FIGHT_8100)checkSelf(l);
            // Pushes the current Int32 and returns 1 so Lua receives exactly that one value as the
            // field's result.
            pushValue(l, self.battleHandlerId);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_battleHandlerId(IntPtr l)
    {
        try
        {
            // Setters get the object first and then read the new value from stack slot 2, because
            // slot 1 holds the object itself.
            C2052_CG_EMBATTLE_FIGHT_8100 self = (C2052_CG_EMBATTLE_FIGHT_8100)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.battleHandlerId = v;
            // Returns 0 because a setter pushes nothing back to Lua.
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    static public void reg(IntPtr l)
    {
        // Opens the Lua table for this type name; members added before createTypeMetatable end up
        // in that table, so the call order here matters.
        getTypeTable(l,"C2052_CG_EMBATTLE_FIGHT_8100");
        // Pairs the getter and setter under the field's Lua name; the true flag marks it as a
        // per-instance member, in contrast to CmdKey in the GC_ wrappers.
        addMember(l,"battleHandlerId",get_battleHandlerId,set_battleHandlerId,true);
        // Finishes the type by attaching the constructor callback and naming ProtocolBase as the
        // parent type, so lookups can fall through to members bound for that base.
        createTypeMetatable(l,constructor, typeof(C2052_CG_EMBATTLE_FIGHT_8100),typeof(ProtocolBase));
    }
}

/// <summary>
/// Wraps the update request carrying strategosModelId, battleHandlerId and a card model list; each
/// field has its own getter and setter pair.
/// </summary>
public class Lua_C2052_CG_EMBATTLE_UPDATE_8101 : LuaObject
{
    public Lua_C2052_CG_EMBATTLE_UPDATE_8101()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2052_CG_EMBATTLE_UPDATE_8101 obj = new C2052_CG_EMBATTLE_UPDATE_8101();
            
            pushValue(l, obj);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_strategosModelId(IntPtr l)
    {
        try
        {
            C2052_CG_EMBATTLE_UPDATE_8101 self = (C2052_CG_EMBATTLE_UPDATE_8101)checkSelf(l);
            // Same get pattern as the other fields: one value pushed, one result reported.
            pushValue(l, self.strategosModelId);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_strategosModelId(IntPtr l)
    {
        try
        {
            C2052_CG_EMBATTLE_UPDATE_8101 self = (C2052_CG_EMBATTLE_UPDATE_8101)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.strategosModelId = v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_battleHandlerId(IntPtr l)
    {
        try
        {
            C2052_CG_EMBATTLE_UPDATE_8101 self = (C2052_CG_EMBATTLE_UPDATE_8101)checkSelf(l);
            pushValue(l, self.battleHandlerId);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_battleHandlerId(IntPtr l)
    {
        try
        {
            C2052_CG_EMBATTLE_UPDATE_8101 self = (C2052_CG_EMBATTLE_UPDATE_8101)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.battleHandlerId = v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_cardModelIdList(IntPtr l)
    {
        try
        {
            C2052_CG_EMBATTLE_UPDATE_8101 self = (C2052_CG_EMBATTLE_UPDATE_8101)checkSelf(l);
            // Pushes the array field as one Lua value; what Lua receives depends on how pushValue
            // maps a listCardModelId array.
            pushValue(l, self.cardModelIdList);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_cardModelIdList(IntPtr l)
    {
        try
        {
            C2052_CG_EMBATTLE_UPDATE_8101 self = (C2052_CG_EMBATTLE_UPDATE_8101)checkSelf(l);
            // The setter reads a whole listCardModelId array from slot 2 and replaces the field's
            // reference with it, instead of changing single elements.
            listCardModelId[] v;
            checkType(l,2,out v);
            self.cardModelIdList = v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    static public void reg(IntPtr l)
    {
        // Registration order of the three fields follows the addMember calls below; all three are
        // instance members with both accessors.
        getTypeTable(l,"C2052_CG_EMBATTLE_UPDATE_8101");
        addMember(l,"strategosModelId",get_strategosModelId,set_strategosModelId,true);
        addMember(l,"battleHandlerId",get_battleHandlerId,set_battleHandlerId,true);
        addMember(l,"cardModelIdList",get_cardModelIdList,set_cardModelIdList,true);
        createTypeMetatable(l,constructor, typeof(C2052_CG_EMBATTLE_UPDATE_8101),typeof(ProtocolBase));
    }
}

/// <summary>
/// Wraps the update reply; unlike the CG_ request types it also exposes a fixed CmdKey, a short
/// status and a synthesisSword value alongside the same strategos, handler and card list fields.
/// </summary>
public class Lua_C2052_GC_EMBATTLE_UPDATE : LuaObject
{
    public Lua_C2052_GC_EMBATTLE_UPDATE()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2052_GC_EMBATTLE_UPDATE obj = new C2052_GC_EMBATTLE_UPDATE();
            
            pushValue(l, obj);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    /// <summary>
    /// CmdKey is a getter with no object lookup: it pushes a fixed number regardless of which
    /// object, if any, sits in slot 1, and returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l)
    {
        try
        {
            // The constant is written here rather than read from the message, so changing the key
            // means editing this literal.
            pushValue(l, 20528102);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_status(IntPtr l)
    {
        try
        {
            C2052_GC_EMBATTLE_UPDATE self = (C2052_GC_EMBATTLE_UPDATE)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_status(IntPtr l)
    {
        try
        {
            C2052_GC_EMBATTLE_UPDATE self = (C2052_GC_EMBATTLE_UPDATE)checkSelf(l);
            // status is handled as Int16 here while the other scalar fields are Int32, so the
            // value from slot 2 is read as the narrower type.
            System.Int16 v;
            checkType(l,2,out v);
            self.status = v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_strategosModelId(IntPtr l)
    {
        try
        {
            C2052_GC_EMBATTLE_UPDATE self = (C2052_GC_EMBATTLE_UPDATE)checkSelf(l);
            pushValue(l, self.strategosModelId);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_strategosModelId(IntPtr l)
    {
        try
        {
            C2052_GC_EMBATTLE_UPDATE self = (C2052_GC_EMBATTLE_UPDATE)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.strategosModelId = v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_battleHandlerId(IntPtr l)
    {
        try
        {
            C2052_GC_EMBATTLE_UPDATE self = (C2052_GC_EMBATTLE_UPDATE)checkSelf(l);
            pushValue(l, self.battleHandlerId);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_battleHandlerId(IntPtr l)
    {
        try
        {
            C2052_GC_EMBATTLE_UPDATE self = (C2052_GC_EMBATTLE_UPDATE)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.battleHandlerId = v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_synthesisSword(IntPtr l)
    {
        try
        {
            C2052_GC_EMBATTLE_UPDATE self = (C2052_GC_EMBATTLE_UPDATE)checkSelf(l);
            pushValue(l, self.synthesisSword);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_synthesisSword(IntPtr l)
    {
        try
        {
            // synthesisSword follows the same Int32 setter pattern: object from slot 1, value from
            // slot 2, nothing pushed back.
            C2052_GC_EMBATTLE_UPDATE self = (C2052_GC_EMBATTLE_UPDATE)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.synthesisSword = v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_cardModelIdList(IntPtr l)
    {
        try
        {
            C2052_GC_EMBATTLE_UPDATE self = (C2052_GC_EMBATTLE_UPDATE)checkSelf(l);
            pushValue(l, self.cardModelIdList);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_cardModelIdList(IntPtr l)
    {
        try
        {
            C2052_GC_EMBATTLE_UPDATE self = (C2052_GC_EMBATTLE_UPDATE)checkSelf(l);
            // As in the request type, the card list is replaced as a whole listCardModelId array.
            listCardModelId[] v;
            checkType(l,2,out v);
            self.cardModelIdList = v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l,"C2052_GC_EMBATTLE_UPDATE");
        // CmdKey is registered with a null setter, so Lua can read it but gets no setter to assign
        // through, and its flag is false unlike the instance fields that follow.
        addMember(l,"CmdKey",get_CmdKey,null,false);
        addMember(l,"status",get_status,set_status,true);
        addMember(l,"strategosModelId",get_strategosModelId,set_strategosModelId,true);
        addMember(l,"battleHandlerId",get_battleHandlerId,set_battleHandlerId,true);
        addMember(l,"synthesisSword",get_synthesisSword,set_synthesisSword,true);
        addMember(l,"cardModelIdList",get_cardModelIdList,set_cardModelIdList,true);
        createTypeMetatable(l,constructor, typeof(C2052_GC_EMBATTLE_UPDATE),typeof(ProtocolBase));
    }
}

/// <summary>
/// Wraps a request type that binds no fields of its own; Lua can only construct it and reach
/// members through ProtocolBase.
/// </summary>
public class Lua_C2053_CG_LOSER_DIAL_1001 : LuaObject
{
    public Lua_C2053_CG_LOSER_DIAL_1001()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2053_CG_LOSER_DIAL_1001 obj = new C2053_CG_LOSER_DIAL_1001();
            
            pushValue(l, obj);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    static public void reg(IntPtr l)
    {
        // With no fields, reg skips addMember entirely and only opens the table and creates the
        // metatable.
        getTypeTable(l,"C2053_CG_LOSER_DIAL_1001");
        createTypeMetatable(l,constructor, typeof(C2053_CG_LOSER_DIAL_1001),typeof(ProtocolBase));
    }
}

/// <summary>
/// Another field-less request wrapper, bound exactly like the one above: constructor plus parent
/// link only.
/// </summary>
public class Lua_C2053_CG_LOSER_TURN_1003 : LuaObject
{
    public Lua_C2053_CG_LOSER_TURN_1003()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2053_CG_LOSER_TURN_1003 obj = new C2053_CG_LOSER_TURN_1003();
            
            pushValue(l, obj);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l,"C2053_CG_LOSER_TURN_1003");
        createTypeMetatable(l,constructor, typeof(C2053_CG_LOSER_TURN_1003),typeof(ProtocolBase));
    }
}

/// <summary>
/// Wraps a reply with a fixed CmdKey, a short status, two Int32 counters named times and freeTimes,
/// and two arrays, showList and historyList.
/// </summary>
public class Lua_C2053_GC_LOSER_DIAL : LuaObject
{
    public Lua_C2053_GC_LOSER_DIAL()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_DIAL obj = new C2053_GC_LOSER_DIAL();
            
            pushValue(l, obj);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l)
    {
        try
        {
            // Fixed key pushed without touching the message; it differs from the other replies'
            // keys, so each reply type reports its own value.
            pushValue(l, 20531002);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_status(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_DIAL self = (C2053_GC_LOSER_DIAL)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_status(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_DIAL self = (C2053_GC_LOSER_DIAL)checkSelf(l);
            System.Int16 v;
            checkType(l,2,out v);
            self.status = v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_times(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_DIAL self = (C2053_GC_LOSER_DIAL)checkSelf(l);
            pushValue(l, self.times);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_times(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_DIAL self = (C2053_GC_LOSER_DIAL)checkSelf(l);
            // times and freeTimes are separate Int32 fields with identical get and set logic;
            // setting one leaves the other unchanged.
            System.Int32 v;
            checkType(l,2,out v);
            self.times = v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_freeTimes(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_DIAL self = (C2053_GC_LOSER_DIAL)checkSelf(l);
            pushValue(l, self.freeTimes);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_freeTimes(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_DIAL self = (C2053_GC_LOSER_DIAL)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.freeTimes = v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_showList(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_DIAL self = (C2053_GC_LOSER_DIAL)checkSelf(l);
            pushValue(l, self.showList);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_showList(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_DIAL self = (C2053_GC_LOSER_DIAL)checkSelf(l);
            // Replaces showList with a whole listShow array read from slot 2.
            listShow[] v;
            checkType(l,2,out v);
            self.showList = v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_historyList(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_DIAL self = (C2053_GC_LOSER_DIAL)checkSelf(l);
            pushValue(l, self.historyList);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_historyList(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_DIAL self = (C2053_GC_LOSER_DIAL)checkSelf(l);
            // historyList is likewise replaced as a whole listHistory array, independent of
            // showList.
            listHistory[] v;
            checkType(l,2,out v);
            self.historyList = v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    static public void reg(IntPtr l)
    {
        // Registers CmdKey first as read-only, then the five instance fields, before finishing the
        // metatable with the ProtocolBase parent.
        getTypeTable(l,"C2053_GC_LOSER_DIAL");
        addMember(l,"CmdKey",get_CmdKey,null,false);
        addMember(l,"status",get_status,set_status,true);
        addMember(l,"times",get_times,set_times,true);
        addMember(l,"freeTimes",get_freeTimes,set_freeTimes,true);
        addMember(l,"showList",get_showList,set_showList,true);
        addMember(l,"historyList",get_historyList,set_historyList,true);
        createTypeMetatable(l,constructor, typeof(C2053_GC_LOSER_DIAL),typeof(ProtocolBase));
    }
}

/// <summary>
/// Wraps a reply carrying a fixed CmdKey, a short status and a single index field.
/// </summary>
public class Lua_C2053_GC_LOSER_TURN : LuaObject
{
    public Lua_C2053_GC_LOSER_TURN()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_TURN obj = new C2053_GC_LOSER_TURN();
            
            pushValue(l, obj);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l)
    {
        try
        {
            pushValue(l, 20531004);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_status(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_TURN self = (C2053_GC_LOSER_TURN)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_status(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_TURN self = (C2053_GC_LOSER_TURN)checkSelf(l);
            System.Int16 v;
            checkType(l,2,out v);
            self.status = v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_index(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_TURN self = (C2053_GC_LOSER_TURN)checkSelf(l);
            pushValue(l, self.index);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_index(IntPtr l)
    {
        try
        {
            C2053_GC_LOSER_TURN self = (C2053_GC_LOSER_TURN)checkSelf(l);
            // index is the only Byte field in this file, so the value from slot 2 is read as a
            // Byte rather than an Int16 or Int32.
            System.Byte v;
            checkType(l,2,out v);
            self.index = v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    static public void reg(IntPtr l)
    {
        // Same three-step registration: open the table, add CmdKey as read-only plus two instance
        // fields, then create the metatable.
        getTypeTable(l,"C2053_GC_LOSER_TURN");
        addMember(l,"CmdKey",get_CmdKey,null,false);
        addMember(l,"status",get_status,set_status,true);
        addMember(l,"index",get_index,set_index,true);
        createTypeMetatable(l,constructor, typeof(C2053_GC_LOSER_TURN),typeof(ProtocolBase));
    }
}

/// <summary>
/// Field-less request wrapper; Lua gets only the constructor and whatever ProtocolBase exposes.
/// </summary>
public class Lua_C2054_CG_RICH_DIAL_1001 : LuaObject
{
    public Lua_C2054_CG_RICH_DIAL_1001()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2054_CG_RICH_DIAL_1001 obj = new C2054_CG_RICH_DIAL_1001();
            
            pushValue(l, obj);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    static public void reg(IntPtr l)
    {
        // No addMember calls, so the type table holds nothing beyond what createTypeMetatable
        // attaches.
        getTypeTable(l,"C2054_CG_RICH_DIAL_1001");
        createTypeMetatable(l,constructor, typeof(C2054_CG_RICH_DIAL_1001),typeof(ProtocolBase));
    }
}

/// <summary>
/// Last field-less request wrapper, registered the same way as the other field-less request types.
/// </summary>
public class Lua_C2054_CG_RICH_TURN_1003 : LuaObject
{
    public Lua_C2054_CG_RICH_TURN_1003()
    {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2054_CG_RICH_TURN_1003 obj = new C2054_CG_RICH_TURN_1003();
            
            pushValue(l, obj);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
        }
        return 0;
    }
    static public void reg(IntPtr l)
    {
        // Opens and closes the type table with no members between, linking the type to
        // ProtocolBase.
        getTypeTable(l,"C2054_CG_RICH_TURN_1003");
        createTypeMetatable(l,constructor, typeof(C2054_CG_RICH_TURN_1003),typeof(ProtocolBase));
    }
}
