/*
 * Binds the C2004_GC_INIT_GENERAL packet to Lua through SLua, exposing a static CmdKey plus
 * read-write status, generalId and fightGeneralList. Lua creates packets through constructor,
 * which reg wires into the type metatable with ProtocolBase as parent, and then uses the getters
 * and setters, each of which works on the packet passed as Lua argument 1. A callback that throws
 * reports the exception to Lua as an error, not as a result.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_INIT_GENERAL : LuaObject
{
  public Lua_C2004_GC_INIT_GENERAL()
  {
  }
  /// <summary>
  /// Each method here has the LuaCSFunction shape: it receives the Lua state and returns the count
  /// of values it pushed.
  /// </summary>
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l)
  {
    try
    {
      C2004_GC_INIT_GENERAL o;
      o = new C2004_GC_INIT_GENERAL();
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
      pushValue(l, C2004_GC_INIT_GENERAL.CmdKey);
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
      C2004_GC_INIT_GENERAL self = (C2004_GC_INIT_GENERAL)checkSelf(l);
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
      C2004_GC_INIT_GENERAL self = (C2004_GC_INIT_GENERAL)checkSelf(l);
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
  public static int get_generalId(IntPtr l)
  {
    try
    {
      C2004_GC_INIT_GENERAL self = (C2004_GC_INIT_GENERAL)checkSelf(l);
      // generalId is a 32-bit integer field pushed onto the Lua stack as the single result.
      pushValue(l, self.generalId);
      return 1;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int set_generalId(IntPtr l)
  {
    try
    {
      C2004_GC_INIT_GENERAL self = (C2004_GC_INIT_GENERAL)checkSelf(l);
      // Argument 2 is converted to Int32; a value that cannot convert makes checkType throw, and
      // the catch turns that into a Lua error.
      System.Int32 v;
      checkType(l, 2, out v);
      self.generalId = v;
      return 0;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int get_fightGeneralList(IntPtr l)
  {
    try
    {
      C2004_GC_INIT_GENERAL self = (C2004_GC_INIT_GENERAL)checkSelf(l);
      pushValue(l, self.fightGeneralList);
      return 1;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int set_fightGeneralList(IntPtr l)
  {
    try
    {
      C2004_GC_INIT_GENERAL self = (C2004_GC_INIT_GENERAL)checkSelf(l);
      listFightGeneral[] v;
      // The Lua value in argument 2 must convert to a listFightGeneral array before it replaces
      // the field.
      checkType(l, 2, out v);
      self.fightGeneralList = v;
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
    getTypeTable(l, "C2004_GC_INIT_GENERAL");
    addMember(l, "CmdKey", get_CmdKey, null, false);
    addMember(l, "status", get_status, set_status, true);
    addMember(l, "generalId", get_generalId, set_generalId, true);
    addMember(l, "fightGeneralList", get_fightGeneralList, set_fightGeneralList, true);
    // This call completes the type table opened by getTypeTable, so it comes after all addMember
    // calls.
    createTypeMetatable(l, constructor, typeof(C2004_GC_INIT_GENERAL), typeof(Net.Package.ProtocolBase));
  }
}
