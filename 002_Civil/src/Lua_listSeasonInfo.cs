/*
 * Exposes listSeasonInfo to Lua through SLua, binding six fields as read-write members: five Int32
 * values and winRatio, a Single. Each getter pushes its field and returns 1, and each setter reads
 * slot 2 into a local of the field's type and returns 0. reg wires the pairs by name before
 * creating the metatable with ProtocolBase as parent. No member is computed from another here;
 * winRatio is stored exactly as set, not derived from matchCount and winCount.
 */
using System;
using LuaInterface;

public class Lua_listSeasonInfo : SLua.LuaObject
{
	public Lua_listSeasonInfo()
	{
	}

	/// <summary>
	/// Returns 1 after pushing a fresh listSeasonInfo. The catch path pushes nothing and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			var o = new listSeasonInfo();
			pushValue(l, (object) o);
			return 1;
		}
		catch (Exception e)
		{
			// A failure here, such as an exception from the listSeasonInfo constructor, reaches
			// Lua as an error carrying the exception's full text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_matchCount(IntPtr l)
	{
		try
		{
			listSeasonInfo self = (listSeasonInfo) checkSelf(l);
			pushValue(l, (int) self.matchCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_matchCount(IntPtr l)
	{
		try
		{
			listSeasonInfo self = (listSeasonInfo) checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.matchCount = (System.Int32) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_winCount(IntPtr l)
	{
		try
		{
			listSeasonInfo self = (listSeasonInfo) checkSelf(l);
			pushValue(l, (int) self.winCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_winCount(IntPtr l)
	{
		try
		{
			listSeasonInfo self = (listSeasonInfo) checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.winCount = (System.Int32) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_winRatio(IntPtr l)
	{
		try
		{
			listSeasonInfo self = (listSeasonInfo) checkSelf(l);
			// winRatio goes out through the float overload. Because the value is held here as a
			// Single, a fraction such as 0.1 set from Lua comes back as the nearest float value.
			pushValue(l, (float) self.winRatio);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_winRatio(IntPtr l)
	{
		try
		{
			listSeasonInfo self = (listSeasonInfo) checkSelf(l);
			System.Single v;
			checkType(l, 2, out v);
			self.winRatio = (System.Single) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_rank(IntPtr l)
	{
		try
		{
			listSeasonInfo self = (listSeasonInfo) checkSelf(l);
			pushValue(l, (int) self.rank);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_rank(IntPtr l)
	{
		try
		{
			listSeasonInfo self = (listSeasonInfo) checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.rank = (System.Int32) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_score(IntPtr l)
	{
		try
		{
			listSeasonInfo self = (listSeasonInfo) checkSelf(l);
			pushValue(l, (int) self.score);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_score(IntPtr l)
	{
		try
		{
			listSeasonInfo self = (listSeasonInfo) checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			// rank, score and addScore are separate Int32 fields, and setting one here leaves the
			// others as they were.
			self.score = (System.Int32) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_addScore(IntPtr l)
	{
		try
		{
			listSeasonInfo self = (listSeasonInfo) checkSelf(l);
			pushValue(l, (int) self.addScore);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_addScore(IntPtr l)
	{
		try
		{
			listSeasonInfo self = (listSeasonInfo) checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.addScore = (System.Int32) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// reg adds matchCount through addScore in order to the table opened by getTypeTable.
	/// createTypeMetatable must come last, since it finishes the table those addMember calls fill.
	/// </summary>
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "listSeasonInfo");
		addMember(l, "matchCount", get_matchCount, set_matchCount, true);
		addMember(l, "winCount", get_winCount, set_winCount, true);
		addMember(l, "winRatio", get_winRatio, set_winRatio, true);
		addMember(l, "rank", get_rank, set_rank, true);
		addMember(l, "score", get_score, set_score, true);
		addMember(l, "addScore", get_addScore, set_addScore, true);
		// The constructor argument is what runs for a Lua call such as listSeasonInfo(), and
		// ProtocolBase is named as the parent type of the registration.
		createTypeMetatable(l, constructor, typeof(listSeasonInfo), typeof(Net.Package.ProtocolBase));
	}
}
