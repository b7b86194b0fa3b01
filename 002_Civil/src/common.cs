/*
 * Exposes three network message classes derived from Net.Package.ProtocolBase to Lua scripts
 * through SLua, by wrapping each public field in a static getter and setter callback. Each
 * wrapper's reg method opens the Lua type table, binds every field name to its getter and setter
 * pair, and then builds the metatable with the constructor and ProtocolBase as parent type. Every
 * callback works only on the Lua stack it is handed: the instance is at index 1 and any new value
 * is at index 2. Any .NET exception is turned into a Lua error carrying the exception text. The
 * wrappers hold no state of their own; every value lives on the wrapped message object.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;

/// <summary>
/// Binding for C2004_CG_CASE_ATTACK_1004: attackId and targetId cross as Int32, while dX and dY
/// cross as single-precision floats.
/// </summary>
public class Lua_C2004_CG_CASE_ATTACK_1004 : LuaObject {
	public Lua_C2004_CG_CASE_ATTACK_1004() {}
	/// <summary>
	/// The attribute marks the static method as callable from native code, so it can be handed to
	/// the Lua runtime as a function pointer when the build is compiled ahead of time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			// The constructor reads nothing from the stack, so Lua always receives a fresh object
			// with every field at its default, whatever arguments the script passed.
			C2004_CG_CASE_ATTACK_1004 o=new C2004_CG_CASE_ATTACK_1004();
			pushValue(l,o);
			// The return value is the count of results pushed, here the single new object.
			return 1;
		}
		catch(Exception e) {
			// Exception.ToString includes the type, message and stack trace, so the Lua error
			// names the C# cause instead of letting the exception escape into native code.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_attackId(System.IntPtr l) {
		try {
			// checkSelf fetches the object at stack index 1; if a script passes some other object,
			// the cast throws InvalidCastException and the catch reports it as a Lua error.
			C2004_CG_CASE_ATTACK_1004 self=(C2004_CG_CASE_ATTACK_1004)checkSelf(l);
			pushValue(l,self.attackId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_attackId(System.IntPtr l) {
		try {
			C2004_CG_CASE_ATTACK_1004 self=(C2004_CG_CASE_ATTACK_1004)checkSelf(l);
			System.Int32 v;
			// The value comes from index 2 because Lua calls a setter with the object first and
			// the assigned value second; checkType converts it to Int32 before the field is
			// touched.
			checkType(l,2,out v);
			self.attackId=v;
			// A setter pushes nothing, so it reports zero results.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_targetId(System.IntPtr l) {
		try {
			C2004_CG_CASE_ATTACK_1004 self=(C2004_CG_CASE_ATTACK_1004)checkSelf(l);
			pushValue(l,self.targetId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_targetId(System.IntPtr l) {
		try {
			C2004_CG_CASE_ATTACK_1004 self=(C2004_CG_CASE_ATTACK_1004)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.targetId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dX(System.IntPtr l) {
		try {
			C2004_CG_CASE_ATTACK_1004 self=(C2004_CG_CASE_ATTACK_1004)checkSelf(l);
			// dX is a float field; Lua sees it widened to a double number.
			pushValue(l,self.dX);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dX(System.IntPtr l) {
		try {
			C2004_CG_CASE_ATTACK_1004 self=(C2004_CG_CASE_ATTACK_1004)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// The Lua number is a double narrowed to float here, so precision is lost on a round
			// trip: assigning 0.1 and reading it back through get_dX yields 0.10000000149011612.
			self.dX=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dY(System.IntPtr l) {
		try {
			C2004_CG_CASE_ATTACK_1004 self=(C2004_CG_CASE_ATTACK_1004)checkSelf(l);
			pushValue(l,self.dY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dY(System.IntPtr l) {
		try {
			C2004_CG_CASE_ATTACK_1004 self=(C2004_CG_CASE_ATTACK_1004)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.dY=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The order matters: getTypeTable opens the table for the named type, the addMember calls fill
	/// it, and createTypeMetatable must come last to finish the type with its constructor and
	/// parent.
	/// </summary>
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"C2004_CG_CASE_ATTACK_1004");
		// The final true registers the pair as an instance member, so scripts use obj.attackId;
		// because a setter is supplied, the field is writable from Lua too.
		addMember(l,"attackId",get_attackId,set_attackId,true);
		addMember(l,"targetId",get_targetId,set_targetId,true);
		addMember(l,"dX",get_dX,set_dX,true);
		addMember(l,"dY",get_dY,set_dY,true);
		// Passing ProtocolBase as the parent type places this binding under the base class
		// registration, and constructor becomes what Lua runs when the type is called.
		createTypeMetatable(l,constructor, typeof(C2004_CG_CASE_ATTACK_1004),typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Binding for C2004_CG_CASE_CARD_1006: cardId, targetControlId and targetVisualId cross as Int32,
/// while targetX, targetY, dX and dY cross as floats with the same narrowing on assignment.
/// </summary>
public class Lua_C2004_CG_CASE_CARD_1006 : LuaObject {
	public Lua_C2004_CG_CASE_CARD_1006() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2004_CG_CASE_CARD_1006 o=new C2004_CG_CASE_CARD_1006();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardId(System.IntPtr l) {
		try {
			// The cast must name the card message type; a script that hands the attack or general
			// message object to this getter gets a Lua error rather than a value.
			C2004_CG_CASE_CARD_1006 self=(C2004_CG_CASE_CARD_1006)checkSelf(l);
			pushValue(l,self.cardId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardId(System.IntPtr l) {
		try {
			C2004_CG_CASE_CARD_1006 self=(C2004_CG_CASE_CARD_1006)checkSelf(l);
			System.Int32 v;
			// Lua numbers reach an Int32 field only through this conversion, so the field never
			// receives anything but a checked integer from script code.
			checkType(l,2,out v);
			self.cardId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_targetControlId(System.IntPtr l) {
		try {
			C2004_CG_CASE_CARD_1006 self=(C2004_CG_CASE_CARD_1006)checkSelf(l);
			pushValue(l,self.targetControlId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_targetControlId(System.IntPtr l) {
		try {
			C2004_CG_CASE_CARD_1006 self=(C2004_CG_CASE_CARD_1006)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.targetControlId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_targetVisualId(System.IntPtr l) {
		try {
			C2004_CG_CASE_CARD_1006 self=(C2004_CG_CASE_CARD_1006)checkSelf(l);
			pushValue(l,self.targetVisualId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_targetVisualId(System.IntPtr l) {
		try {
			C2004_CG_CASE_CARD_1006 self=(C2004_CG_CASE_CARD_1006)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.targetVisualId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_targetX(System.IntPtr l) {
		try {
			C2004_CG_CASE_CARD_1006 self=(C2004_CG_CASE_CARD_1006)checkSelf(l);
			// targetX is stored as float, so the double Lua receives carries only float precision
			// even if the script assigned a more exact value.
			pushValue(l,self.targetX);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_targetX(System.IntPtr l) {
		try {
			C2004_CG_CASE_CARD_1006 self=(C2004_CG_CASE_CARD_1006)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// The same double-to-float narrowing as dX applies, so compare coordinates read back
			// from Lua with a tolerance rather than exact equality.
			self.targetX=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_targetY(System.IntPtr l) {
		try {
			C2004_CG_CASE_CARD_1006 self=(C2004_CG_CASE_CARD_1006)checkSelf(l);
			pushValue(l,self.targetY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_targetY(System.IntPtr l) {
		try {
			C2004_CG_CASE_CARD_1006 self=(C2004_CG_CASE_CARD_1006)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.targetY=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dX(System.IntPtr l) {
		try {
			C2004_CG_CASE_CARD_1006 self=(C2004_CG_CASE_CARD_1006)checkSelf(l);
			pushValue(l,self.dX);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dX(System.IntPtr l) {
		try {
			C2004_CG_CASE_CARD_1006 self=(C2004_CG_CASE_CARD_1006)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// This dX belongs to the card message and is a separate field from the attack
			// message's dX; each binding reaches only its own class.
			self.dX=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dY(System.IntPtr l) {
		try {
			C2004_CG_CASE_CARD_1006 self=(C2004_CG_CASE_CARD_1006)checkSelf(l);
			pushValue(l,self.dY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dY(System.IntPtr l) {
		try {
			C2004_CG_CASE_CARD_1006 self=(C2004_CG_CASE_CARD_1006)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.dY=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		// The string names the Lua-side type and is registered apart from the typeof in
		// createTypeMetatable, so renaming the C# class needs both updated.
		getTypeTable(l,"C2004_CG_CASE_CARD_1006");
		addMember(l,"cardId",get_cardId,set_cardId,true);
		addMember(l,"targetControlId",get_targetControlId,set_targetControlId,true);
		addMember(l,"targetVisualId",get_targetVisualId,set_targetVisualId,true);
		addMember(l,"targetX",get_targetX,set_targetX,true);
		addMember(l,"targetY",get_targetY,set_targetY,true);
		// dX and dY are registered after the target fields; the order of addMember calls does not
		// change how scripts reach them, since each is looked up by name.
		addMember(l,"dX",get_dX,set_dX,true);
		addMember(l,"dY",get_dY,set_dY,true);
		// As with the attack binding, this must follow every addMember call, or the type would be
		// finished before its members are in the table.
		createTypeMetatable(l,constructor, typeof(C2004_CG_CASE_CARD_1006),typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Binding for C2004_CG_CASE_GENERAL_1008, with the same field layout as the card binding except
/// that generalSkillId takes the place of cardId; the two are separate classes, so editing one
/// leaves the other unchanged.
/// </summary>
public class Lua_C2004_CG_CASE_GENERAL_1008 : LuaObject {
	public Lua_C2004_CG_CASE_GENERAL_1008() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2004_CG_CASE_GENERAL_1008 o=new C2004_CG_CASE_GENERAL_1008();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_generalSkillId(System.IntPtr l) {
		try {
			// Any failure in checkSelf or in reading the field is caught below, so the getter
			// either pushes one value or raises a Lua error.
			C2004_CG_CASE_GENERAL_1008 self=(C2004_CG_CASE_GENERAL_1008)checkSelf(l);
			pushValue(l,self.generalSkillId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_generalSkillId(System.IntPtr l) {
		try {
			C2004_CG_CASE_GENERAL_1008 self=(C2004_CG_CASE_GENERAL_1008)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The assignment happens only after checkType succeeds, so a failed conversion leaves
			// the previous generalSkillId in place.
			self.generalSkillId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_targetControlId(System.IntPtr l) {
		try {
			C2004_CG_CASE_GENERAL_1008 self=(C2004_CG_CASE_GENERAL_1008)checkSelf(l);
			pushValue(l,self.targetControlId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_targetControlId(System.IntPtr l) {
		try {
			C2004_CG_CASE_GENERAL_1008 self=(C2004_CG_CASE_GENERAL_1008)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.targetControlId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_targetVisualId(System.IntPtr l) {
		try {
			C2004_CG_CASE_GENERAL_1008 self=(C2004_CG_CASE_GENERAL_1008)checkSelf(l);
			pushValue(l,self.targetVisualId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_targetVisualId(System.IntPtr l) {
		try {
			C2004_CG_CASE_GENERAL_1008 self=(C2004_CG_CASE_GENERAL_1008)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.targetVisualId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_targetX(System.IntPtr l) {
		try {
			C2004_CG_CASE_GENERAL_1008 self=(C2004_CG_CASE_GENERAL_1008)checkSelf(l);
			pushValue(l,self.targetX);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_targetX(System.IntPtr l) {
		try {
			C2004_CG_CASE_GENERAL_1008 self=(C2004_CG_CASE_GENERAL_1008)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// targetX is narrowed to float on assignment, exactly as in the card binding.
			self.targetX=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_targetY(System.IntPtr l) {
		try {
			C2004_CG_CASE_GENERAL_1008 self=(C2004_CG_CASE_GENERAL_1008)checkSelf(l);
			pushValue(l,self.targetY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_targetY(System.IntPtr l) {
		try {
			C2004_CG_CASE_GENERAL_1008 self=(C2004_CG_CASE_GENERAL_1008)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.targetY=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dX(System.IntPtr l) {
		try {
			C2004_CG_CASE_GENERAL_1008 self=(C2004_CG_CASE_GENERAL_1008)checkSelf(l);
			pushValue(l,self.dX);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dX(System.IntPtr l) {
		try {
			C2004_CG_CASE_GENERAL_1008 self=(C2004_CG_CASE_GENERAL_1008)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// The value checkType produced is written directly, with no range or sign check, so
			// negative or very large offsets pass through unchanged.
			self.dX=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dY(System.IntPtr l) {
		try {
			C2004_CG_CASE_GENERAL_1008 self=(C2004_CG_CASE_GENERAL_1008)checkSelf(l);
			pushValue(l,self.dY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dY(System.IntPtr l) {
		try {
			C2004_CG_CASE_GENERAL_1008 self=(C2004_CG_CASE_GENERAL_1008)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.dY=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		// The type name string must match the name scripts use to reach this class, independent of
		// the C# type passed to createTypeMetatable.
		getTypeTable(l,"C2004_CG_CASE_GENERAL_1008");
		// Each addMember pairs a name with its getter and setter; a name listed without a matching
		// field accessor pair here would not be visible to Lua at all.
		addMember(l,"generalSkillId",get_generalSkillId,set_generalSkillId,true);
		addMember(l,"targetControlId",get_targetControlId,set_targetControlId,true);
		addMember(l,"targetVisualId",get_targetVisualId,set_targetVisualId,true);
		addMember(l,"targetX",get_targetX,set_targetX,true);
		addMember(l,"targetY",get_targetY,set_targetY,true);
		addMember(l,"dX",get_dX,set_dX,true);
		addMember(l,"dY",get_dY,set_dY,true);
		// Called last so the seven members added above are already in the table when the metatable
		// is built with ProtocolBase as parent type.
		createTypeMetatable(l,constructor, typeof(C2004_CG_CASE_GENERAL_1008),typeof(Net.Package.ProtocolBase));
	}
}
