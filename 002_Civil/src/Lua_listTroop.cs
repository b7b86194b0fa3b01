/// <summary>
/// Exposes listTroop objects to Lua scripts through SLua. reg builds a Lua type table named
/// listTroop whose fields map onto the static getter and setter callbacks below, and attaches
/// constructor so scripts can create new instances. Every callback receives the raw Lua state
/// pointer and finds the C# object at stack index 1. A getter then pushes one field value, and a
/// setter reads stack index 2 into the field. The class keeps no state of its own between calls,
/// and any exception inside a callback is turned into a Lua error that carries the exception text.
/// </summary>
public class Lua_listTroop : SLua.LuaObject
{
    /// <summary>
    /// Runs when Lua calls the listTroop type as a constructor. It reads no arguments from the
    /// stack, builds an instance with the parameterless constructor and hands that instance to Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(System.IntPtr l)
    {
        try
        {
            listTroop o;
            o = new listTroop();
            // pushValue places the new object on the Lua stack. Returning 1 tells Lua that exactly
            // one result was pushed, so the script call evaluates to the new object.
            SLua.LuaObject.pushValue(l,o);
            return 1;
        }
        catch (System.Exception e)
        {
            // The exception's ToString text, including its stack trace, is raised as a Lua error.
            // This lets the failure reach the calling script as an ordinary script error.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Getter for visualId, reached when a script reads obj.visualId. The attribute marks the
    /// static method as a native callback, so it can be handed to the Lua runtime as a function
    /// pointer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_visualId(System.IntPtr l)
    {
        try
        {
            // checkSelf takes the value at stack index 1, which is the object whose field is being
            // accessed. If that value is some other type, the cast throws, and the catch below
            // reports the exception as a Lua error.
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            // The field value is pushed as the single result, and the return of 1 reports that
            // count to Lua.
            SLua.LuaObject.pushValue(l, self.visualId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Setter for visualId, reached when a script runs obj.visualId = value. Stack index 1 holds
    /// the object and index 2 holds the assigned value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_visualId(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            int v;
            // checkType converts stack index 2 to an int. If that conversion fails, the assignment
            // below is never reached, so the field keeps its previous value.
            SLua.LuaObject.checkType(l, 2, out v);
            self.visualId = v;
            // Returning 0 tells Lua the assignment leaves no results on the stack.
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// controlId uses the same int getter and setter pattern as visualId: read the object from
    /// index 1, then push the field or store index 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_controlId(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.controlId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_controlId(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.controlId = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// troopBaseId is another int field exposed with the same read and write pattern.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_troopBaseId(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.troopBaseId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_troopBaseId(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.troopBaseId = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// get_x pushes the float field. Lua receives it as an ordinary number.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_x(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.x);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// set_x reads the Lua number as a float, so the stored value has only single precision. For
    /// example, assigning 0.1 from Lua stores the nearest float, and get_x then returns about
    /// 0.10000000149 rather than 0.1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_x(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            float v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.x = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// y is the second float coordinate. Like x, it is narrowed to float when set.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_y(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.y);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_y(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            float v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.y = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// targetX is a float field exposed with the same read and write pattern as x.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_targetX(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.targetX);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// The targetX and targetY setters narrow Lua numbers to float in the same way as set_x.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_targetX(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            float v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.targetX = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_targetY(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.targetY);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_targetY(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            float v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.targetY = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// d is the only byte-typed member in this binding, and the getter pushes it as a number.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_d(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.d);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// checkType uses its byte overload here, not the int overload used by the other integer
    /// members.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_d(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            byte v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.d = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// moveTime is a long, the only 64-bit integer member here.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_moveTime(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.moveTime);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// The setter reads index 2 with the long overload of checkType, unlike the int and float
    /// members.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_moveTime(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            long v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.moveTime = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// hp is an int field with the same read and write pattern.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_hp(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.hp);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_hp(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.hp = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// The getter pushes the whole troopAttrList array as a single value. The elements are
    /// listTroopAttrs objects, whose fields are bound by Lua_listTroopAttrs.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_troopAttrList(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.troopAttrList);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// The setter swaps in the array read from index 2. It does not merge with the previous array
    /// or change that array's elements.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_troopAttrList(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            listTroopAttrs[] v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.troopAttrList = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// buffList is exposed the same way as troopAttrList, but it holds listBuff elements.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_buffList(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.buffList);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Assigning buffList from Lua swaps in the whole listBuff array read from index 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_buffList(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            listBuff[] v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.buffList = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// level is an int field with the same read and write pattern.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_level(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.level);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_level(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.level = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// quality is an int field with the same read and write pattern.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_quality(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.quality);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_quality(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.quality = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// callerId is an int field with the same read and write pattern.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_callerId(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.callerId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_callerId(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.callerId = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// statusList pushes its listStatus array as one value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_statusList(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.statusList);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Assigning statusList from Lua swaps in the whole listStatus array read from index 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_statusList(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            listStatus[] v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.statusList = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// state is an int field with the same read and write pattern.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_state(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.state);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_state(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.state = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// canTriggerList pushes its listCanTrigger array as one value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_canTriggerList(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.canTriggerList);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Assigning canTriggerList from Lua swaps in the whole listCanTrigger array read from index 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_canTriggerList(System.IntPtr l)
    {
        try
        {
            listTroop self = (listTroop)SLua.LuaObject.checkSelf(l);
            listCanTrigger[] v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.canTriggerList = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Registers the listTroop binding with a Lua state, which must happen before any script uses
    /// the type. The steps must stay in order: getTypeTable opens the type table, the addMember
    /// calls fill it, and createTypeMetatable finishes it.
    /// </summary>
    public static void reg(System.IntPtr l)
    {
        SLua.LuaObject.getTypeTable(l,"listTroop");
        // Each addMember maps one Lua field name to its getter and setter pair. The final true
        // marks it as an instance member, accessed through an object rather than through the type
        // table.
        SLua.LuaObject.addMember(l,"visualId",get_visualId, set_visualId,true);
        SLua.LuaObject.addMember(l,"controlId",get_controlId, set_controlId,true);
        SLua.LuaObject.addMember(l,"troopBaseId",get_troopBaseId, set_troopBaseId,true);
        SLua.LuaObject.addMember(l,"x",get_x, set_x,true);
        SLua.LuaObject.addMember(l,"y",get_y, set_y,true);
        SLua.LuaObject.addMember(l,"targetX",get_targetX, set_targetX,true);
        SLua.LuaObject.addMember(l,"targetY",get_targetY, set_targetY,true);
        SLua.LuaObject.addMember(l,"d",get_d, set_d,true);
        SLua.LuaObject.addMember(l,"moveTime",get_moveTime, set_moveTime,true);
        SLua.LuaObject.addMember(l,"hp",get_hp, set_hp,true);
        SLua.LuaObject.addMember(l,"troopAttrList",get_troopAttrList, set_troopAttrList,true);
        SLua.LuaObject.addMember(l,"buffList",get_buffList, set_buffList,true);
        SLua.LuaObject.addMember(l,"level",get_level, set_level,true);
        SLua.LuaObject.addMember(l,"quality",get_quality, set_quality,true);
        SLua.LuaObject.addMember(l,"callerId",get_callerId, set_callerId,true);
        SLua.LuaObject.addMember(l,"statusList",get_statusList, set_statusList,true);
        SLua.LuaObject.addMember(l,"state",get_state, set_state,true);
        SLua.LuaObject.addMember(l,"canTriggerList",get_canTriggerList, set_canTriggerList,true);
        // createTypeMetatable attaches constructor for creation from Lua. It also names
        // Net.Package.ProtocolBase as the base type, so member lookups on listTroop objects can
        // fall back to what is registered for ProtocolBase.
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(listTroop),typeof(Net.Package.ProtocolBase));
    }
}
