/*
 * Exposes Farm_seedData to Lua scripts through SLua: a constructor, the Read and Write methods,
 * and a getter and setter for each of eleven members, all wired up by reg. Every callback follows
 * one pattern. It takes the instance from stack slot 1 with checkSelf, reads any argument from
 * slot 2 with checkType, touches the instance, and returns how many values it pushed back to Lua.
 * Any exception is caught and raised as a Lua error carrying the exception text. reg builds the
 * Lua type table and metatable and names DataBase as the parent type.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_Farm_seedData : LuaObject
{
    /// <summary>
    /// The MonoPInvokeCallback attribute lets this static method be handed to native Lua as a
    /// function pointer under ahead-of-time compilation, where ordinary delegates to managed code
    /// cannot be marshalled.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor( IntPtr l )
    {
        try
        {
            // Lua arguments passed to the constructor call are ignored, so every new object starts
            // with Farm_seedData's own defaults.
            Farm_seedData o = new Farm_seedData();
            pushValue(l, o);
            // Returning 1 tells Lua that one value, the new object, was pushed as the call's
            // result.
            return 1;
        }
        catch (Exception e)
        {
            // The whole exception text, stack trace included, becomes the Lua error message.
            // Script-side error handlers therefore see the C# failure instead of a crash in native
            // code.
            LuaDLL.luaL_error(l, e.ToString());
            // Lua has been given an error by this point. The return only satisfies the int
            // signature and pushes no result.
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Read( IntPtr l )
    {
        try
        {
            // Slot 1 holds the receiver. Lua's colon syntax, as in obj:Read(x), places it there. A
            // dot call without the receiver leaves the wrong value in slot 1, and the check or
            // cast throws into the catch below.
            Farm_seedData self = (Farm_seedData)checkSelf(l);            

            ReadData arg0;
            // The single argument must convert to ReadData. Extra Lua arguments beyond slot 2 are
            // never read.
            checkType(l, 2, out arg0);
            self.Read(arg0);
            // Read returns nothing to Lua, so the count of pushed values is 0.
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Write( IntPtr l )
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);            

            WriteData arg0;
            // Mirrors Read with a WriteData argument taken from slot 2.
            checkType(l, 2, out arg0);
            self.Write(arg0);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_receiveTime(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            // The getter pushes the current int value and reports one result. Lua code reading
            // obj.receiveTime goes through here via the member table built in reg.
            pushValue(l, self.receiveTime);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_receiveTime(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            int v;
            // The setter's new value sits in slot 2, after the receiver in slot 1, matching how a
            // Lua assignment such as obj.receiveTime = 5 is dispatched. The value is read as an
            // int.
            checkType(l, 2, out v);
            self.receiveTime = v;
            // A setter returns 0 because an assignment yields no value on the Lua side.
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_matureModel(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            // String members are pushed as Lua strings. A null string on the C# side reaches Lua
            // however pushValue handles null.
            pushValue(l, self.matureModel);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_matureModel(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            string v;
            // The value in slot 2 is read as a string before it is stored into matureModel.
            checkType(l, 2, out v);
            self.matureModel = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            pushValue(l, self.id);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            int v;
            checkType(l, 2, out v);
            // Writing id only changes this object. No other members or collections are touched by
            // any setter here.
            self.id = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_seedModel(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            pushValue(l, self.seedModel);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_seedModel(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            string v;
            checkType(l, 2, out v);
            // Same string setter pattern as matureModel, applied to seedModel.
            self.seedModel = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_seedId(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            pushValue(l, self.seedId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_seedId(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            int v;
            checkType(l, 2, out v);
            // Same int setter pattern as receiveTime, applied to seedId.
            self.seedId = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_seedingModel(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            pushValue(l, self.seedingModel);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_seedingModel(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            string v;
            checkType(l, 2, out v);
            // Same string setter pattern, applied to seedingModel.
            self.seedingModel = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_outputId(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            pushValue(l, self.outputId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_outputId(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            int v;
            checkType(l, 2, out v);
            // Same int setter pattern, applied to outputId.
            self.outputId = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_limitCount(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            pushValue(l, self.limitCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_limitCount(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            int v;
            checkType(l, 2, out v);
            // limitCount and plantCount are stored as given. No range check or comparison between
            // the two happens in this binding.
            self.limitCount = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_plantCount(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            pushValue(l, self.plantCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_plantCount(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            int v;
            checkType(l, 2, out v);
            self.plantCount = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_basic(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            // Same int getter pattern as receiveTime, returning basic.
            pushValue(l, self.basic);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_basic(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            int v;
            checkType(l, 2, out v);
            self.basic = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_consumeId(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            // Same int getter pattern, returning consumeId.
            pushValue(l, self.consumeId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_consumeId(IntPtr l)
    {
        try
        {
            Farm_seedData self = (Farm_seedData)checkSelf(l);

            int v;
            checkType(l, 2, out v);
            // Same int setter pattern, applied to consumeId.
            self.consumeId = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// reg must run once per Lua state before any script touches Farm_seedData. Calls register into
    /// whatever type table getTypeTable opened, so the order of the steps below matters.
    /// </summary>
    static public void reg(IntPtr l)
    {
        // Opens the type table under the name Lua scripts use. Every addMember call that follows
        // fills this table.
        getTypeTable(l, "Farm_seedData");
		// Methods are added without an explicit name, so the name comes from the delegate itself.
		// Renaming Read or Write here changes what Lua scripts must call.
		addMember(l,Read);
		addMember(l,Write);
		// Each property gets a Lua-visible name plus its getter and setter. The string must match
		// the spelling scripts use, because it is independent of the C# member name.
		addMember(l,"receiveTime",get_receiveTime,set_receiveTime,true);
		addMember(l,"matureModel",get_matureModel,set_matureModel,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"seedModel",get_seedModel,set_seedModel,true);
		addMember(l,"seedId",get_seedId,set_seedId,true);
		addMember(l,"seedingModel",get_seedingModel,set_seedingModel,true);
		addMember(l,"outputId",get_outputId,set_outputId,true);
		addMember(l,"limitCount",get_limitCount,set_limitCount,true);
		addMember(l,"plantCount",get_plantCount,set_plantCount,true);
		addMember(l,"basic",get_basic,set_basic,true);
		addMember(l,"consumeId",get_consumeId,set_consumeId,true);
		// Closes the registration by building the metatable. It ties in constructor for Lua-side
		// construction, the managed type for checkSelf and pushValue, and DataBase as the parent.
		// This call must come after all addMember calls, since it finalizes the table they
		// populated.
		createTypeMetatable(l,constructor, typeof(Farm_seedData),typeof(DataBase));
    }
}
