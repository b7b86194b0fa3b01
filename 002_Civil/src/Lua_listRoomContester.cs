/*
 * Exposes listRoomContester objects to Lua scripts through SLua by wrapping each of its eight
 * fields in a static getter and setter callback. reg builds the Lua type table, binds each field
 * name to its getter and setter pair, then creates the metatable with constructor as the Lua-side
 * constructor and Net.Package.ProtocolBase as the parent type. Every callback reads its input from
 * the Lua stack passed in as l, pushes any result back onto it, and turns a caught .NET exception
 * into a Lua error instead of letting it leave the callback.
 */
using System;
using LuaInterface;

public class Lua_listRoomContester : SLua.LuaObject
{
	public Lua_listRoomContester()
	{
	}

	/// <summary>
	/// Runs when Lua calls the type as a function. It reads no arguments, builds a default
	/// listRoomContester, pushes it and returns 1 because one value is left on the stack for the
	/// caller. MonoPInvokeCallback lets this static method be handed to native Lua code as a
	/// callback under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			var o = new listRoomContester();
			pushValue(l, (object) o);
			return 1;
		}
		catch (Exception e)
		{
			// Exception.ToString includes the type, message and stack trace, so a failed self
			// check or a mismatched argument reaches Lua with the full .NET detail. The return 0
			// after it gives this path the int the signature requires.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Getters follow the Lua C convention of returning the count of pushed results. checkSelf
	/// fetches the listRoomContester the call was made on, the field is pushed, and 1 is returned,
	/// so reading o.position in Lua yields that int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_position(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			pushValue(l, (int) self.position);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Setters receive the object and the new value. For o.position = 3, the stack holds o and then
	/// 3. checkType converts slot 2 into v = 3, the field is overwritten, and 0 is returned because
	/// nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_position(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.position = (System.Int32) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_playerId(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			// Uses the long overload of pushValue, matching the Int64 that set_playerId reads back
			// with checkType.
			pushValue(l, (long) self.playerId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_playerId(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			System.Int64 v;
			checkType(l, 2, out v);
			self.playerId = (System.Int64) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_name(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			pushValue(l, (string) self.name);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_name(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			System.String v;
			checkType(l, 2, out v);
			self.name = (System.String) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_iconId(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			pushValue(l, (int) self.iconId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_iconId(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.iconId = (System.Int32) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_serverName(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			pushValue(l, (string) self.serverName);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_serverName(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			System.String v;
			checkType(l, 2, out v);
			self.serverName = (System.String) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_gold(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			pushValue(l, (long) self.gold);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_gold(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			System.Int64 v;
			checkType(l, 2, out v);
			self.gold = (System.Int64) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isGuess(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			pushValue(l, (int) self.isGuess);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isGuess(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.isGuess = (System.Int32) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isWaiver(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			pushValue(l, (int) self.isWaiver);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isWaiver(IntPtr l)
	{
		try
		{
			listRoomContester self = (listRoomContester) checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.isWaiver = (System.Int32) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// getTypeTable opens the table that each addMember call fills, and createTypeMetatable
	/// finishes it, so any new member belongs between those two calls. The trailing true on each
	/// addMember registers the pair as an instance member.
	/// </summary>
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "listRoomContester");
		addMember(l, "position", get_position, set_position, true);
		addMember(l, "playerId", get_playerId, set_playerId, true);
		addMember(l, "name", get_name, set_name, true);
		addMember(l, "iconId", get_iconId, set_iconId, true);
		addMember(l, "serverName", get_serverName, set_serverName, true);
		addMember(l, "gold", get_gold, set_gold, true);
		addMember(l, "isGuess", get_isGuess, set_isGuess, true);
		addMember(l, "isWaiver", get_isWaiver, set_isWaiver, true);
		// The constructor argument is what a Lua call on listRoomContester runs, and ProtocolBase
		// is named as the parent type of this registration.
		createTypeMetatable(l, constructor, typeof(listRoomContester), typeof(Net.Package.ProtocolBase));
	}
}
