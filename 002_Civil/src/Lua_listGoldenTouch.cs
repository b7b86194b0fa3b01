/*
 * Exposes listGoldenTouch to Lua with three read/write instance members: gold and diamond as
 * Int32, and crit as Byte. Each accessor resolves the receiver, then moves one field to or from
 * the Lua stack. reg registers the three pairs and chains the metatable to ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listGoldenTouch : LuaObject {
	public Lua_listGoldenTouch() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			var ret = new listGoldenTouch();
			pushValue(l, ret);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_gold(IntPtr l) {
		try {
			listGoldenTouch o = (listGoldenTouch)checkSelf(l);
			pushValue(l, o.gold);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_gold(IntPtr l) {
		try {
			listGoldenTouch o = (listGoldenTouch)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			o.gold = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_crit(IntPtr l) {
		try {
			listGoldenTouch o = (listGoldenTouch)checkSelf(l);
			pushValue(l, o.crit);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_crit(IntPtr l) {
		try {
			listGoldenTouch o = (listGoldenTouch)checkSelf(l);
			// crit is a Byte, unlike gold and diamond, so the value is read into a single byte.
			System.Byte v;
			checkType(l, 2, out v);
			o.crit = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_diamond(IntPtr l) {
		try {
			listGoldenTouch o = (listGoldenTouch)checkSelf(l);
			pushValue(l, o.diamond);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_diamond(IntPtr l) {
		try {
			listGoldenTouch o = (listGoldenTouch)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			o.diamond = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// The table is opened first and the metatable created last; the members are added in
		// between.
		getTypeTable(l,"listGoldenTouch");
		addMember(l,"gold",get_gold,set_gold,true);
		addMember(l,"crit",get_crit,set_crit,true);
		addMember(l,"diamond",get_diamond,set_diamond,true);
		createTypeMetatable(l,constructor, typeof(listGoldenTouch),typeof(Net.Package.ProtocolBase));
	}
}
