/*
 * Gives Lua scripts read and write access to the eight fields of a listApply object through SLua
 * callbacks. reg registers each field name with its getter and setter on the listApply type table.
 * It then builds the metatable, naming the constructor and Net.Package.ProtocolBase as the parent
 * type. Each getter reads the object from Lua stack slot 1 and pushes one value, while each setter
 * also converts slot 2 to the field's C# type. All callbacks catch exceptions and raise them as
 * Lua errors with the exception text.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listApply : LuaObject {
	public Lua_listApply() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Called when Lua constructs a listApply; the new object is pushed back, and the 1
			// tells Lua that one value is returned.
			listApply o = new listApply();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			// checkSelf pulls the listApply receiver from slot 1; any exception it throws is
			// caught below and becomes a Lua error.
			listApply o = (listApply)checkSelf(l);
			pushValue(l, o.playerId);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			listApply o = (listApply)checkSelf(l);
			long v;
			// playerId is a long, so the number at slot 2 is read with the long overload of
			// checkType.
			checkType(l, 2, out v);
			o.playerId = v;
			// Setters push no values, so they report 0 results.
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			listApply o = (listApply)checkSelf(l);
			pushValue(l, o.name);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			listApply o = (listApply)checkSelf(l);
			string v;
			// The string overload of checkType reads the Lua value at slot 2 into name.
			checkType(l, 2, out v);
			o.name = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			listApply o = (listApply)checkSelf(l);
			pushValue(l, o.level);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			listApply o = (listApply)checkSelf(l);
			short v;
			// level is declared short, unlike the int fields around it, so the Lua number is read
			// as a short.
			checkType(l, 2, out v);
			o.level = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sword(IntPtr l) {
		try {
			listApply o = (listApply)checkSelf(l);
			pushValue(l, o.sword);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sword(IntPtr l) {
		try {
			listApply o = (listApply)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			o.sword = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vipLevel(IntPtr l) {
		try {
			listApply o = (listApply)checkSelf(l);
			pushValue(l, o.vipLevel);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vipLevel(IntPtr l) {
		try {
			listApply o = (listApply)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			o.vipLevel = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_iconId(IntPtr l) {
		try {
			listApply o = (listApply)checkSelf(l);
			pushValue(l, o.iconId);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_iconId(IntPtr l) {
		try {
			listApply o = (listApply)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			o.iconId = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_score(IntPtr l) {
		try {
			listApply o = (listApply)checkSelf(l);
			pushValue(l, o.score);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_score(IntPtr l) {
		try {
			listApply o = (listApply)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			o.score = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerCityList(IntPtr l) {
		try {
			listApply o = (listApply)checkSelf(l);
			pushValue(l, o.playerCityList);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerCityList(IntPtr l) {
		try {
			listApply o = (listApply)checkSelf(l);
			listPlayerCity[] v;
			// The Lua value at slot 2 is converted to a listPlayerCity array and assigned as the
			// field's new value.
			checkType(l, 2, out v);
			o.playerCityList = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Opens the type table that the addMember calls below fill; each true flag registers the
		// field as an instance member, reached through an object rather than through the type.
		getTypeTable(l, "listApply");
		addMember(l, "playerId", get_playerId, set_playerId, true);
		addMember(l, "name", get_name, set_name, true);
		addMember(l, "level", get_level, set_level, true);
		addMember(l, "sword", get_sword, set_sword, true);
		addMember(l, "vipLevel", get_vipLevel, set_vipLevel, true);
		addMember(l, "iconId", get_iconId, set_iconId, true);
		addMember(l, "score", get_score, set_score, true);
		addMember(l, "playerCityList", get_playerCityList, set_playerCityList, true);
		// Runs last so the metatable is built from the filled table; ProtocolBase is given as the
		// base type of listApply.
		createTypeMetatable(l, constructor, typeof(listApply), typeof(Net.Package.ProtocolBase));
	}
}
