/*
 * Binds the C2004_GC_GET_BATTLE_INFO message, the largest of these battle-info types, for use from
 * Lua. It exposes a static read-only CmdKey and seven instance fields. Four of them are scalars:
 * status as a 16-bit integer, and battleType, lastProvision and generalId as 32-bit integers.
 * Three are arrays of listTroop, listFightCard and listGeneralSkill entries. Getters push a field
 * and return 1, setters convert argument 2 and assign it with a return of 0, and any exception
 * becomes a Lua error. reg must run before scripts use the type, because it adds every accessor
 * pair and then creates the metatable with ProtocolBase as the base.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_GET_BATTLE_INFO : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_INFO o;
			o=new C2004_GC_GET_BATTLE_INFO();
			// The constructor takes no Lua arguments and returns a fresh message with the fields
			// at the values C2004_GC_GET_BATTLE_INFO gives them on creation.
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
			pushValue(l,C2004_GC_GET_BATTLE_INFO.CmdKey);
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
			// Slot 1 is cast to this message type. Any other object throws, and the catch turns
			// that into a Lua error.
			C2004_GC_GET_BATTLE_INFO self=(C2004_GC_GET_BATTLE_INFO)checkSelf(l);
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
			C2004_GC_GET_BATTLE_INFO self=(C2004_GC_GET_BATTLE_INFO)checkSelf(l);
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
	static public int get_battleType(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_INFO self=(C2004_GC_GET_BATTLE_INFO)checkSelf(l);
			pushValue(l,self.battleType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_battleType(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_INFO self=(C2004_GC_GET_BATTLE_INFO)checkSelf(l);
			System.Int32 v;
			// battleType is read as a 32-bit integer. A failed conversion throws before the
			// assignment, so the field keeps its previous value.
			checkType(l,2,out v);
			self.battleType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_lastProvision(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_INFO self=(C2004_GC_GET_BATTLE_INFO)checkSelf(l);
			pushValue(l,self.lastProvision);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_lastProvision(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_INFO self=(C2004_GC_GET_BATTLE_INFO)checkSelf(l);
			System.Int32 v;
			// lastProvision is converted the same way, to a 32-bit integer, before it is stored.
			checkType(l,2,out v);
			self.lastProvision=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_generalId(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_INFO self=(C2004_GC_GET_BATTLE_INFO)checkSelf(l);
			pushValue(l,self.generalId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_generalId(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_INFO self=(C2004_GC_GET_BATTLE_INFO)checkSelf(l);
			System.Int32 v;
			// generalId here is also a 32-bit integer, matching the type the enemy-info message
			// uses for its generalId.
			checkType(l,2,out v);
			self.generalId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_troopList(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_INFO self=(C2004_GC_GET_BATTLE_INFO)checkSelf(l);
			// The troop array goes back to Lua as a single value.
			pushValue(l,self.troopList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_troopList(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_INFO self=(C2004_GC_GET_BATTLE_INFO)checkSelf(l);
			listTroop[] v;
			// The value in slot 2 must convert to a listTroop array. The field is then replaced
			// whole, not edited entry by entry.
			checkType(l,2,out v);
			self.troopList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_fightCardList(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_INFO self=(C2004_GC_GET_BATTLE_INFO)checkSelf(l);
			pushValue(l,self.fightCardList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_fightCardList(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_INFO self=(C2004_GC_GET_BATTLE_INFO)checkSelf(l);
			listFightCard[] v;
			// fightCardList follows the same pattern, with the value converted to a listFightCard
			// array and assigned to the field in one step.
			checkType(l,2,out v);
			self.fightCardList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_generalSkillList(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_INFO self=(C2004_GC_GET_BATTLE_INFO)checkSelf(l);
			pushValue(l,self.generalSkillList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_generalSkillList(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_INFO self=(C2004_GC_GET_BATTLE_INFO)checkSelf(l);
			listGeneralSkill[] v;
			// Converted to a listGeneralSkill array. A conversion error leaves generalSkillList
			// unchanged and reaches Lua as an error.
			checkType(l,2,out v);
			self.generalSkillList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_GET_BATTLE_INFO");
		// The false flag and null setter keep CmdKey static and read-only. Every member added
		// after it is an instance property.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"battleType",get_battleType,set_battleType,true);
		addMember(l,"lastProvision",get_lastProvision,set_lastProvision,true);
		addMember(l,"generalId",get_generalId,set_generalId,true);
		// The three array fields are registered with setters, so scripts can replace each list as
		// a whole.
		addMember(l,"troopList",get_troopList,set_troopList,true);
		addMember(l,"fightCardList",get_fightCardList,set_fightCardList,true);
		addMember(l,"generalSkillList",get_generalSkillList,set_generalSkillList,true);
		// This call comes last because it builds the metatable from the members added above and
		// links it to ProtocolBase.
		createTypeMetatable(l,constructor, typeof(C2004_GC_GET_BATTLE_INFO),typeof(Net.Package.ProtocolBase));
	}
}
