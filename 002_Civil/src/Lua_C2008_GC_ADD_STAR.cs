/*
 * Exposes the message C2008_GC_ADD_STAR to Lua through SLua, with a read-only CmdKey constant and
 * read/write status and modelId fields. The field accessors take the message from stack slot 1,
 * but get_CmdKey reads no object and pushes the same number on each call. reg registers CmdKey as
 * a static member with no setter and the two fields as instance members, then links the type to
 * ProtocolBase.
 */
using System;
using Net.Package;
public class Lua_C2008_GC_ADD_STAR : SLua.LuaObject
{
    
    
    public Lua_C2008_GC_ADD_STAR()
    {
    }
    
    /// <summary>
    /// Pushes one newly made message with default fields and returns 1 for that result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            C2008_GC_ADD_STAR o;
            o = new C2008_GC_ADD_STAR();
            SLua.LuaObject.pushValue(l, o);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    /// <summary>
    /// Needs no self: it pushes a fixed int and returns 1, which matches its registration below as
    /// a static member that is read from the type table.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(System.IntPtr l)
    {
        try
        {
            SLua.LuaObject.pushValue(l, 20086008);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_status(System.IntPtr l)
    {
        try
        {
            C2008_GC_ADD_STAR self = ((C2008_GC_ADD_STAR)(SLua.LuaObject.checkSelf(l)));
            SLua.LuaObject.pushValue(l, self.status);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_status(System.IntPtr l)
    {
        try
        {
            C2008_GC_ADD_STAR self = ((C2008_GC_ADD_STAR)(SLua.LuaObject.checkSelf(l)));
            // status is a short, so checkType's short overload reads slot 2. For msg.status = 1, v
            // is 1 and is stored on the message.
            short v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.status = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_modelId(System.IntPtr l)
    {
        try
        {
            C2008_GC_ADD_STAR self = ((C2008_GC_ADD_STAR)(SLua.LuaObject.checkSelf(l)));
            SLua.LuaObject.pushValue(l, self.modelId);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_modelId(System.IntPtr l)
    {
        try
        {
            C2008_GC_ADD_STAR self = ((C2008_GC_ADD_STAR)(SLua.LuaObject.checkSelf(l)));
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.modelId = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2008_GC_ADD_STAR");
		// false marks CmdKey as a static member, and the null setter gives it no assignment
		// handler in this binding.
		addMember(l,"CmdKey",get_CmdKey,null ,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"modelId",get_modelId,set_modelId,true);
		// Finishes the type table opened by getTypeTable, attaching constructor and linking it to
		// ProtocolBase as parent.
		createTypeMetatable(l,constructor, typeof(C2008_GC_ADD_STAR),typeof(ProtocolBase));
	}
}
