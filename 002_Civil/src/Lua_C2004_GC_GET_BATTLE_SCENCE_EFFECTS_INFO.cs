/*
 * Exposes the C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO protocol packet to Lua through SLua. reg
 * builds the Lua type table and binds a read-only static CmdKey and read-write status and
 * sceneSpecialList to the callbacks below, then ties the table to ProtocolBase. Each callback
 * reads its arguments from the Lua stack, works on the C# object, pushes any result and returns
 * how many values it pushed.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO : LuaObject
{
  public Lua_C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO()
  {
  }
  /// <summary>
  /// The attribute lets native Lua code call this static method back as a C function, which
  /// ahead-of-time compiled runtimes need.
  /// </summary>
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int constructor(IntPtr l)
  {
    try
    {
      C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO o;
      o = new C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO();
      pushValue(l, o);
      return 1;
    }
    catch (Exception e)
    {
      // Turns the managed exception into a Lua error carrying its full text, so the exception does
      // not unwind through native Lua frames.
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int get_CmdKey(IntPtr l)
  {
    try
    {
      pushValue(l, C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO.CmdKey);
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
      C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO self = (C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO)checkSelf(l);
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
      C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO self = (C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO)checkSelf(l);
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
  public static int get_sceneSpecialList(IntPtr l)
  {
    try
    {
      C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO self = (C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO)checkSelf(l);
      pushValue(l, self.sceneSpecialList);
      return 1;
    }
    catch (Exception e)
    {
      LuaDLL.luaL_error(l, e.ToString());
      return 0;
    }
  }
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  public static int set_sceneSpecialList(IntPtr l)
  {
    try
    {
      C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO self = (C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO)checkSelf(l);
      listSceneSpecial[] v;
      // Argument 2 must convert to a listSceneSpecial array; a mismatch throws and is reported as
      // a Lua error.
      checkType(l, 2, out v);
      self.sceneSpecialList = v;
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
    getTypeTable(l, "C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO");
    // false marks CmdKey as a static member, and the null setter makes it read-only from Lua.
    addMember(l, "CmdKey", get_CmdKey, null, false);
    addMember(l, "status", get_status, set_status, true);
    addMember(l, "sceneSpecialList", get_sceneSpecialList, set_sceneSpecialList, true);
    createTypeMetatable(l, constructor, typeof(C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO), typeof(Net.Package.ProtocolBase));
  }
}
