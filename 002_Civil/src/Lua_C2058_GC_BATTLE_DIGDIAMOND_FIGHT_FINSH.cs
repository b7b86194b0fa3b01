/*
 * Binds C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH to Lua through SLua: scripts can construct it, read
 * the static CmdKey, and get or set status, damage and percentage. All instance accessors take the
 * object from stack slot 1 with checkSelf. Getters push the field and return 1, and setters
 * convert slot 2 to the field's type, assign it and return 0. Each callback catches exceptions and
 * raises them as Lua errors with the exception text. reg links these callbacks to their Lua names
 * and sets ProtocolBase as the parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH o;
			o=new C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH self=(C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH self=(C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_damage(IntPtr l) {
		try {
			C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH self=(C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH)checkSelf(l);
			pushValue(l,self.damage);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_damage(IntPtr l) {
		try {
			C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH self=(C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH)checkSelf(l);
			// damage is an Int64, wider than the Int16 status next to it.
			System.Int64 v;
			checkType(l,2,out v);
			self.damage=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_percentage(IntPtr l) {
		try {
			C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH self=(C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH)checkSelf(l);
			pushValue(l,self.percentage);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_percentage(IntPtr l) {
		try {
			C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH self=(C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH)checkSelf(l);
			// percentage is a Double, the only floating-point field in this binding, so fractional
			// values from Lua are kept rather than truncated.
			System.Double v;
			checkType(l,2,out v);
			self.percentage=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH");
		// CmdKey is static and read-only, while status, damage and percentage are instance members
		// with both a getter and a setter.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"damage",get_damage,set_damage,true);
		addMember(l,"percentage",get_percentage,set_percentage,true);
		createTypeMetatable(l,constructor, typeof(C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH),typeof(Net.Package.ProtocolBase));
	}
}
