/*
 * Binds the C2004_GC_GUIDANCE_START packet to Lua through SLua. Lua code creates packets with the
 * registered constructor and reads or writes status and guidanceId through the instance getters
 * and setters, while CmdKey is read from the type itself. A failure inside any callback comes back
 * to Lua as a Lua error, not as a managed exception.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_GUIDANCE_START : LuaObject
{
  public Lua_C2004_GC_GUIDANCE_START()
  {
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l)
  {
    try
    {
      C2004_GC_GUIDANCE_START o;
      o = new C2004_GC_GUIDANCE_START();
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
      // CmdKey is static, so no self argument is read from the stack.
      pushValue(l, C2004_GC_GUIDANCE_START.CmdKey);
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
      C2004_GC_GUIDANCE_START self = (C2004_GC_GUIDANCE_START)checkSelf(l);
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
      C2004_GC_GUIDANCE_START self = (C2004_GC_GUIDANCE_START)checkSelf(l);
      System.Int16 v;
      // Argument 2 must convert to Int16; a value that fails the check throws and is reported as a
      // Lua error.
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
  public static int get_guidanceId(IntPtr l)
  {
    try
    {
      C2004_GC_GUIDANCE_START self = (C2004_GC_GUIDANCE_START)checkSelf(l);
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
      C2004_GC_GUIDANCE_START self = (C2004_GC_GUIDANCE_START)checkSelf(l);
      System.Int32 v;
      // guidanceId is read as a 32-bit integer, wider than status.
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
    getTypeTable(l, "C2004_GC_GUIDANCE_START");
    addMember(l, "CmdKey", get_CmdKey, null, false);
    addMember(l, "status", get_status, set_status, true);
    addMember(l, "guidanceId", get_guidanceId, set_guidanceId, true);
    // constructor becomes what Lua calls to create the type, and ProtocolBase is registered as its
    // parent so inherited members resolve through this table.
    createTypeMetatable(l, constructor, typeof(C2004_GC_GUIDANCE_START), typeof(Net.Package.ProtocolBase));
  }
}
