/*
 * Binds the C2004_GC_IMMUNE_EFFECT packet to Lua through SLua: besides the static CmdKey and the
 * status field, it exposes targetId and immune_state, both as 32-bit integers. Each member name
 * registered in reg is routed to a static callback that works on the packet passed as Lua argument
 * 1. Getters leave one value on the Lua stack, setters consume argument 2 and leave nothing, and
 * any exception becomes a Lua error with the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_IMMUNE_EFFECT : LuaObject
{
  public Lua_C2004_GC_IMMUNE_EFFECT()
  {
  }
  /// <summary>
  /// Called when Lua constructs the type; it reads no arguments from the stack and pushes a new
  /// packet.
  /// </summary>
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l)
  {
    try
    {
      C2004_GC_IMMUNE_EFFECT o;
      o = new C2004_GC_IMMUNE_EFFECT();
      pushValue(l, o);
      return 1;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int get_CmdKey(IntPtr l)
  {
    try
    {
      // No instance is needed here because CmdKey belongs to the type.
      pushValue(l, C2004_GC_IMMUNE_EFFECT.CmdKey);
      return 1;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int get_status(IntPtr l)
  {
    try
    {
      C2004_GC_IMMUNE_EFFECT self = (C2004_GC_IMMUNE_EFFECT)checkSelf(l);
      pushValue(l, self.status);
      return 1;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int set_status(IntPtr l)
  {
    try
    {
      C2004_GC_IMMUNE_EFFECT self = (C2004_GC_IMMUNE_EFFECT)checkSelf(l);
      System.Int16 v;
      checkType(l, 2, out v);
      self.status = v;
      return 0;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int get_targetId(IntPtr l)
  {
    try
    {
      C2004_GC_IMMUNE_EFFECT self = (C2004_GC_IMMUNE_EFFECT)checkSelf(l);
      // pushValue puts the int field onto the Lua stack as the single result.
      pushValue(l, self.targetId);
      return 1;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int set_targetId(IntPtr l)
  {
    try
    {
      C2004_GC_IMMUNE_EFFECT self = (C2004_GC_IMMUNE_EFFECT)checkSelf(l);
      System.Int32 v;
      checkType(l, 2, out v);
      self.targetId = v;
      return 0;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int get_immune_state(IntPtr l)
  {
    try
    {
      C2004_GC_IMMUNE_EFFECT self = (C2004_GC_IMMUNE_EFFECT)checkSelf(l);
      pushValue(l, self.immune_state);
      return 1;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int set_immune_state(IntPtr l)
  {
    try
    {
      C2004_GC_IMMUNE_EFFECT self = (C2004_GC_IMMUNE_EFFECT)checkSelf(l);
      System.Int32 v;
      // Lua argument 2 must convert to Int32; otherwise checkType throws and the catch below
      // reports it.
      checkType(l, 2, out v);
      self.immune_state = v;
      return 0;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  public static void reg(IntPtr l)
  {
    getTypeTable(l, "C2004_GC_IMMUNE_EFFECT");
    // Only CmdKey is registered with a null setter and the instance flag false; the other three
    // members are instance fields writable from Lua.
    addMember(l, "CmdKey", get_CmdKey, null, false);
    addMember(l, "status", get_status, set_status, true);
    addMember(l, "targetId", get_targetId, set_targetId, true);
    addMember(l, "immune_state", get_immune_state, set_immune_state, true);
    createTypeMetatable(l, constructor, typeof(C2004_GC_IMMUNE_EFFECT), typeof(Net.Package.ProtocolBase));
  }
}
