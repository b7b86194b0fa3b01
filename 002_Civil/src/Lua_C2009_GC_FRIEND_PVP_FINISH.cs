/*
 * Binds the C2009_GC_FRIEND_PVP_FINISH packet for Lua scripts. reg registers a read-only static
 * CmdKey and six read-write instance fields (status, gold, diamond, experience, debris and
 * result), then sets up the metatable with constructor as the creator and ProtocolBase as the
 * base. Each getter pushes one field and returns 1. Each setter reads the new value from stack
 * slot 2 and returns 0, since it leaves nothing for Lua.
 */
using System;
using UnityEngine;
using Net;
using SLua;
using LuaInterface;

public class Lua_C2009_GC_FRIEND_PVP_FINISH : LuaObject
{
	public Lua_C2009_GC_FRIEND_PVP_FINISH()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			object o = new C2009_GC_FRIEND_PVP_FINISH();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
 			return 0;
		}
	}

	/// <summary>
	/// CmdKey is read from the packet type rather than from an instance, so this getter reads no
	/// self from the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			pushValue(l, C2009_GC_FRIEND_PVP_FINISH.CmdKey);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l)
	{
		try
		{
			// checkSelf takes the object at stack slot 1; if it is not this packet type the cast
			// throws, and the catch turns that into a Lua error.
			C2009_GC_FRIEND_PVP_FINISH self = (C2009_GC_FRIEND_PVP_FINISH)checkSelf(l);
			pushValue(l, self.status);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l)
	{
		try
		{
			// Slot 1 holds the packet and slot 2 the assigned value, so obj.status = 3 in Lua
			// arrives here with 3 at slot 2, which is read as Int16 and stored.
			C2009_GC_FRIEND_PVP_FINISH self = (C2009_GC_FRIEND_PVP_FINISH)checkSelf(l);
			System.Int16 v;
			checkType(l, 2, out v);
			self.status = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gold(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_FINISH self = (C2009_GC_FRIEND_PVP_FINISH)checkSelf(l);
			pushValue(l, self.gold);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gold(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_FINISH self = (C2009_GC_FRIEND_PVP_FINISH)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.gold = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_diamond(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_FINISH self = (C2009_GC_FRIEND_PVP_FINISH)checkSelf(l);
			pushValue(l, self.diamond);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_diamond(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_FINISH self = (C2009_GC_FRIEND_PVP_FINISH)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.diamond = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_experience(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_FINISH self = (C2009_GC_FRIEND_PVP_FINISH)checkSelf(l);
			pushValue(l, self.experience);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_experience(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_FINISH self = (C2009_GC_FRIEND_PVP_FINISH)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.experience = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_debris(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_FINISH self = (C2009_GC_FRIEND_PVP_FINISH)checkSelf(l);
			pushValue(l, self.debris);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_debris(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_FINISH self = (C2009_GC_FRIEND_PVP_FINISH)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.debris = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_result(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_FINISH self = (C2009_GC_FRIEND_PVP_FINISH)checkSelf(l);
			pushValue(l, self.result);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_result(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_FINISH self = (C2009_GC_FRIEND_PVP_FINISH)checkSelf(l);
			// result is the only Byte field here, while status is Int16 and the other counters are
			// Int32; each setter reads with the width of its own field.
			System.Byte v;
			checkType(l, 2, out v);
			self.result = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l)
	{
		getTypeTable(l, "C2009_GC_FRIEND_PVP_FINISH");
		// The final false marks CmdKey as static, and the null setter leaves it read-only from
		// Lua; the other members pass true to bind them per instance.
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "gold", get_gold, set_gold, true);
		addMember(l, "diamond", get_diamond, set_diamond, true);
		addMember(l, "experience", get_experience, set_experience, true);
		addMember(l, "debris", get_debris, set_debris, true);
		addMember(l, "result", get_result, set_result, true);
		// Runs last to finish the type table opened by getTypeTable. It sets constructor for calls
		// on the type and passes ProtocolBase as the base type.
		createTypeMetatable(l, constructor, typeof(C2009_GC_FRIEND_PVP_FINISH), typeof(Net.Package.ProtocolBase));
	}
}
