/*
 * Exposes Skill_attack_arrData to Lua through SLua: each static callback receives the Lua state l,
 * reads its arguments from the stack, works on the wrapped object and pushes any result back. reg
 * must run against a Lua state before scripts can use the type. It builds a type table named
 * Skill_attack_arrData, adds Read, Write and eight field properties backed by get_/set_ pairs,
 * then finishes the metatable with the constructor and DataBase as the base type. Every callback
 * catches exceptions and reports the exception text as a Lua error, so a C# failure reaches the
 * calling script as an ordinary Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Skill_attack_arrData : SLua.LuaObject {
	public Lua_Skill_attack_arrData() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Skill_attack_arrData o = new Skill_attack_arrData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Turns any exception into a Lua error carrying its full text, including the stack
			// trace; the callback then returns 0, meaning no results.
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}


	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// Slot 1 holds the receiver, so the method's own argument is read from slot 2.
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			self.Read(a1);
			// Read produces nothing for Lua, so the callback reports zero return values.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			// Write follows the same shape as Read: receiver from slot 1, a WriteData argument
			// from slot 2, and no value returned.
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_troops(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			// Every getter below has this shape: push the field's current value and return 1.
			pushValue(l,self.troops);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_troops(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			System.String v;
			// Every setter below reads the new value from slot 2, after self in slot 1, and
			// assigns it directly. Nothing here checks ranges or emptiness, so whatever checkType
			// yields is stored as is.
			checkType(l,2,out v);
			self.troops=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sup_type(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			pushValue(l,self.sup_type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sup_type(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The Int32 fields (sup_type, id, target, formula, ration) are converted with
			// checkType into System.Int32 before assignment.
			self.sup_type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_condition(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			pushValue(l,self.condition);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_condition(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.condition=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_target(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			pushValue(l,self.target);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_target(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.target=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_formula(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			pushValue(l,self.formula);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_formula(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.formula=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_troop_types(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			pushValue(l,self.troop_types);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_troop_types(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.troop_types=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ration(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			pushValue(l,self.ration);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ration(IntPtr l) {
		try {
			Skill_attack_arrData self=(Skill_attack_arrData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.ration=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l) {
		// Opens the type table that the following addMember calls fill, so it must come before
		// them, and createTypeMetatable must come after them.
		getTypeTable(l,"Skill_attack_arrData");
		// Methods are registered under their C# callback names, so scripts call them as Read and
		// Write.
		addMember(l,Read);
		addMember(l,Write);
		// The string is the field name scripts see, mapped to a getter/setter pair; renaming the
		// string changes the script-facing name without touching the C# field. The trailing true
		// registers it as an instance member.
		addMember(l,"troops",get_troops,set_troops,true);
		addMember(l,"sup_type",get_sup_type,set_sup_type,true);
		addMember(l,"condition",get_condition,set_condition,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"target",get_target,set_target,true);
		addMember(l,"formula",get_formula,set_formula,true);
		addMember(l,"troop_types",get_troop_types,set_troop_types,true);
		addMember(l,"ration",get_ration,set_ration,true);
		// Supplies constructor as the Lua-side constructor and names DataBase as the base type
		// alongside Skill_attack_arrData.
		createTypeMetatable(l,constructor, typeof(Skill_attack_arrData),typeof(DataBase));
	}
}
