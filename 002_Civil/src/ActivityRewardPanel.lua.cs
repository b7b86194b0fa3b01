/*
 * Binds ActivityRewardPanel to Lua through SLua. reg builds the type table, and the two static
 * callbacks either create a panel or forward a SetOutputId call read from the Lua stack.
 */
using System;

public class Lua_ActivityRewardPanel : SLua.LuaObject
{
	public Lua_ActivityRewardPanel()
	{
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			ActivityRewardPanel o = new ActivityRewardPanel();
			// The value is pushed through the UnityEngine.Object overload, so Lua receives it as a
			// Unity object reference.
			SLua.LuaObject.pushValue(l, (UnityEngine.Object)o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int SetOutputId(System.IntPtr l)
	{
		try
		{
			// Lua passes self at index 1, so the int, string and bool arguments start at index 2.
			ActivityRewardPanel self = (ActivityRewardPanel)SLua.LuaObject.checkSelf(l);
			int a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			string a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			bool a3;
			SLua.LuaObject.checkType(l, 4, out a3);
			self.SetOutputId(a1, a2, a3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "ActivityRewardPanel");
		SLua.LuaObject.addMember(l, new LuaInterface.LuaCSFunction(SetOutputId));
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(constructor), typeof(ActivityRewardPanel), typeof(DomamolDialogBase));
	}
}
