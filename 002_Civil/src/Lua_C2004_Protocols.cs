/*
 * Exposes three protocol message types to Lua scripts through SLua, one wrapper class per type,
 * each with a constructor, a getter for a fixed command key, and a getter/setter pair for each
 * message field. Every callback follows the same path: Lua calls it with the message object at
 * stack index 1 (plus the new value at index 2 for setters), the method converts those stack
 * values, reads or writes the field, and returns the number of values it pushed back. Any
 * exception raised along the way is caught and turned into a Lua error carrying the exception
 * text. Each class's reg method has to run against a Lua state before scripts can use that type
 * name; it fills a type table with the members and then builds the metatable with
 * Net.Package.ProtocolBase passed as the parent type.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for C2004_GC_ADD_BUFF, whose fields are two Int32 skill model ids, a root skill id,
/// an owner id, an Int16 status and two Int64 times; the class holds no state of its own, only
/// static callbacks.
/// </summary>
public class Lua_C2004_GC_ADD_BUFF : SLua.LuaObject {
    public Lua_C2004_GC_ADD_BUFF() { }
    /// <summary>
    /// The attribute marks the static method as a callback from native Lua code, so ahead-of-time
    /// compiled builds can generate the reverse call wrapper that lets the Lua runtime invoke it
    /// through a function pointer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            C2004_GC_ADD_BUFF o = new C2004_GC_ADD_BUFF();
            pushValue(l, o);
            // Returning 1 tells Lua that exactly one value, the new object, was pushed as the
            // call's result.
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l) {
        try {
            // The command key is a fixed literal pushed on each call rather than a field read from
            // the object, so every message of this type reports the same key and changing it means
            // editing this line.
            pushValue(l, 20041012);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l) {
        try {
            // checkSelf fetches the object at stack index 1; if Lua passes something that is not a
            // C2004_GC_ADD_BUFF, the cast throws and the catch reports it as a Lua error instead
            // of crashing the host.
            C2004_GC_ADD_BUFF self = (C2004_GC_ADD_BUFF)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_status(IntPtr l) {
        try {
            C2004_GC_ADD_BUFF self = (C2004_GC_ADD_BUFF)checkSelf(l);
            System.Int16 v;
            // The new value sits at stack index 2, after the object itself; checkType converts the
            // Lua value into the Int16 field type before the assignment.
            checkType(l, 2, out v);
            self.status = v;
            // A setter pushes nothing back, so it reports zero results to Lua.
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_rootSkillId(IntPtr l) {
        try {
            C2004_GC_ADD_BUFF self = (C2004_GC_ADD_BUFF)checkSelf(l);
            pushValue(l, self.rootSkillId);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_rootSkillId(IntPtr l) {
        try {
            C2004_GC_ADD_BUFF self = (C2004_GC_ADD_BUFF)checkSelf(l);
            System.Int32 v;
            // Lua holds one number type, so checkType is what narrows the incoming value to the
            // Int32 the field declares.
            checkType(l, 2, out v);
            self.rootSkillId = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_rootSkillModelId(IntPtr l) {
        try {
            C2004_GC_ADD_BUFF self = (C2004_GC_ADD_BUFF)checkSelf(l);
            pushValue(l, self.rootSkillModelId);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_rootSkillModelId(IntPtr l) {
        try {
            C2004_GC_ADD_BUFF self = (C2004_GC_ADD_BUFF)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.rootSkillModelId = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_currentSkillModelId(IntPtr l) {
        try {
            C2004_GC_ADD_BUFF self = (C2004_GC_ADD_BUFF)checkSelf(l);
            pushValue(l, self.currentSkillModelId);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_currentSkillModelId(IntPtr l) {
        try {
            C2004_GC_ADD_BUFF self = (C2004_GC_ADD_BUFF)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.currentSkillModelId = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_ownerId(IntPtr l) {
        try {
            C2004_GC_ADD_BUFF self = (C2004_GC_ADD_BUFF)checkSelf(l);
            pushValue(l, self.ownerId);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_ownerId(IntPtr l) {
        try {
            C2004_GC_ADD_BUFF self = (C2004_GC_ADD_BUFF)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.ownerId = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_beginTime(IntPtr l) {
        try {
            C2004_GC_ADD_BUFF self = (C2004_GC_ADD_BUFF)checkSelf(l);
            // beginTime and endTime are Int64 fields, so their getters and setters move 64-bit
            // integers across the boundary, unlike the Int32 id fields above.
            pushValue(l, self.beginTime);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_beginTime(IntPtr l) {
        try {
            C2004_GC_ADD_BUFF self = (C2004_GC_ADD_BUFF)checkSelf(l);
            System.Int64 v;
            checkType(l, 2, out v);
            self.beginTime = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_endTime(IntPtr l) {
        try {
            C2004_GC_ADD_BUFF self = (C2004_GC_ADD_BUFF)checkSelf(l);
            pushValue(l, self.endTime);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_endTime(IntPtr l) {
        try {
            C2004_GC_ADD_BUFF self = (C2004_GC_ADD_BUFF)checkSelf(l);
            System.Int64 v;
            checkType(l, 2, out v);
            self.endTime = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    /// <summary>
    /// Builds the Lua type in three ordered steps: getTypeTable opens the table named after the
    /// type, each addMember adds one entry to that open table, and createTypeMetatable closes it
    /// off, so it must come last.
    /// </summary>
    public static void reg(IntPtr l) {
        getTypeTable(l, "C2004_GC_ADD_BUFF");
        // CmdKey is registered with a null setter and false as the final flag, unlike the instance
        // fields below that pass true, matching a getter that never reads an instance.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        // Each field entry pairs its getter with its setter under the same name as the C# field,
        // so Lua reads and writes it as obj.status and so on.
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "rootSkillId", get_rootSkillId, set_rootSkillId, true);
        addMember(l, "rootSkillModelId", get_rootSkillModelId, set_rootSkillModelId, true);
        addMember(l, "currentSkillModelId", get_currentSkillModelId, set_currentSkillModelId, true);
        addMember(l, "ownerId", get_ownerId, set_ownerId, true);
        addMember(l, "beginTime", get_beginTime, set_beginTime, true);
        addMember(l, "endTime", get_endTime, set_endTime, true);
        // The constructor passed here is what runs when Lua calls the type, and ProtocolBase is
        // given as the parent type of C2004_GC_ADD_BUFF.
        createTypeMetatable(l, constructor, typeof(C2004_GC_ADD_BUFF), typeof(Net.Package.ProtocolBase));
    }
}
/// <summary>
/// Lua binding for C2004_GC_ADD_CARDS, which carries an Int16 status, an Int32 extract size and an
/// array of listFightCard entries.
/// </summary>
public class Lua_C2004_GC_ADD_CARDS : SLua.LuaObject {
    public Lua_C2004_GC_ADD_CARDS() { }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            // Same pattern as the other constructors: a default-initialised message is the only
            // value pushed.
            C2004_GC_ADD_CARDS o = new C2004_GC_ADD_CARDS();
            pushValue(l, o);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l) {
        try {
            // A different literal from the other two message types, so each wrapper class reports
            // its own key.
            pushValue(l, 20041020);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l) {
        try {
            C2004_GC_ADD_CARDS self = (C2004_GC_ADD_CARDS)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_status(IntPtr l) {
        try {
            C2004_GC_ADD_CARDS self = (C2004_GC_ADD_CARDS)checkSelf(l);
            System.Int16 v;
            checkType(l, 2, out v);
            self.status = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_extractSize(IntPtr l) {
        try {
            C2004_GC_ADD_CARDS self = (C2004_GC_ADD_CARDS)checkSelf(l);
            pushValue(l, self.extractSize);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_extractSize(IntPtr l) {
        try {
            // Any exception thrown while reading the object or converting the value at index 2
            // lands in the catch below.
            C2004_GC_ADD_CARDS self = (C2004_GC_ADD_CARDS)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.extractSize = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_fightCardList(IntPtr l) {
        try {
            C2004_GC_ADD_CARDS self = (C2004_GC_ADD_CARDS)checkSelf(l);
            // The cast to object[] is a reference conversion allowed by C# array covariance, so
            // the same listFightCard array (or null) is handed to pushValue without being copied.
            pushValue(l, (object[])self.fightCardList);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_fightCardList(IntPtr l) {
        try {
            C2004_GC_ADD_CARDS self = (C2004_GC_ADD_CARDS)checkSelf(l);
            // The incoming Lua value is converted into a listFightCard array, which then replaces
            // the object's array reference as a whole.
            listFightCard[] v;
            checkType(l, 2, out v);
            self.fightCardList = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    /// <summary>
    /// Registers the three fields plus the CmdKey entry, in the same getTypeTable, addMember,
    /// createTypeMetatable order as the other types.
    /// </summary>
    public static void reg(IntPtr l) {
        getTypeTable(l, "C2004_GC_ADD_CARDS");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "extractSize", get_extractSize, set_extractSize, true);
        addMember(l, "fightCardList", get_fightCardList, set_fightCardList, true);
        // The Lua type is again built with ProtocolBase as the parent type.
        createTypeMetatable(l, constructor, typeof(C2004_GC_ADD_CARDS), typeof(Net.Package.ProtocolBase));
    }
}
/// <summary>
/// Lua binding for C2004_GC_ADD_CONTROL, the widest of the three messages, covering ids, camp and
/// control type bytes, a player id and name, an AI id, a general id and a centre position.
/// </summary>
public class Lua_C2004_GC_ADD_CONTROL : SLua.LuaObject {
    public Lua_C2004_GC_ADD_CONTROL() { }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            // The message starts with all fields at their defaults, including a null playerName,
            // until Lua sets them.
            C2004_GC_ADD_CONTROL o = new C2004_GC_ADD_CONTROL();
            pushValue(l, o);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l) {
        try {
            // The literal here is the key this message type reports, fixed like the other two.
            pushValue(l, 20041002);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_status(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            System.Int16 v;
            checkType(l, 2, out v);
            self.status = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_controlId(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            pushValue(l, self.controlId);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_controlId(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.controlId = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_campId(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            pushValue(l, self.campId);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_campId(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            // campId is a Byte, so checkType converts the Lua number to that type before it
            // reaches the field.
            System.Byte v;
            checkType(l, 2, out v);
            self.campId = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_controlType(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            pushValue(l, self.controlType);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_controlType(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            // controlType is also a Byte, and converts the same way as campId.
            System.Byte v;
            checkType(l, 2, out v);
            self.controlType = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_playerId(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            pushValue(l, self.playerId);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_playerId(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            // playerId is an Int64, converted from the Lua value like the time fields of the buff
            // message.
            System.Int64 v;
            checkType(l, 2, out v);
            self.playerId = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_playerName(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            // playerName is a string reference, which pushValue passes to Lua as a string.
            pushValue(l, self.playerName);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_playerName(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            // The setter reads the Lua value at index 2 as a System.String and stores it in
            // playerName.
            System.String v;
            checkType(l, 2, out v);
            self.playerName = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_aiId(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            pushValue(l, self.aiId);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_aiId(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.aiId = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_generalId(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            pushValue(l, self.generalId);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_generalId(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.generalId = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_centerX(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            pushValue(l, self.centerX);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_centerX(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            // centerX and centerY are Single fields, so the setters convert the Lua number to a
            // 32-bit float.
            System.Single v;
            checkType(l, 2, out v);
            self.centerX = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_centerY(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            pushValue(l, self.centerY);
            return 1;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_centerY(IntPtr l) {
        try {
            C2004_GC_ADD_CONTROL self = (C2004_GC_ADD_CONTROL)checkSelf(l);
            System.Single v;
            checkType(l, 2, out v);
            self.centerY = v;
            return 0;
        } catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); return 0; }
    }
    /// <summary>
    /// Registers CmdKey plus ten instance fields, each getter paired with its setter.
    /// </summary>
    public static void reg(IntPtr l) {
        getTypeTable(l, "C2004_GC_ADD_CONTROL");
        // As in the other types, CmdKey gets no setter and is flagged false, while every message
        // field below is flagged true.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "controlId", get_controlId, set_controlId, true);
        addMember(l, "campId", get_campId, set_campId, true);
        addMember(l, "controlType", get_controlType, set_controlType, true);
        addMember(l, "playerId", get_playerId, set_playerId, true);
        addMember(l, "playerName", get_playerName, set_playerName, true);
        addMember(l, "aiId", get_aiId, set_aiId, true);
        addMember(l, "generalId", get_generalId, set_generalId, true);
        addMember(l, "centerX", get_centerX, set_centerX, true);
        addMember(l, "centerY", get_centerY, set_centerY, true);
        // Closing the table here makes C2004_GC_ADD_CONTROL constructible from Lua, with
        // ProtocolBase given as its parent type.
        createTypeMetatable(l, constructor, typeof(C2004_GC_ADD_CONTROL), typeof(Net.Package.ProtocolBase));
    }
}
