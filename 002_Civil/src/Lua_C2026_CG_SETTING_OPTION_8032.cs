/*
 * Binds C2026_CG_SETTING_OPTION_8032 for Lua with a constructor and one string field, setting,
 * which can be read and written on each instance. reg registers the field and sets ProtocolBase as
 * the parent metatable.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;

public class Lua_C2026_CG_SETTING_OPTION_8032 : LuaObject
{
	public Lua_C2026_CG_SETTING_OPTION_8032()
	{
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2026_CG_SETTING_OPTION_8032 o = new C2026_CG_SETTING_OPTION_8032();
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
	public static int get_setting(IntPtr l)
	{
		int result;
		try
		{
			C2026_CG_SETTING_OPTION_8032 self = (C2026_CG_SETTING_OPTION_8032)LuaObject.checkSelf(l);
			// Returns 1 after pushing the current setting string.
			LuaObject.pushValue(l, self.setting);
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
	public static int set_setting(IntPtr l)
	{
		int result;
		try
		{
			C2026_CG_SETTING_OPTION_8032 self = (C2026_CG_SETTING_OPTION_8032)LuaObject.checkSelf(l);
			string setting;
			// Argument 2 carries the string to assign; an object of another class at argument 1
			// throws at the cast above and is reported as a Lua error.
			LuaObject.checkType(l, 2, out setting);
			self.setting = setting;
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
		LuaObject.getTypeTable(l, "C2026_CG_SETTING_OPTION_8032");
		LuaObject.addMember(l, "setting", get_setting, set_setting, true);
		LuaObject.createTypeMetatable(l, constructor, typeof(C2026_CG_SETTING_OPTION_8032), typeof(Net.Package.ProtocolBase));
	}
}
