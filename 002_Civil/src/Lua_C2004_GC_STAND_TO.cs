/// <summary>
/// Binds the C2004_GC_STAND_TO packet to Lua through SLua with two members: the read-only
/// class-level CmdKey and a read-write status field. reg registers both, along with the
/// constructor, so scripts can create, read and change the packet.
/// </summary>
public class Lua_C2004_GC_STAND_TO : SLua.LuaObject
{
	public Lua_C2004_GC_STAND_TO()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAND_TO o = new C2004_GC_STAND_TO();
			SLua.LuaObject.pushValue(l, o);
			return	1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l)
	{
		try
		{
            // CmdKey is taken from the class, so this getter works without an instance on the
            // stack.
            SLua.LuaObject.pushValue(l, global::C2004_GC_STAND_TO.CmdKey);
			return	1;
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
			C2004_GC_STAND_TO self=(C2004_GC_STAND_TO)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.status);
			return	1;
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
			C2004_GC_STAND_TO self=(C2004_GC_STAND_TO)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// status is read from slot 2 into a 16-bit integer before it is stored; returning 0
			// pushes no result back.
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			return	0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "C2004_GC_STAND_TO");
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		// This follows the addMember calls because it finishes the type table they filled and sets
		// ProtocolBase as the parent type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2004_GC_STAND_TO),typeof(Net.Package.ProtocolBase));
	}
}
