/*
 * Lets Lua create a BattleLuaSupport and call its OnDoAttack, OnDoSkill and OnDoDie handlers,
 * registered with ScriptBehaviour as the parent type. Each handler takes the object from slot 1
 * and Puppet arguments from slot 2 onward, calls the C# method and returns no Lua values.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_BattleLuaSupport : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			BattleLuaSupport o;
			o=new BattleLuaSupport();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnDoAttack(IntPtr l) {
		try {
			BattleLuaSupport self=(BattleLuaSupport)checkSelf(l);
			Puppet a1;
			// Argument order is fixed: slots 2 and 3 go to OnDoAttack as its first and second
			// Puppet.
			checkType(l,2,out a1);
			Puppet a2;
			checkType(l,3,out a2);
			self.OnDoAttack(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnDoSkill(IntPtr l) {
		try {
			BattleLuaSupport self=(BattleLuaSupport)checkSelf(l);
			Puppet a1;
			checkType(l,2,out a1);
			Puppet a2;
			checkType(l,3,out a2);
			C2004_GC_CAN_TRIGGER_SKILL a3;
			// Slot 4 must hold a C2004_GC_CAN_TRIGGER_SKILL object, passed as the third argument.
			checkType(l,4,out a3);
			self.OnDoSkill(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnDoDie(IntPtr l) {
		try {
			BattleLuaSupport self=(BattleLuaSupport)checkSelf(l);
			Puppet a1;
			checkType(l,2,out a1);
			self.OnDoDie(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"BattleLuaSupport");
		addMember(l,OnDoAttack);
		addMember(l,OnDoSkill);
		addMember(l,OnDoDie);
		createTypeMetatable(l,constructor, typeof(BattleLuaSupport),typeof(ScriptBehaviour));
	}
}
