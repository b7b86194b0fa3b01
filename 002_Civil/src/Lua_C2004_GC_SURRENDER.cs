/// <summary>
/// Exposes the C2004_GC_SURRENDER packet to Lua through SLua: a constructor, the class-level
/// CmdKey, and read-write status and controlId fields. reg maps each field name to its callbacks,
/// and each callback works on the Lua stack and returns the number of values it pushed.
/// </summary>
public class Lua_C2004_GC_SURRENDER : SLua.LuaObject
{
	public Lua_C2004_GC_SURRENDER()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			// The new instance is pushed as the constructor's single result, matching the 1
			// returned.
			C2004_GC_SURRENDER o = new C2004_GC_SURRENDER();
			SLua.LuaObject.pushValue(l, o);
			return	1;
		}
		catch (System.Exception e)
		{
			// The exception text is raised as a Lua error, so a failed call shows up in the script
			// instead of quietly yielding nothing.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l)
	{
		try
		{
            SLua.LuaObject.pushValue(l, global::C2004_GC_SURRENDER.CmdKey);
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
			C2004_GC_SURRENDER self=(C2004_GC_SURRENDER)SLua.LuaObject.checkSelf(l);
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
			C2004_GC_SURRENDER self=(C2004_GC_SURRENDER)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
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
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_controlId(System.IntPtr l)
	{
		try
		{
			// checkSelf reads the packet from slot 1; a value of another type makes the cast
			// throw, which the catch reports as a Lua error.
			C2004_GC_SURRENDER self=(C2004_GC_SURRENDER)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.controlId);
			return	1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_controlId(System.IntPtr l)
	{
		try
		{
			C2004_GC_SURRENDER self=(C2004_GC_SURRENDER)SLua.LuaObject.checkSelf(l);
			// controlId is read from slot 2 as a 32-bit integer, unlike status, which goes through
			// a 16-bit one.
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.controlId=v;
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
		SLua.LuaObject.getTypeTable(l, "C2004_GC_SURRENDER");
		// false as the last argument registers CmdKey as a static member, and passing null leaves
		// it without a setter.
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"controlId",get_controlId,set_controlId,true);
		// Called after both fields are added, this completes the type table with the constructor
		// and ProtocolBase as the parent type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2004_GC_SURRENDER),typeof(Net.Package.ProtocolBase));
	}
}
