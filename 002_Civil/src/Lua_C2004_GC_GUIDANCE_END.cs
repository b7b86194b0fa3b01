/*
 * Binds the C2004_GC_GUIDANCE_END packet to Lua through SLua: a parameterless constructor, a
 * static read-only CmdKey, and get/set pairs for status and guidanceId. reg has to run on a Lua
 * state before Lua code can construct the type or use its members.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_GUIDANCE_END : LuaObject
{
  public Lua_C2004_GC_GUIDANCE_END()
  {
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l)
  {
    try
    {
      C2004_GC_GUIDANCE_END o;
      o = new C2004_GC_GUIDANCE_END();
      pushValue(l, o);
      // Returning 1 tells Lua that one value, the new packet, was pushed.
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
      pushValue(l, C2004_GC_GUIDANCE_END.CmdKey);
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
      // checkSelf reads Lua argument 1, the packet the getter was called on, and the cast to
      // C2004_GC_GUIDANCE_END throws for any other object.
      C2004_GC_GUIDANCE_END self = (C2004_GC_GUIDANCE_END)checkSelf(l);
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
      C2004_GC_GUIDANCE_END self = (C2004_GC_GUIDANCE_END)checkSelf(l);
      System.Int16 v;
      checkType(l, 2, out v);
      self.status = v;
      // Setters push nothing, so they return 0 results.
      return 0;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int get_guidanceId(IntPtr l)
  {
    try
    {
      C2004_GC_GUIDANCE_END self = (C2004_GC_GUIDANCE_END)checkSelf(l);
      pushValue(l, self.guidanceId);
      return 1;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int set_guidanceId(IntPtr l)
  {
    try
    {
      C2004_GC_GUIDANCE_END self = (C2004_GC_GUIDANCE_END)checkSelf(l);
      System.Int32 v;
      checkType(l, 2, out v);
      self.guidanceId = v;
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
    // getTypeTable opens the table that the following addMember calls fill and that
    // createTypeMetatable finishes, so these calls keep this order.
    getTypeTable(l, "C2004_GC_GUIDANCE_END");
    addMember(l, "CmdKey", get_CmdKey, null, false);
    addMember(l, "status", get_status, set_status, true);
    addMember(l, "guidanceId", get_guidanceId, set_guidanceId, true);
    createTypeMetatable(l, constructor, typeof(C2004_GC_GUIDANCE_END), typeof(Net.Package.ProtocolBase));
  }
}
