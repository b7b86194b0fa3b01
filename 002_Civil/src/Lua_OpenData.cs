/*
 * Exposes the OpenData class to Lua scripts through SLua, so Lua can create instances, call Read
 * and Write, and get or set 29 public fields by name. Every entry point follows the same pattern.
 * It takes the object from stack slot 1, reads any argument from slot 2, touches exactly one
 * member, and returns how many values it pushed back to Lua. reg must run against a Lua state
 * before scripts use the type. It opens the "OpenData" type table, attaches each wrapper, and then
 * seals the table with the constructor and the DataBase parent. Any managed exception inside a
 * wrapper is caught and turned into a Lua error carrying the exception text.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_OpenData : LuaObject
{
    /// <summary>
    /// The MonoPInvokeCallback attribute lets this static method be handed to native Lua as a C
    /// function pointer on ahead-of-time compiled platforms. All wrappers here carry it for that
    /// reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            // Any arguments Lua passes to the constructor call are ignored, because only the
            // parameterless OpenData constructor is used.
            OpenData o = new OpenData();
            // The new object goes onto the Lua stack so the caller receives it as the result of
            // the constructor call.
            pushValue(l, o);
            // Following the Lua C function convention, the returned integer is the number of
            // values pushed. Here that is one: the new OpenData.
            return 1;
        }
        catch(System.Exception e)
        {
            // The exception's full text, including its stack trace, becomes the Lua error message,
            // so a script sees why construction failed instead of a crash in managed code.
            LuaDLL.luaL_error(l, e.ToString());
            // Zero results are reported on this path; this return only satisfies the int signature
            // after the error has been raised.
            return 0;
        }
    }

    /// <summary>
    /// Lua calls this as obj:Read(data), so the stack holds [obj, data] and the argument sits in
    /// slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Read(IntPtr l)
    {
        try
        {
            // checkSelf pulls the OpenData instance from slot 1. The cast throws if that slot
            // holds some other managed type, and the catch below reports it.
            OpenData self=(OpenData)checkSelf(l);
            ReadData a1;
            // The argument must convert to ReadData; a mismatch throws before self.Read runs, so
            // the object is left untouched.
            checkType(l,2,out a1);
            // All reading work is done by OpenData itself; this wrapper only moves the argument
            // across the language boundary.
            self.Read(a1);
            // Read's result, if any, is not pushed, so the Lua call yields no values.
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Mirrors Read: Lua calls obj:Write(data) with a WriteData in slot 2, and nothing is returned
    /// to the script.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Write(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            WriteData a1;
            // A value that does not convert to WriteData throws here, which keeps self.Write from
            // ever receiving a wrong type.
            checkType(l,2,out a1);
            // The write itself is done by OpenData; this wrapper neither inspects nor changes the
            // WriteData object.
            self.Write(a1);
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for __icon1, a string field separate from icon1. Reading one never reflects changes
    /// made to the other through these wrappers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get___icon1(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            // The current field value is pushed as the single result; a Lua read such as
            // obj.__icon1 yields it directly.
            pushValue(l,self.__icon1);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for __icon1. For obj.__icon1 = v the stack is [obj, v], which is why the new value is
    /// read from slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set___icon1(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            // The incoming Lua value must convert to a string; otherwise the exception skips the
            // assignment.
            checkType(l,2,out v);
            // Only __icon1 changes; icon1 keeps its previous value.
            self.__icon1=v;
            // A setter pushes nothing, so zero results are reported.
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for __info, kept apart from the info field exposed further down.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get___info(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.__info);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for __info. It assigns only that field and returns no values to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set___info(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            // A value that cannot convert to a string throws here, before the assignment.
            checkType(l,2,out v);
            self.__info=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for xmlName, a string field pushed back unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_xmlName(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.xmlName);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for xmlName. The value comes from stack slot 2 as a string and is stored without any
    /// checks.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_xmlName(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.xmlName=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for dayEndTime. The field is a string, so Lua receives text and not a number or time
    /// object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_dayEndTime(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.dayEndTime);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for dayEndTime. The text is stored as given; nothing here parses it or compares it
    /// with dayStartTime.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_dayEndTime(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.dayEndTime=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for isFinishColse, an Int32 field that reaches Lua as a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isFinishColse(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.isFinishColse);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for isFinishColse; the value must convert to Int32 before the field is assigned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isFinishColse(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.Int32 v;
            // The Lua number is read into an Int32 here; if the conversion fails, the exception
            // leaves the old field value in place.
            checkType(l,2,out v);
            self.isFinishColse=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for endDate, held as a string like startDate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_endDate(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.endDate);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for endDate. It stores the text without checking its format or its order against
    /// startDate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_endDate(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.endDate=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for bg, a string field returned as is.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_bg(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.bg);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for bg; the value must convert to a string before it is assigned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_bg(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.bg=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for colseDays, an Int32 field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_colseDays(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.colseDays);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for colseDays. The value from slot 2 is converted to Int32, and no range check is
    /// applied.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_colseDays(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.colseDays=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for version, an Int32 field on OpenData.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_version(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.version);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for version. Any value that converts to Int32 is accepted and stored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_version(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.version=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for functionType, an Int32 field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_functionType(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.functionType);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for functionType; it assigns the converted Int32 with no further validation.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_functionType(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.functionType=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for id, an Int32 field exposed for both read and write.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.id);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for id. Nothing here guards against two OpenData objects ending up with the same id.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.id=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for activityType, an Int32 field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_activityType(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.activityType);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for activityType; it assigns the Int32 read from slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_activityType(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.activityType=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for startDate, a string field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_startDate(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.startDate);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for startDate. It stores the text unvalidated, just like endDate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_startDate(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.startDate=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for serverMaxTime, which is a string even though serverMinTime's counterpart might
    /// suggest a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_serverMaxTime(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.serverMaxTime);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for serverMaxTime; the field is assigned independently of serverMinTime.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_serverMaxTime(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.serverMaxTime=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for maxLevel, an Int32 field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_maxLevel(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.maxLevel);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for maxLevel. Nothing here keeps it at or above minLevel, so Lua may store any pair.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_maxLevel(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.maxLevel=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for __title, which is separate from the title field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get___title(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.__title);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for __title; writing it leaves title unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set___title(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.__title=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for minLevel, an Int32 field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_minLevel(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.minLevel);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for minLevel. It is assigned without comparison to maxLevel.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_minLevel(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.minLevel=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for openId. This is a string, unlike the Int32 id field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_openId(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.openId);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for openId; the value must convert to a string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_openId(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.openId=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for itempath, a string field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_itempath(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.itempath);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for itempath; it stores the string without touching panelpath.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_itempath(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.itempath=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for __timeInfo, distinct from the timeInfo field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get___timeInfo(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.__timeInfo);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for __timeInfo; only this field is assigned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set___timeInfo(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.__timeInfo=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for dayStartTime, a string field paired in name with dayEndTime.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_dayStartTime(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.dayStartTime);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for dayStartTime; the text is stored as given.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_dayStartTime(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.dayStartTime=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for openDays, an Int32 field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_openDays(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.openDays);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for openDays; the value must convert to Int32, and it is not compared with colseDays.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_openDays(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.openDays=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for openType, an Int32 field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_openType(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.openType);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for openType; it assigns the converted Int32 directly.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_openType(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.openType=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for serverMinTime, a string field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_serverMinTime(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.serverMinTime);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for serverMinTime; the text is stored without checks.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_serverMinTime(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.serverMinTime=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for panelpath, a string field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_panelpath(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.panelpath);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for panelpath; it assigns only this field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_panelpath(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.panelpath=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for icon1. This is the plain field, not __icon1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_icon1(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.icon1);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for icon1; __icon1 is unaffected.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_icon1(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.icon1=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for info. This is the plain field, not __info.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_info(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.info);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for info; it changes only info.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_info(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.info=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for title, separate from __title.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_title(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.title);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for title; it assigns the string from slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_title(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.title=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Getter for timeInfo, separate from __timeInfo.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_timeInfo(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            pushValue(l,self.timeInfo);
            return 1;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Setter for timeInfo; it is the last property wrapper that reg attaches.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_timeInfo(IntPtr l)
    {
        try
        {
            OpenData self=(OpenData)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.timeInfo=v;
            return 0;
        }
        catch(System.Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Registers the type with a Lua state. The order matters: the type table is opened first,
    /// members are added to it, and createTypeMetatable finishes the registration last.
    /// </summary>
    static public void reg(IntPtr l)
    {
        // Opens the table that Lua code will know as "OpenData"; each following addMember call
        // adds to this table.
        getTypeTable(l,"OpenData");
        // Read and Write are passed without a name string, unlike the fields below, which are
        // registered under explicit names.
        addMember(l,Read);
        addMember(l,Write);
        // Each field is registered with its getter and setter pair. The final true marks it as an
        // instance member, so Lua reaches it through an object such as obj.__icon1.
        addMember(l,"__icon1",get___icon1,set___icon1,true);
        addMember(l,"__info",get___info,set___info,true);
        addMember(l,"xmlName",get_xmlName,set_xmlName,true);
        addMember(l,"dayEndTime",get_dayEndTime,set_dayEndTime,true);
        // The Lua name must match exactly, including the spelling isFinishColse, because scripts
        // look the member up by this string.
        addMember(l,"isFinishColse",get_isFinishColse,set_isFinishColse,true);
        addMember(l,"endDate",get_endDate,set_endDate,true);
        addMember(l,"bg",get_bg,set_bg,true);
        // Registered as colseDays exactly as spelled. A script using any other spelling would not
        // reach this field.
        addMember(l,"colseDays",get_colseDays,set_colseDays,true);
        addMember(l,"version",get_version,set_version,true);
        addMember(l,"functionType",get_functionType,set_functionType,true);
        addMember(l,"id",get_id,set_id,true);
        addMember(l,"activityType",get_activityType,set_activityType,true);
        addMember(l,"startDate",get_startDate,set_startDate,true);
        addMember(l,"serverMaxTime",get_serverMaxTime,set_serverMaxTime,true);
        addMember(l,"maxLevel",get_maxLevel,set_maxLevel,true);
        addMember(l,"__title",get___title,set___title,true);
        addMember(l,"minLevel",get_minLevel,set_minLevel,true);
        addMember(l,"openId",get_openId,set_openId,true);
        addMember(l,"itempath",get_itempath,set_itempath,true);
        addMember(l,"__timeInfo",get___timeInfo,set___timeInfo,true);
        addMember(l,"dayStartTime",get_dayStartTime,set_dayStartTime,true);
        addMember(l,"openDays",get_openDays,set_openDays,true);
        addMember(l,"openType",get_openType,set_openType,true);
        addMember(l,"serverMinTime",get_serverMinTime,set_serverMinTime,true);
        addMember(l,"panelpath",get_panelpath,set_panelpath,true);
        addMember(l,"icon1",get_icon1,set_icon1,true);
        addMember(l,"info",get_info,set_info,true);
        addMember(l,"title",get_title,set_title,true);
        addMember(l,"timeInfo",get_timeInfo,set_timeInfo,true);
        // Finishes the type by attaching the constructor so Lua can create instances. It also
        // names DataBase as the parent type, so members registered for DataBase are reachable from
        // OpenData objects.
        createTypeMetatable(l,constructor, typeof(OpenData),typeof(DataBase));
    }
}
