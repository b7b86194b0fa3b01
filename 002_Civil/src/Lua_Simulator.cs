/*
 * Exposes the Simulator class to Lua scripts through SLua. Each static wrapper reads its arguments
 * from the Lua stack, calls the matching Simulator member, pushes the results back and returns how
 * many values it pushed. Any exception becomes a Lua error through luaL_error. reg builds the
 * "Simulator" type table from these wrappers, the Instance getter and the constructor.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class Lua_Simulator : LuaObject
{
	public Lua_Simulator()
	{
	}

	/// <summary>
	/// Lua calls this to create a Simulator; the single pushed object is why it returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			Simulator o = new Simulator();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e)
		{
			// The exception text, including its stack trace, becomes the Lua error message, so
			// script callers see the C# failure rather than a crash.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Dispose(IntPtr l)
	{
		try
		{
			// checkSelf reads the Simulator receiver from stack index 1, so method arguments start
			// at index 2.
			Simulator self = (Simulator)checkSelf(l);
			self.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetHitPower(IntPtr l)
	{
		try
		{
			Simulator self = (Simulator)checkSelf(l);
			Puppet a0;
			checkType(l, 2, out a0);
			Puppet a1;
			checkType(l, 3, out a1);
			int a2;
			int a3;
			int a4;
			int a5;
			// The four out parameters come back as extra Lua return values, so a script gets five
			// results in order, for example local ok, p1, p2, p3, p4 = sim:GetHitPower(a, b).
			System.Boolean ret = self.GetHitPower(a0, a1, out a2, out a3, out a4, out a5);
			pushValue(l, ret);
			pushValue(l, a2);
			pushValue(l, a3);
			pushValue(l, a4);
			pushValue(l, a5);
			return 5;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int PushState(IntPtr l)
	{
		try
		{
			Simulator self = (Simulator)checkSelf(l);
			System.Int32 a0;
			checkType(l, 2, out a0);
			System.Int32 a1;
			checkType(l, 3, out a1);
			self.PushState(a0, a1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SaveSkill(IntPtr l)
	{
		try
		{
			Simulator self = (Simulator)checkSelf(l);
			C2004_GC_CAN_TRIGGER_SKILL a0;
			checkType(l, 2, out a0);
			self.SaveSkill(a0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetSkill(IntPtr l)
	{
		try
		{
			Simulator self = (Simulator)checkSelf(l);
			System.Int32 a0;
			checkType(l, 2, out a0);
			C2004_GC_CAN_TRIGGER_SKILL ret = self.GetSkill(a0);
			// The cast to object makes pushValue take its general object overload for the skill
			// message.
			pushValue(l, (object)ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RemoveSkill(IntPtr l)
	{
		try
		{
			Simulator self = (Simulator)checkSelf(l);
			System.Int32 a0;
			checkType(l, 2, out a0);
			self.RemoveSkill(a0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPower_s(IntPtr l)
	{
		try
		{
			// This wrapper is static and has no receiver, so the first argument is read from index
			// 1, not 2.
			System.Int32 a0;
			checkType(l, 1, out a0);
			System.Int32 a1;
			checkType(l, 2, out a1);
			System.Int32 a2;
			System.Int32 a3;
			System.Int32 a4;
			System.Int32 a5;
			System.Boolean ret = Simulator.GetPower(a0, a1, out a2, out a3, out a4, out a5);
			pushValue(l, ret);
			pushValue(l, a2);
			pushValue(l, a3);
			pushValue(l, a4);
			pushValue(l, a5);
			return 5;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Instance(IntPtr l)
	{
		try
		{
			pushValue(l, (object)Simulator.Instance);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	public static void reg(IntPtr l)
	{
		// The member additions must come after getTypeTable and before createTypeMetatable, which
		// closes the table and attaches the constructor.
		getTypeTable(l, "Simulator");
		addMember(l, Dispose);
		addMember(l, GetHitPower);
		addMember(l, PushState);
		addMember(l, SaveSkill);
		addMember(l, GetSkill);
		addMember(l, RemoveSkill);
		addMember(l, GetPower_s);
		// A getter with a null setter lets scripts read Instance but not assign it.
		addMember(l, "Instance", get_Instance, null, false);
		createTypeMetatable(l, constructor, typeof(Simulator));
	}
}
