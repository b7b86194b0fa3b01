/// <summary>
/// Exposes C2029_GC_EMAIL_REFRESH to Lua with a constructor, a static read-only CmdKey, and a
/// readable and writable 16-bit status field. It follows the same register, attach, close order as
/// the other bindings, with ProtocolBase as the parent type.
/// </summary>
public class Lua_C2029_GC_EMAIL_REFRESH : SLua.LuaObject
{
	public Lua_C2029_GC_EMAIL_REFRESH()
	{
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_REFRESH o = new C2029_GC_EMAIL_REFRESH();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l)
	{
		try
		{
			// Pushes the literal 20298107 regardless of any object, so Lua reads it through the
			// type itself.
			SLua.LuaObject.pushValue(l, 20298107);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_status(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_REFRESH self = (C2029_GC_EMAIL_REFRESH)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.status);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_status(System.IntPtr l)
	{
		try
		{
			C2029_GC_EMAIL_REFRESH self = (C2029_GC_EMAIL_REFRESH)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// The value in slot 2 is converted to a 16-bit integer before assignment.
			SLua.LuaObject.checkType(l, 2, out v);
			self.status = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "C2029_GC_EMAIL_REFRESH");
		SLua.LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
		SLua.LuaObject.addMember(l, "status", get_status, set_status, true);
		// Finishing the metatable after both members are added is what makes CmdKey and status
		// visible to Lua.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2029_GC_EMAIL_REFRESH), typeof(Net.Package.ProtocolBase));
	}
}
