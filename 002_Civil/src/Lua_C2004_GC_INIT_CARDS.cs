/*
 * Binds the C2004_GC_INIT_CARDS packet to Lua through SLua, exposing a static CmdKey and three
 * read-write instance fields: status, extractSize and fightCardList. reg registers each member
 * name with its getter and setter and finishes the type with constructor and ProtocolBase as
 * parent. The callbacks keep no state of their own; every read and write goes straight to the
 * packet object given as Lua argument 1.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_INIT_CARDS : LuaObject
{
  public Lua_C2004_GC_INIT_CARDS()
  {
  }
  /// <summary>
  /// Wrapped in try/catch like every callback here, so that no managed exception leaves the
  /// callback and failures reach Lua as errors.
  /// </summary>
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l)
  {
    try
    {
      C2004_GC_INIT_CARDS o;
      o = new C2004_GC_INIT_CARDS();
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
      pushValue(l, C2004_GC_INIT_CARDS.CmdKey);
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
      C2004_GC_INIT_CARDS self = (C2004_GC_INIT_CARDS)checkSelf(l);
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
      C2004_GC_INIT_CARDS self = (C2004_GC_INIT_CARDS)checkSelf(l);
      System.Int16 v;
      checkType(l, 2, out v);
      self.status = v;
      // After the assignment nothing is pushed, so the setter reports 0 results.
      return 0;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int get_extractSize(IntPtr l)
  {
    try
    {
      C2004_GC_INIT_CARDS self = (C2004_GC_INIT_CARDS)checkSelf(l);
      // extractSize goes back to Lua as the single result.
      pushValue(l, self.extractSize);
      return 1;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int set_extractSize(IntPtr l)
  {
    try
    {
      C2004_GC_INIT_CARDS self = (C2004_GC_INIT_CARDS)checkSelf(l);
      System.Int32 v;
      checkType(l, 2, out v);
      self.extractSize = v;
      return 0;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int get_fightCardList(IntPtr l)
  {
    try
    {
      C2004_GC_INIT_CARDS self = (C2004_GC_INIT_CARDS)checkSelf(l);
      // The whole fightCardList array is pushed as one return value.
      pushValue(l, self.fightCardList);
      return 1;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int set_fightCardList(IntPtr l)
  {
    try
    {
      C2004_GC_INIT_CARDS self = (C2004_GC_INIT_CARDS)checkSelf(l);
      listFightCard[] v;
      // Argument 2 must convert to a listFightCard array; the field then holds that converted
      // array, replacing the previous one.
      checkType(l, 2, out v);
      self.fightCardList = v;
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
    getTypeTable(l, "C2004_GC_INIT_CARDS");
    addMember(l, "CmdKey", get_CmdKey, null, false);
    addMember(l, "status", get_status, set_status, true);
    addMember(l, "extractSize", get_extractSize, set_extractSize, true);
    // true marks fightCardList as an instance member, so Lua reaches it on a packet object rather
    // than on the type.
    addMember(l, "fightCardList", get_fightCardList, set_fightCardList, true);
    createTypeMetatable(l, constructor, typeof(C2004_GC_INIT_CARDS), typeof(Net.Package.ProtocolBase));
  }
}
