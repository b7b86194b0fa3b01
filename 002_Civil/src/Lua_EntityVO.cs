/*
 * Exposes EntityVO to Lua scripts through SLua. Each static function here is a native callback
 * that takes the EntityVO instance from stack slot 1 with checkSelf and reads any further
 * arguments from slot 2 onward with checkType or checkEnum. It then forwards to the matching
 * EntityVO member and returns how many values it pushed back onto the Lua stack. reg ties these
 * together: it opens the "EntityVO" type table, attaches nine methods, fifty-one read-write
 * properties and seven read-only ones, then builds the metatable with constructor as the way to
 * create instances from Lua. Nothing is stored here; every callback wraps its work in the same
 * try/catch, which turns any .NET exception into a Lua error.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// LuaObject supplies the stack helpers used throughout (checkSelf, checkType, checkEnum,
/// pushValue, pushEnum) and the registration calls used by reg, so this class holds only static
/// callbacks and no fields of its own.
/// </summary>
public class Lua_EntityVO : LuaObject {
	/// <summary>
	/// MonoPInvokeCallbackAttribute with the LuaCSFunction delegate type lets ahead-of-time builds
	/// hand this static method to native Lua as a function pointer. Every callback in this class
	/// carries it for the same reason, and a callback without it can fail when Lua calls it on AOT
	/// platforms.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// The constructor reads no arguments, so any values passed from Lua are ignored and
			// the parameterless EntityVO constructor is the only one used.
			EntityVO o;
			o=new EntityVO();
			// pushValue leaves the new instance on the stack, and returning 1 tells Lua that
			// exactly one result is waiting, so the Lua caller receives the new object.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises a Lua error whose message is e.ToString(), which carries the
			// exception type, message and stack trace. The return 0 after it only satisfies the C#
			// signature, because in the Lua C API luaL_error does not return normally.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Called from Lua as vo:SetData(msg). The colon form puts vo in slot 1 for checkSelf and msg
	/// in slot 2, where checkType must find a C2002_GC_ADD_TROOP. If it does not, the error is
	/// raised before SetData runs. SetData returns nothing, so this callback returns 0 and the Lua
	/// call yields no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetData(IntPtr l) {
		try {
			// checkSelf throws if slot 1 is not an EntityVO, for example when Lua uses
			// vo.SetData(msg) with a dot instead of a colon and msg lands in slot 1; the catch
			// below turns that into a Lua error.
			EntityVO self=(EntityVO)checkSelf(l);
			C2002_GC_ADD_TROOP a1;
			checkType(l,2,out a1);
			self.SetData(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads two Int32 arguments from slots 2 and 3 in that order. For vo:SetTroopHP(10, 20), a1 is
	/// 10 and a2 is 20. Both have the same type, so exchanging the two checkType indexes would swap
	/// the values without any error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetTroopHP(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.SetTroopHP(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Slot 2 must convert to an array of listTroopAttrs and slot 3 to a Boolean. Both conversions
	/// finish before SetTroopAttribut is called, so a bad second argument raises the error while
	/// the entity is still unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetTroopAttribut(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			listTroopAttrs[] a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			self.SetTroopAttribut(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The buffs arrive as Object[], so checkType only needs slot 2 to convert to an object array.
	/// No element type is checked at this point.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetTroopBuffs(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Object[] a1;
			checkType(l,2,out a1);
			self.SetTroopBuffs(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Unlike the void calls above, this pushes whatever RemoveBuff returns and reports 1 result,
	/// so local r = vo:RemoveBuff(id) receives that value. The id in slot 2 must convert to Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int RemoveBuff(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.RemoveBuff(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Slot 2 must convert to a single Civil.Const.Buff_S. This adds one item, unlike set_Buffs
	/// further down, which replaces the whole List&lt;Buff_S&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddBuff(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			Civil.Const.Buff_S a1;
			checkType(l,2,out a1);
			self.AddBuff(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Takes one C2004_GC_ADD_FIGHT_STATE from slot 2, the same element type that StateList holds.
	/// The void result means the callback returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddState(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			C2004_GC_ADD_FIGHT_STATE a1;
			checkType(l,2,out a1);
			self.AddState(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The state id comes from slot 2 as Int32. Nothing is pushed, so a Lua caller cannot tell from
	/// this call whether a state was actually removed. HasStateById is the exposed way to check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int RemoveStateById(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.RemoveStateById(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the value HasStateById returns for the Int32 id in slot 2 and returns 1, so if
	/// vo:HasStateById(id) then ... tests it directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int HasStateById(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.HasStateById(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// reg binds this getter to the BelongForce property, so reading vo.BelongForce in Lua lands
	/// here with vo in slot 1. The value goes back through pushValue, and returning 1 tells Lua
	/// that one value was pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_BelongForce(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.BelongForce);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// An assignment such as vo.BelongForce = x puts x in slot 2. checkEnum, rather than checkType,
	/// converts it to Civil.Const.Force before the property is set.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_BelongForce(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			Civil.Const.Force v;
			checkEnum(l,2,out v);
			self.BelongForce=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the entity's List&lt;Civil.Const.Buff_S&gt; as a single Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Buffs(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Buffs);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the whole Buffs list with whatever slot 2 converts to List&lt;Buff_S&gt;. A value
	/// that does not convert raises a Lua error, and the old list stays in place.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Buffs(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Collections.Generic.List<Civil.Const.Buff_S> v;
			checkType(l,2,out v);
			self.Buffs=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the StateList property, a List&lt;C2004_GC_ADD_FIGHT_STATE&gt;, as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StateList(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.StateList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Assigns a whole List&lt;C2004_GC_ADD_FIGHT_STATE&gt; to StateList. AddState and
	/// RemoveStateById are the exposed calls that work on one state at a time.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StateList(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Collections.Generic.List<C2004_GC_ADD_FIGHT_STATE> v;
			checkType(l,2,out v);
			self.StateList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Boolean IsCall, which Lua receives as true or false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_IsCall(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.IsCall);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Slot 2 must convert to System.Boolean. The setter has the same shape as the rest: check
	/// self, convert slot 2, assign, return 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_IsCall(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsCall=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads CampId, an Int32, and pushes it as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CampId(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.CampId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setting CampId converts slot 2 to Int32 inside checkType before the assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CampId(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.CampId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes ControlId; like every getter here it returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ControlId(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.ControlId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes ControlId from slot 2 as Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ControlId(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.ControlId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// NoReviseTargetX is a Single, so a value written as 0.1 through the setter reads back here as
	/// the nearest float, about 0.100000001, not as exactly 0.1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_NoReviseTargetX(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.NoReviseTargetX);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// checkType narrows the Lua number in slot 2 to System.Single before it reaches
	/// NoReviseTargetX.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_NoReviseTargetX(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.NoReviseTargetX=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for NoReviseTargetY, the Single that pairs with NoReviseTargetX.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_NoReviseTargetY(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.NoReviseTargetY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes NoReviseTargetY as Single. Setting only one coordinate from Lua leaves the other
	/// untouched, because each axis has its own setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_NoReviseTargetY(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.NoReviseTargetY=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for the Single NoReviseX.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_NoReviseX(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.NoReviseX);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes NoReviseX after checkType converts slot 2 to Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_NoReviseX(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.NoReviseX=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for the Single NoReviseY.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_NoReviseY(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.NoReviseY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes NoReviseY, the Y counterpart of set_NoReviseX, with the same Single conversion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_NoReviseY(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.NoReviseY=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes SkillId as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_SkillId(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.SkillId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// SkillId is Int32, so the Lua value in slot 2 goes through checkType's Int32 conversion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_SkillId(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.SkillId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes TroopBaseId. BaseId further down is a separate Int32 property with its own accessors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_TroopBaseId(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.TroopBaseId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes TroopBaseId from slot 2 as Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_TroopBaseId(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.TroopBaseId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Boolean isHasBroken. Its Lua name keeps the lower-case first letter, because reg
	/// registers the exact string "isHasBroken".
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isHasBroken(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.isHasBroken);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes isHasBroken. Lua must use that exact casing, since the registered name is
	/// case-sensitive.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isHasBroken(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isHasBroken=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes TroopAiId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_TroopAiId(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.TroopAiId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes TroopAiId from slot 2 as Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_TroopAiId(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.TroopAiId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the System.String attackTemple.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_attackTemple(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.attackTemple);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Slot 2 goes through checkType into System.String before it is stored in attackTemple.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_attackTemple(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.attackTemple=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes VisualId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_VisualId(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.VisualId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes VisualId from slot 2 as Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_VisualId(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.VisualId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes base_skill, which is separate from the SkillId property above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_base_skill(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.base_skill);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes base_skill from slot 2 as Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_base_skill(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.base_skill=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes controlType. It is registered in lower camel case, unlike ControlId, so Lua must
	/// spell the two differently.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_controlType(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.controlType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes controlType from slot 2 as Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_controlType(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.controlType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes direction, a Byte, which reaches Lua as a plain number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_direction(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.direction);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// direction is a System.Byte, so it holds only 0 to 255. The narrowing from the Lua number in
	/// slot 2 happens inside checkType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_direction(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.direction=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes moveTime, the one Int64 property in this binding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_moveTime(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.moveTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes moveTime after checkType converts slot 2 to System.Int64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_moveTime(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.moveTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Ap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Ap(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Ap);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Ap after checkType converts slot 2 to Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Ap(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Ap=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Appt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Appt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Appt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Appt from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Appt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Appt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single As. Lua can reach it as vo.As, because registration uses the plain string
	/// "As".
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_As(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.As);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes As from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_As(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.As=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Aspt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Aspt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Aspt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Aspt from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Aspt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Aspt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single BHPT.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_BHPT(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.BHPT);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes BHPT from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_BHPT(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.BHPT=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// BType is cast to int and sent with pushEnum, so Lua sees a plain integer, not an enum
	/// object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_BType(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushEnum(l,(int)self.BType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// set_BType reverses get_BType: checkEnum turns the integer in slot 2 back into
	/// Civil.Const.BForce. As a result, vo.BType = vo.BType stores the same value again.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_BType(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			Civil.Const.BForce v;
			checkEnum(l,2,out v);
			self.BType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes BaseId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_BaseId(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.BaseId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes BaseId from slot 2 as Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_BaseId(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.BaseId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Bkpt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Bkpt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Bkpt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Bkpt from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Bkpt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Bkpt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Ccpt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Ccpt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Ccpt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Ccpt from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Ccpt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Ccpt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CurHP is an Int32, while MaxHp below is a Single. Lua sees both as numbers, but only MaxHp
	/// keeps a fractional part.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CurHP(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.CurHP);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes CurHP through checkType's Int32 conversion. SetTroopHP above is the method form that
	/// takes two Int32 values at once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CurHP(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.CurHP=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Dept.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Dept(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Dept);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Dept from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Dept(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Dept=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Dpc.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Dpc(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Dpc);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Dpc from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Dpc(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Dpc=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Dr.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Dr(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Dr);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Dr from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Dr(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Dr=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Drpt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Drpt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Drpt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Drpt from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Drpt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Drpt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single For. The property name is only a string key in reg, so For does not clash
	/// with Lua's for keyword when used as vo.For.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_For(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.For);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes For from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_For(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.For=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Forpt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Forpt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Forpt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Forpt from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Forpt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Forpt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Hppt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Hppt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Hppt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Hppt from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Hppt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Hppt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes Level.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Level(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Level from slot 2 as Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Level(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.Level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes MaxHp, a Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_MaxHp(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.MaxHp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes MaxHp from slot 2 as Single. It sits apart from CurHP, which is Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_MaxHp(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.MaxHp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the System.String Name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Name(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Slot 2 goes through checkType into System.String before it is stored in Name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Name(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.Name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes Quality.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Quality(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Quality);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Quality from slot 2 as Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Quality(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.Quality=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Sbpt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Sbpt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Sbpt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Sbpt from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Sbpt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Sbpt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Sd.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Sd(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Sd);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Sd from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Sd(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Sd=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Sdpt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Sdpt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Sdpt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Sdpt from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Sdpt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Sdpt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Sp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Sp(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Sp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Sp from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Sp(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Sp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the Single Sppt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Sppt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Sppt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Sppt from slot 2 as Single.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Sppt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Sppt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes Vi, which is an Int32, not one of the Single values around it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Vi(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Vi);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Vi from slot 2 as Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Vi(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.Vi=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Vipt is Int32, unlike most of the pt-suffixed properties in this binding, which are Single,
	/// so a fractional Lua value is converted to an integer on its way in.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Vipt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Vipt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Vipt through checkType's Int32 conversion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Vipt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.Vipt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes Wd, an Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Wd(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Wd);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Wd from slot 2 as Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Wd(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.Wd=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes Wdpt, another Int32 among the pt-suffixed properties.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Wdpt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.Wdpt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes Wdpt from slot 2 as Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Wdpt(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.Wdpt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// FightState follows the same pattern as BType: it is cast to int and pushed with pushEnum, so
	/// Lua compares it as an integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_FightState(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushEnum(l,(int)self.FightState);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// checkEnum turns the integer in slot 2 back into Civil.Const.FightStateType, which mirrors
	/// get_FightState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_FightState(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			Civil.Const.FightStateType v;
			checkEnum(l,2,out v);
			self.FightState=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// TroopType and the six getters after it have no setter. reg passes null in the setter
	/// position for them, so from Lua they can only be read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_TroopType(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.TroopType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes IsBuilding as a Boolean. There is no set_IsBuilding, so Lua code cannot change it
	/// through this binding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_IsBuilding(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.IsBuilding);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes IsAttackRotation. It is read-only from Lua, like TroopType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_IsAttackRotation(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.IsAttackRotation);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes CurrentX. It has no setter here, so a Lua script reads this coordinate but cannot
	/// assign it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CurrentX(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.CurrentX);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes CurrentY, the read-only partner of CurrentX.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CurrentY(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.CurrentY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes TargetX, which is read-only here. The writable NoReviseTargetX and NoReviseTargetY
	/// are separate properties.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_TargetX(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.TargetX);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes TargetY, read-only like TargetX.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_TargetY(IntPtr l) {
		try {
			EntityVO self=(EntityVO)checkSelf(l);
			pushValue(l,self.TargetY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers the binding: getTypeTable opens the "EntityVO" table, every addMember call
	/// attaches to that open table, and createTypeMetatable finishes it. All members must therefore
	/// be added between the first and last calls of this method.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"EntityVO");
		// The nine methods are registered by delegate alone, so each appears in Lua under the C#
		// method name, such as vo:SetData(msg).
		addMember(l,SetData);
		addMember(l,SetTroopHP);
		addMember(l,SetTroopAttribut);
		addMember(l,SetTroopBuffs);
		addMember(l,RemoveBuff);
		addMember(l,AddBuff);
		addMember(l,AddState);
		addMember(l,RemoveStateById);
		addMember(l,HasStateById);
		// Each property entry gives the Lua name, a getter, a setter, and true for an instance
		// member. The string, not the C# member, decides what Lua sees, so renaming a property on
		// EntityVO does not change the Lua name.
		addMember(l,"BelongForce",get_BelongForce,set_BelongForce,true);
		addMember(l,"Buffs",get_Buffs,set_Buffs,true);
		addMember(l,"StateList",get_StateList,set_StateList,true);
		addMember(l,"IsCall",get_IsCall,set_IsCall,true);
		addMember(l,"CampId",get_CampId,set_CampId,true);
		addMember(l,"ControlId",get_ControlId,set_ControlId,true);
		addMember(l,"NoReviseTargetX",get_NoReviseTargetX,set_NoReviseTargetX,true);
		addMember(l,"NoReviseTargetY",get_NoReviseTargetY,set_NoReviseTargetY,true);
		addMember(l,"NoReviseX",get_NoReviseX,set_NoReviseX,true);
		addMember(l,"NoReviseY",get_NoReviseY,set_NoReviseY,true);
		addMember(l,"SkillId",get_SkillId,set_SkillId,true);
		addMember(l,"TroopBaseId",get_TroopBaseId,set_TroopBaseId,true);
		addMember(l,"isHasBroken",get_isHasBroken,set_isHasBroken,true);
		addMember(l,"TroopAiId",get_TroopAiId,set_TroopAiId,true);
		addMember(l,"attackTemple",get_attackTemple,set_attackTemple,true);
		addMember(l,"VisualId",get_VisualId,set_VisualId,true);
		addMember(l,"base_skill",get_base_skill,set_base_skill,true);
		addMember(l,"controlType",get_controlType,set_controlType,true);
		addMember(l,"direction",get_direction,set_direction,true);
		addMember(l,"moveTime",get_moveTime,set_moveTime,true);
		addMember(l,"Ap",get_Ap,set_Ap,true);
		addMember(l,"Appt",get_Appt,set_Appt,true);
		addMember(l,"As",get_As,set_As,true);
		addMember(l,"Aspt",get_Aspt,set_Aspt,true);
		addMember(l,"BHPT",get_BHPT,set_BHPT,true);
		addMember(l,"BType",get_BType,set_BType,true);
		addMember(l,"BaseId",get_BaseId,set_BaseId,true);
		addMember(l,"Bkpt",get_Bkpt,set_Bkpt,true);
		addMember(l,"Ccpt",get_Ccpt,set_Ccpt,true);
		addMember(l,"CurHP",get_CurHP,set_CurHP,true);
		addMember(l,"Dept",get_Dept,set_Dept,true);
		addMember(l,"Dpc",get_Dpc,set_Dpc,true);
		addMember(l,"Dr",get_Dr,set_Dr,true);
		addMember(l,"Drpt",get_Drpt,set_Drpt,true);
		addMember(l,"For",get_For,set_For,true);
		addMember(l,"Forpt",get_Forpt,set_Forpt,true);
		addMember(l,"Hppt",get_Hppt,set_Hppt,true);
		addMember(l,"Level",get_Level,set_Level,true);
		addMember(l,"MaxHp",get_MaxHp,set_MaxHp,true);
		addMember(l,"Name",get_Name,set_Name,true);
		addMember(l,"Quality",get_Quality,set_Quality,true);
		addMember(l,"Sbpt",get_Sbpt,set_Sbpt,true);
		addMember(l,"Sd",get_Sd,set_Sd,true);
		addMember(l,"Sdpt",get_Sdpt,set_Sdpt,true);
		addMember(l,"Sp",get_Sp,set_Sp,true);
		addMember(l,"Sppt",get_Sppt,set_Sppt,true);
		addMember(l,"Vi",get_Vi,set_Vi,true);
		addMember(l,"Vipt",get_Vipt,set_Vipt,true);
		addMember(l,"Wd",get_Wd,set_Wd,true);
		addMember(l,"Wdpt",get_Wdpt,set_Wdpt,true);
		addMember(l,"FightState",get_FightState,set_FightState,true);
		// From here on the setter is null, which makes TroopType, IsBuilding, IsAttackRotation,
		// CurrentX, CurrentY, TargetX and TargetY readable but not writable from Lua.
		addMember(l,"TroopType",get_TroopType,null,true);
		addMember(l,"IsBuilding",get_IsBuilding,null,true);
		addMember(l,"IsAttackRotation",get_IsAttackRotation,null,true);
		addMember(l,"CurrentX",get_CurrentX,null,true);
		addMember(l,"CurrentY",get_CurrentY,null,true);
		addMember(l,"TargetX",get_TargetX,null,true);
		addMember(l,"TargetY",get_TargetY,null,true);
		// createTypeMetatable completes the type with constructor as the way Lua creates a new
		// EntityVO and ties the table to typeof(EntityVO). It is called last so that every member
		// added above is part of the finished type.
		createTypeMetatable(l,constructor, typeof(EntityVO));
	}
}
