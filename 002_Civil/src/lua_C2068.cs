/*
 * Exposes four network message classes to Lua scripts through SLua. Each Lua_ class wraps one
 * message type, and its static reg method builds a Lua type table whose named members send reads
 * and writes to static accessor functions. Lua code creates instances through the bound
 * constructor, reads a fixed CmdKey through a static member on the three classes that have one,
 * and gets or sets message fields through instance properties. Every accessor follows the Lua
 * C-function convention: it reads arguments from the stack l, pushes its results and returns how
 * many values it pushed. Any exception from a cast or conversion is caught and reported to Lua as
 * an error, so no managed exception escapes the callback. The reg methods must run during binding
 * setup before Lua can see any of these members.
 */
using System;
using SLua;
/// <summary>
/// Binds C2068_GC_GET_WAR_TOP_INFO with a read-only static CmdKey and one getter/setter pair for
/// each of its ten fields, all wired together in reg.
/// </summary>
public class Lua_C2068_GC_GET_WAR_TOP_INFO : LuaObject
{
    /// <summary>
    /// The MonoPInvokeCallback attribute marks the method as a LuaCSFunction callback that native
    /// Lua can call on ahead-of-time compiled platforms. Every accessor below carries it, while
    /// reg, which is called from C#, does not.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2068_GC_GET_WAR_TOP_INFO o;
            // The instance is built with the parameterless constructor, so every field starts at
            // its default until Lua assigns it.
            o = new C2068_GC_GET_WAR_TOP_INFO();
            // The value is boxed as object so that the general object overload of pushValue wraps
            // it for Lua. Returning 1 tells Lua that one result is on the stack.
            pushValue(l, (object)o);
            return 1;
        }
        catch (Exception e)
        {
            // The exception text is turned into a Lua error, so the Lua caller sees a script
            // error. 0 is returned because nothing was pushed.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_CmdKey(IntPtr l)
    {
        try
        {
            // The key is a constant in the getter and no instance is read. Because reg registers
            // it with the instance flag false, Lua reads it from the type, so
            // C2068_GC_GET_WAR_TOP_INFO.CmdKey yields 20681002.
            pushValue(l, 20681002);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(IntPtr l)
    {
        try
        {
            // checkSelf takes the instance at stack index 1, the object the property is read on.
            // If that object is another type, the cast throws and the catch below turns the
            // failure into a Lua error.
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_status(IntPtr l)
    {
        try
        {
            // A setter receives the target object at index 1 and the new value at index 2.
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            System.Int16 v;
            // checkType converts the Lua value to a 16-bit integer to match the field. If the
            // conversion throws, control jumps to the catch before the assignment, so the field
            // keeps its old value.
            checkType(l, 2, out v);
            self.status = v;
            // A setter pushes nothing back, so it returns 0.
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_tokenCount(IntPtr l)
    {
        try
        {
            // This getter and the others below follow the status getter: they fetch self, push one
            // field and return 1.
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            pushValue(l, self.tokenCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_tokenCount(IntPtr l)
    {
        try
        {
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            System.Int32 v;
            // tokenCount, tokenBuyCount, helpCount, helpBoxIsGet and seekHelpCount all use the
            // Int32 overload of checkType, matching their field types.
            checkType(l, 2, out v);
            self.tokenCount = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_tokenBuyCount(IntPtr l)
    {
        try
        {
            // tokenBuyCount is a separate field from tokenCount, and each has its own accessor
            // pair.
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            pushValue(l, self.tokenBuyCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_tokenBuyCount(IntPtr l)
    {
        try
        {
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.tokenBuyCount = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_helpCount(IntPtr l)
    {
        try
        {
            // The helpCount field is pushed as is; the getter does no range check or
            // transformation.
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            pushValue(l, self.helpCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_helpCount(IntPtr l)
    {
        try
        {
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.helpCount = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_helpBoxIsGet(IntPtr l)
    {
        try
        {
            // helpBoxIsGet is pushed as an integer, like the counters around it.
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            pushValue(l, self.helpBoxIsGet);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_helpBoxIsGet(IntPtr l)
    {
        try
        {
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            System.Int32 v;
            // helpBoxIsGet is read as an Int32 rather than a bool, so from Lua it is set and read
            // as a number, not as true or false.
            checkType(l, 2, out v);
            self.helpBoxIsGet = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_seekHelpCount(IntPtr l)
    {
        try
        {
            // seekHelpCount is a field distinct from helpCount, and the two are bound by separate
            // accessors.
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            pushValue(l, self.seekHelpCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_seekHelpCount(IntPtr l)
    {
        try
        {
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.seekHelpCount = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_nextHelpTime(IntPtr l)
    {
        try
        {
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            // The 64-bit value is pushed with the same pushValue call as the smaller integers, and
            // overload resolution picks the long version.
            pushValue(l, self.nextHelpTime);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_nextHelpTime(IntPtr l)
    {
        try
        {
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            System.Int64 v;
            // nextHelpTime is the only 64-bit field in this class, so its setter uses the Int64
            // overload of checkType.
            checkType(l, 2, out v);
            self.nextHelpTime = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_warGodLogList(IntPtr l)
    {
        try
        {
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            // Array covariance makes the cast to object[] a reference conversion, so no copy is
            // made and the array overload of pushValue receives the field's own array. A null
            // field is passed on unchanged.
            pushValue(l, (object[])self.warGodLogList);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_warGodLogList(IntPtr l)
    {
        try
        {
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            listWarGodLog[] v;
            // checkType reads a whole listWarGodLog[] from argument 2. The assignment replaces the
            // field's reference, so Lua must supply the complete list, not just the new entries.
            checkType(l, 2, out v);
            self.warGodLogList = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_warGodCardList(IntPtr l)
    {
        try
        {
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            // This uses the same object[] cast as warGodLogList, here over the listWarGodCard
            // array.
            pushValue(l, (object[])self.warGodCardList);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_warGodCardList(IntPtr l)
    {
        try
        {
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            // As with the log list, the card array from Lua replaces the field outright.
            listWarGodCard[] v;
            checkType(l, 2, out v);
            self.warGodCardList = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_warGodDungeonList(IntPtr l)
    {
        try
        {
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            // The dungeon list is exposed the same way as the other two lists.
            pushValue(l, (object[])self.warGodDungeonList);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_warGodDungeonList(IntPtr l)
    {
        try
        {
            C2068_GC_GET_WAR_TOP_INFO self = (C2068_GC_GET_WAR_TOP_INFO)checkSelf(l);
            // The incoming listWarGodDungeon[] becomes the field's new array, and any earlier
            // array is simply dropped from the field.
            listWarGodDungeon[] v;
            checkType(l, 2, out v);
            self.warGodDungeonList = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// getTypeTable opens the table for the Lua-side name. Each addMember adds a member name with
    /// its getter, its setter (null means read-only) and a flag for instance or static.
    /// createTypeMetatable finishes the table, so all addMember calls must come between those two
    /// calls.
    /// </summary>
    static public void reg(IntPtr l)
    {
		getTypeTable(l,"C2068_GC_GET_WAR_TOP_INFO");
        // CmdKey gets a null setter and the flag false, which makes it a read-only static member.
        // The other members use true because their accessors need an instance at stack index 1.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "tokenCount", get_tokenCount, set_tokenCount, true);
        addMember(l, "tokenBuyCount", get_tokenBuyCount, set_tokenBuyCount, true);
        addMember(l, "helpCount", get_helpCount, set_helpCount, true);
        addMember(l, "helpBoxIsGet", get_helpBoxIsGet, set_helpBoxIsGet, true);
        addMember(l, "seekHelpCount", get_seekHelpCount, set_seekHelpCount, true);
        addMember(l, "nextHelpTime", get_nextHelpTime, set_nextHelpTime, true);
        addMember(l, "warGodLogList", get_warGodLogList, set_warGodLogList, true);
        addMember(l, "warGodCardList", get_warGodCardList, set_warGodCardList, true);
        addMember(l, "warGodDungeonList", get_warGodDungeonList, set_warGodDungeonList, true);
		// createTypeMetatable attaches the constructor and names Net.Package.ProtocolBase as the
		// base type, so members bound for that base are looked up through these instances as well.
		createTypeMetatable(l,constructor, typeof(C2068_GC_GET_WAR_TOP_INFO),typeof(Net.Package.ProtocolBase));
    }
}
/// <summary>
/// Binds C2068_GC_WAR_GOD_BUY_DUNGEON in the same way: a static CmdKey, a 16-bit status and three
/// 32-bit fields.
/// </summary>
public class Lua_C2068_GC_WAR_GOD_BUY_DUNGEON : LuaObject
{
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2068_GC_WAR_GOD_BUY_DUNGEON o;
            o = new C2068_GC_WAR_GOD_BUY_DUNGEON();
            // As in the other constructors, a default instance is boxed and pushed as the single
            // result.
            pushValue(l, (object)o);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_CmdKey(IntPtr l)
    {
        try
        {
            // The constant 20681008 is the only thing this getter pushes. It differs from the keys
            // of the other classes, and reading it does not touch any instance.
            pushValue(l, 20681008);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(IntPtr l)
    {
        try
        {
            // The status getter fetches self at index 1 and pushes the field, as in the first
            // class.
            C2068_GC_WAR_GOD_BUY_DUNGEON self = (C2068_GC_WAR_GOD_BUY_DUNGEON)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_status(IntPtr l)
    {
        try
        {
            C2068_GC_WAR_GOD_BUY_DUNGEON self = (C2068_GC_WAR_GOD_BUY_DUNGEON)checkSelf(l);
            System.Int16 v;
            // status is 16-bit in every class that has it, so each of its setters uses the Int16
            // overload.
            checkType(l, 2, out v);
            self.status = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_dungeonId(IntPtr l)
    {
        try
        {
            C2068_GC_WAR_GOD_BUY_DUNGEON self = (C2068_GC_WAR_GOD_BUY_DUNGEON)checkSelf(l);
            pushValue(l, self.dungeonId);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_dungeonId(IntPtr l)
    {
        try
        {
            C2068_GC_WAR_GOD_BUY_DUNGEON self = (C2068_GC_WAR_GOD_BUY_DUNGEON)checkSelf(l);
            System.Int32 v;
            // dungeonId, leftCount and buyCount are all converted as Int32.
            checkType(l, 2, out v);
            self.dungeonId = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_leftCount(IntPtr l)
    {
        try
        {
            C2068_GC_WAR_GOD_BUY_DUNGEON self = (C2068_GC_WAR_GOD_BUY_DUNGEON)checkSelf(l);
            // leftCount and buyCount are independent fields. The binding keeps no relation between
            // them.
            pushValue(l, self.leftCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_leftCount(IntPtr l)
    {
        try
        {
            C2068_GC_WAR_GOD_BUY_DUNGEON self = (C2068_GC_WAR_GOD_BUY_DUNGEON)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            // The assignment runs only after checkType succeeds, so a bad value leaves leftCount
            // unchanged.
            self.leftCount = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_buyCount(IntPtr l)
    {
        try
        {
            C2068_GC_WAR_GOD_BUY_DUNGEON self = (C2068_GC_WAR_GOD_BUY_DUNGEON)checkSelf(l);
            pushValue(l, self.buyCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_buyCount(IntPtr l)
    {
        try
        {
            C2068_GC_WAR_GOD_BUY_DUNGEON self = (C2068_GC_WAR_GOD_BUY_DUNGEON)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            // A failed conversion likewise leaves buyCount at its previous value.
            self.buyCount = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l)
    {
		// The Lua-side name passed here is the C# class name, so scripts refer to the type by that
		// exact string.
		getTypeTable(l,"C2068_GC_WAR_GOD_BUY_DUNGEON");
        // As in the first class, CmdKey is the only static, read-only member. The four fields
        // below are per-instance and writable.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "dungeonId", get_dungeonId, set_dungeonId, true);
        addMember(l, "leftCount", get_leftCount, set_leftCount, true);
        addMember(l, "buyCount", get_buyCount, set_buyCount, true);
		// The constructor and the ProtocolBase base type are attached last, after all members have
		// been added.
		createTypeMetatable(l,constructor, typeof(C2068_GC_WAR_GOD_BUY_DUNGEON),typeof(Net.Package.ProtocolBase));
    }
}
/// <summary>
/// Binds C2068_GC_WAR_GOD_BUY_TOKEN. It has the same status, tokenCount and tokenBuyCount members
/// as C2068_GC_GET_WAR_TOP_INFO, but as a separate class with its own CmdKey.
/// </summary>
public class Lua_C2068_GC_WAR_GOD_BUY_TOKEN : LuaObject
{
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2068_GC_WAR_GOD_BUY_TOKEN o;
            o = new C2068_GC_WAR_GOD_BUY_TOKEN();
            // A new default instance is pushed as the one result.
            pushValue(l, (object)o);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_CmdKey(IntPtr l)
    {
        try
        {
            // The constant 20681004 is pushed without reading self, so the static registration in
            // reg is what makes it readable from the type.
            pushValue(l, 20681004);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(IntPtr l)
    {
        try
        {
            C2068_GC_WAR_GOD_BUY_TOKEN self = (C2068_GC_WAR_GOD_BUY_TOKEN)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_status(IntPtr l)
    {
        try
        {
            C2068_GC_WAR_GOD_BUY_TOKEN self = (C2068_GC_WAR_GOD_BUY_TOKEN)checkSelf(l);
            // status here is also 16-bit, read with the Int16 overload of checkType.
            System.Int16 v;
            checkType(l, 2, out v);
            self.status = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_tokenCount(IntPtr l)
    {
        try
        {
            C2068_GC_WAR_GOD_BUY_TOKEN self = (C2068_GC_WAR_GOD_BUY_TOKEN)checkSelf(l);
            pushValue(l, self.tokenCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_tokenCount(IntPtr l)
    {
        try
        {
            C2068_GC_WAR_GOD_BUY_TOKEN self = (C2068_GC_WAR_GOD_BUY_TOKEN)checkSelf(l);
            // tokenCount is converted as Int32, as in C2068_GC_GET_WAR_TOP_INFO.
            System.Int32 v;
            checkType(l, 2, out v);
            self.tokenCount = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_tokenBuyCount(IntPtr l)
    {
        try
        {
            C2068_GC_WAR_GOD_BUY_TOKEN self = (C2068_GC_WAR_GOD_BUY_TOKEN)checkSelf(l);
            pushValue(l, self.tokenBuyCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_tokenBuyCount(IntPtr l)
    {
        try
        {
            C2068_GC_WAR_GOD_BUY_TOKEN self = (C2068_GC_WAR_GOD_BUY_TOKEN)checkSelf(l);
            // tokenBuyCount follows the same Int32 path and is written only after a successful
            // conversion.
            System.Int32 v;
            checkType(l, 2, out v);
            self.tokenBuyCount = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l)
    {
		// This class registers only three fields besides CmdKey. A Lua key that matches no bound
		// member is not served by any accessor in this class.
		getTypeTable(l,"C2068_GC_WAR_GOD_BUY_TOKEN");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "tokenCount", get_tokenCount, set_tokenCount, true);
        addMember(l, "tokenBuyCount", get_tokenBuyCount, set_tokenBuyCount, true);
		createTypeMetatable(l,constructor, typeof(C2068_GC_WAR_GOD_BUY_TOKEN),typeof(Net.Package.ProtocolBase));
    }
}
/// <summary>
/// Binds C2068_CG_WAR_GOD_SWEEP_1011, the only class here without a CmdKey or status member: Lua
/// sees just its constructor and dungeonId.
/// </summary>
public class Lua_C2068_CG_WAR_GOD_SWEEP_1011 : LuaObject
{
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2068_CG_WAR_GOD_SWEEP_1011 o;
            o = new C2068_CG_WAR_GOD_SWEEP_1011();
            // The instance starts with a default dungeonId until Lua sets one through the setter
            // below.
            pushValue(l, (object)o);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_dungeonId(IntPtr l)
    {
        try
        {
            // The getter reads dungeonId from the instance at index 1 and pushes it as the single
            // result.
            C2068_CG_WAR_GOD_SWEEP_1011 self = (C2068_CG_WAR_GOD_SWEEP_1011)checkSelf(l);
            pushValue(l, self.dungeonId);
            return 1;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_dungeonId(IntPtr l)
    {
        try
        {
            C2068_CG_WAR_GOD_SWEEP_1011 self = (C2068_CG_WAR_GOD_SWEEP_1011)checkSelf(l);
            System.Int32 v;
            // dungeonId is read from argument 2 as an Int32. A value that cannot be converted
            // raises a Lua error and leaves the field unchanged.
            checkType(l, 2, out v);
            self.dungeonId = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l)
    {
		getTypeTable(l,"C2068_CG_WAR_GOD_SWEEP_1011");
        // dungeonId is the only member added, registered as a per-instance property that can be
        // read and written.
        addMember(l, "dungeonId", get_dungeonId, set_dungeonId, true);
		createTypeMetatable(l,constructor, typeof(C2068_CG_WAR_GOD_SWEEP_1011),typeof(Net.Package.ProtocolBase));
    }
}
