/*
 * Exposes C2026_GC_CDKEY to Lua: scripts can construct it, read the static CmdKey number, and get
 * or set the short status and string cdkey on each object. Getters push one value and return 1,
 * while setters take the value from argument 2, assign it and return 0. Any exception is passed
 * into Lua as an error string. reg builds the type table, then closes it with ProtocolBase as
 * parent.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;

public class Lua_C2026_GC_CDKEY : LuaObject
{
	public Lua_C2026_GC_CDKEY()
	{
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2026_GC_CDKEY o = new C2026_GC_CDKEY();
			LuaObject.pushValue(l, o);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		int result;
		try
		{
			// Lua reads this from the type table without an object, since the number is fixed in
			// this method.
			LuaObject.pushValue(l, 20268035);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l)
	{
		int result;
		try
		{
			C2026_GC_CDKEY self = (C2026_GC_CDKEY)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.status);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l)
	{
		int result;
		try
		{
			C2026_GC_CDKEY self = (C2026_GC_CDKEY)LuaObject.checkSelf(l);
			short status;
			// checkType reads argument 2 as a short; status is the only numeric field on this
			// binding.
			LuaObject.checkType(l, 2, out status);
			self.status = status;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_cdkey(IntPtr l)
	{
		int result;
		try
		{
			C2026_GC_CDKEY self = (C2026_GC_CDKEY)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.cdkey);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_cdkey(IntPtr l)
	{
		int result;
		try
		{
			C2026_GC_CDKEY self = (C2026_GC_CDKEY)LuaObject.checkSelf(l);
			string cdkey;
			// cdkey uses the same string field name as C2026_CG_CDKEY_8034, but here it is bound
			// to this class.
			LuaObject.checkType(l, 2, out cdkey);
			self.cdkey = cdkey;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}
	
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "C2026_GC_CDKEY");
		// A null setter plus instance set to false makes CmdKey read-only and static in Lua.
		LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
		LuaObject.addMember(l, "status", get_status, set_status, true);
		LuaObject.addMember(l, "cdkey", get_cdkey, set_cdkey, true);
		LuaObject.createTypeMetatable(l, constructor, typeof(C2026_GC_CDKEY), typeof(Net.Package.ProtocolBase));
	}
}
