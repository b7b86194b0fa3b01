/*
 * Exposes the C2001_GC_LOGIN class to Lua through SLua: a constructor, a read-only CmdKey value,
 * and a getter and setter for each of the other members. Every callback receives the raw Lua
 * state, reads its inputs from the Lua stack, and returns how many values it pushed back for the
 * Lua caller. Instance accessors take the target object from stack slot 1, and setters take the
 * new value from slot 2. reg ties these together: it must run on a Lua state before scripts use
 * the type, and it opens the type table, attaches each callback under its Lua name, and only then
 * builds the metatable. Any exception inside a callback becomes a Lua error instead of escaping
 * into native code.
 */
using LuaInterface;
using SLua;
using System;
using UnityEngine;
/// <summary>
/// Holds only static callbacks and the registration routine. The Lua state handle is passed into
/// every call, so no per-state data lives on this class.
/// </summary>
public class Lua_C2001_GC_LOGIN : LuaObject
{
	/// <summary>
	/// The attribute marks each static method as a native callback, which ahead-of-time compiled
	/// platforms need before a managed method can be handed to Lua as a function pointer. The
	/// constructor ignores any Lua arguments and always builds a default instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		// The try/catch in each callback keeps .NET exceptions from crossing into the Lua runtime;
		// luaL_error raises a Lua error with the exception text and does not return normally, so
		// the following "return 0" is only there to satisfy the compiler.
		try
		{
			C2001_GC_LOGIN o = new C2001_GC_LOGIN();
			// SLua wraps the new object as userdata on the stack, and returning 1 tells Lua that
			// this single value is the constructor's result.
			pushValue(l, o);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	/// <summary>
	/// CmdKey has no setter and is registered as non-instance, so scripts can read it from the type
	/// itself without creating an object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			// Pushes a fixed literal rather than reading a field, which is why no checkSelf call
			// is needed here.
			pushValue(l, 20010109);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l)
	{
		try
		{
			// checkSelf reads stack slot 1, the object the script indexed, and the cast fails with
			// an exception if that value is some other type; the catch then turns it into a Lua
			// error.
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			// Getters push exactly one value and return 1. For example, after "msg.gold = 500" in
			// Lua, reading msg.gold runs get_gold, which pushes 500.
			pushValue(l, self.status);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			// status is read into an Int16, so the Lua number has to fit a 16-bit signed value;
			// the conversion rules themselves belong to checkType.
			System.Int16 v;
			// Slot 2 holds the assigned value; for "msg.status = 3", slot 1 is msg and slot 2 is
			// 3.
			checkType(l, 2, out v);
			self.status = v;
			// Setters push nothing, so they return 0 and the Lua assignment gets no result.
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.playerId);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			// playerId is taken as a 64-bit integer, unlike most numeric members here, which are
			// 32-bit.
			System.Int64 v;
			checkType(l, 2, out v);
			self.playerId = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerName(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.playerName);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerName(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			// String members use the same checkType pattern, with System.String as the target
			// type.
			System.String v;
			checkType(l, 2, out v);
			self.playerName = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_country(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.country);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_country(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			// country is the only member read as a Byte, which gives it the narrowest range of any
			// value in this class.
			System.Byte v;
			checkType(l, 2, out v);
			self.country = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.icon);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			// icon, like silver, gold, server, basis and most other counters below, is read as a
			// 32-bit signed integer.
			System.Int32 v;
			checkType(l, 2, out v);
			self.icon = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_silver(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.silver);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_silver(IntPtr l)
	{
		try
		{
			// Example trace: for "msg.gold = 500" Lua calls set_gold with stack [msg, 500];
			// set_silver and set_gold follow the same steps, assigning the value after checkType
			// reads it from slot 2.
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.silver = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gold(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.gold);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gold(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.gold = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangId(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.gangId);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangId(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			// gangId is also read as Int64, like playerId and currTime.
			System.Int64 v;
			checkType(l, 2, out v);
			self.gangId = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangName(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.gangName);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangName(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			// gangName is read as a string, in the same way as playerName.
			System.String v;
			checkType(l, 2, out v);
			self.gangName = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_server(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.server);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_server(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.server = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_basis(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.basis);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_basis(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.basis = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.level);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			// level and vipLevel are both read as Int16, the same width as status.
			System.Int16 v;
			checkType(l, 2, out v);
			self.level = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vipLevel(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.vipLevel);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vipLevel(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			System.Int16 v;
			checkType(l, 2, out v);
			self.vipLevel = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.exp);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.exp = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rechargeCount(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.rechargeCount);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rechargeCount(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			// rechargeCount through gangCoin, apart from currTime, all take Int32 values through
			// the same read-then-assign steps.
			System.Int32 v;
			checkType(l, 2, out v);
			self.rechargeCount = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ration(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.ration);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ration(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.ration = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_max_ration(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.max_ration);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_max_ration(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.max_ration = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_currTime(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.currTime);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_currTime(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			// currTime is the last member read as Int64; every later setter uses Int32.
			System.Int64 v;
			checkType(l, 2, out v);
			self.currTime = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_times(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.times);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_times(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.times = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_total_times(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.total_times);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_total_times(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.total_times = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sword(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.sword);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sword(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.sword = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangCoin(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			pushValue(l, self.gangCoin);
			return 1;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangCoin(IntPtr l)
	{
		try
		{
			C2001_GC_LOGIN self = (C2001_GC_LOGIN)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.gangCoin = v;
			return 0;
		}
		catch (Exception e)
		{ LuaDLL.luaL_error(l, e.ToString()); return 0; }
	}
	/// <summary>
	/// Registers the whole binding on one Lua state. The order matters: getTypeTable opens the
	/// table that each addMember call writes into, and createTypeMetatable must come last so the
	/// finished table and constructor are attached together.
	/// </summary>
	static public void reg(IntPtr l)
	{
		// The string passed here is the name under which scripts find this type.
		getTypeTable(l, "C2001_GC_LOGIN");
		// A null setter makes CmdKey read-only from Lua, and the false flag registers it on the
		// type rather than on instances, matching get_CmdKey's lack of a checkSelf call.
		addMember(l, "CmdKey", get_CmdKey, null, false);
		// Every remaining member is registered with both a getter and a setter and the instance
		// flag set, so scripts read and assign it through an object, as in msg.status.
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "playerId", get_playerId, set_playerId, true);
		addMember(l, "playerName", get_playerName, set_playerName, true);
		addMember(l, "country", get_country, set_country, true);
		addMember(l, "icon", get_icon, set_icon, true);
		addMember(l, "silver", get_silver, set_silver, true);
		addMember(l, "gold", get_gold, set_gold, true);
		addMember(l, "gangId", get_gangId, set_gangId, true);
		addMember(l, "gangName", get_gangName, set_gangName, true);
		addMember(l, "server", get_server, set_server, true);
		addMember(l, "basis", get_basis, set_basis, true);
		addMember(l, "level", get_level, set_level, true);
		addMember(l, "vipLevel", get_vipLevel, set_vipLevel, true);
		addMember(l, "exp", get_exp, set_exp, true);
		addMember(l, "rechargeCount", get_rechargeCount, set_rechargeCount, true);
		addMember(l, "ration", get_ration, set_ration, true);
		addMember(l, "max_ration", get_max_ration, set_max_ration, true);
		addMember(l, "currTime", get_currTime, set_currTime, true);
		addMember(l, "times", get_times, set_times, true);
		addMember(l, "total_times", get_total_times, set_total_times, true);
		addMember(l, "sword", get_sword, set_sword, true);
		addMember(l, "gangCoin", get_gangCoin, set_gangCoin, true);
		// Passes the constructor that Lua calls to create an instance, the bound .NET type, and
		// Net.Package.ProtocolBase as the parent type, so the new type's metatable is linked to
		// the table registered for that parent.
		createTypeMetatable(l, constructor, typeof(C2001_GC_LOGIN),typeof(Net.Package.ProtocolBase));
	}
}
