/// <summary>
/// Exposes the C2004_GC_SNEER packet to Lua scripts through SLua. reg builds a type table whose
/// field names lead to the static callbacks below, and constructor lets scripts create a new
/// instance. Each callback reads from the Lua stack of the state it receives and returns how many
/// results it pushed.
/// </summary>
public class Lua_C2004_GC_SNEER : SLua.LuaObject
{
	public Lua_C2004_GC_SNEER()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			// The new packet is pushed onto the Lua stack, and returning 1 tells Lua that one
			// result, this instance, is waiting there.
			C2004_GC_SNEER o = new C2004_GC_SNEER();
			SLua.LuaObject.pushValue(l, o);
			return	1;
		}
		catch (System.Exception e)
		{
			// Any exception becomes a Lua error carrying its full text, so the script sees a
			// failure rather than a missing value; the 0 below only completes the method.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l)
	{
		try
		{
            // CmdKey belongs to the class, so no checkSelf call is made and this getter needs no
            // instance on the stack.
            SLua.LuaObject.pushValue(l, global::C2004_GC_SNEER.CmdKey);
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
			// checkSelf yields the object the script indexed from stack slot 1; if it is some
			// other type, the cast throws into the catch below.
			C2004_GC_SNEER self=(C2004_GC_SNEER)SLua.LuaObject.checkSelf(l);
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
			C2004_GC_SNEER self=(C2004_GC_SNEER)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// The value to assign sits at slot 2, after the object, and is read as a 16-bit
			// integer to match status.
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
	public static int get_troopId(System.IntPtr l)
	{
		try
		{
			C2004_GC_SNEER self=(C2004_GC_SNEER)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.troopId);
			return	1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_troopId(System.IntPtr l)
	{
		try
		{
			C2004_GC_SNEER self=(C2004_GC_SNEER)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.troopId=v;
			return	0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_sneerId(System.IntPtr l)
	{
		try
		{
			C2004_GC_SNEER self=(C2004_GC_SNEER)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.sneerId);
			return	1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_sneerId(System.IntPtr l)
	{
		try
		{
			C2004_GC_SNEER self=(C2004_GC_SNEER)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.sneerId=v;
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
		SLua.LuaObject.getTypeTable(l, "C2004_GC_SNEER");
		// CmdKey gets no setter and false as the last argument, marking it a static member, while
		// the three instance fields get both accessors and true.
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"troopId",get_troopId,set_troopId,true);
		SLua.LuaObject.addMember(l,"sneerId",get_sneerId,set_sneerId,true);
		// This finishes the table opened by getTypeTable, attaching constructor and naming
		// ProtocolBase as the parent type, so it comes after every addMember call.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2004_GC_SNEER),typeof(Net.Package.ProtocolBase));
	}
}
