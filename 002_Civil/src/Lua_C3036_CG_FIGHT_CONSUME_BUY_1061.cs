/*
 * Binds the C3036_CG_FIGHT_CONSUME_BUY_1061 message to Lua with a constructor and a single integer
 * field, buyNum, that scripts can get and set. Errors inside any callback are reported to Lua
 * through luaL_error.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C3036_CG_FIGHT_CONSUME_BUY_1061 : LuaObject {
	public Lua_C3036_CG_FIGHT_CONSUME_BUY_1061() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_FIGHT_CONSUME_BUY_1061 o;
			o=new C3036_CG_FIGHT_CONSUME_BUY_1061();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_buyNum(IntPtr l) {
		try {
			C3036_CG_FIGHT_CONSUME_BUY_1061 self=(C3036_CG_FIGHT_CONSUME_BUY_1061)checkSelf(l);
			pushValue(l,self.buyNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_buyNum(IntPtr l) {
		try {
			C3036_CG_FIGHT_CONSUME_BUY_1061 self=(C3036_CG_FIGHT_CONSUME_BUY_1061)checkSelf(l);
			int v;
			// Slot 1 holds the instance and slot 2 the new value. buyNum is written only after
			// both reads succeed, and the setter pushes nothing, so it returns 0.
			checkType(l,2,out v);
			self.buyNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_CG_FIGHT_CONSUME_BUY_1061");
		addMember(l,"buyNum",get_buyNum,set_buyNum,true);
		createTypeMetatable(l,constructor, typeof(C3036_CG_FIGHT_CONSUME_BUY_1061),typeof(Net.Package.ProtocolBase));
	}
}
