/*
 * Exposes C2004_CG_TRIGGER_SKILL_1053 objects to Lua through SLua. Lua creates one with
 * constructor, then reads and writes the int fields attackId, targetId and triggerSkillId by plain
 * field syntax. Each getter pushes the field and returns one result, and each setter reads the new
 * value from stack slot 2 and returns none. Every callback converts a thrown exception into a Lua
 * error carrying the exception's text. reg ties these callbacks to field names and attaches the
 * constructor with ProtocolBase as the base type.
 */
using System;
using LuaInterface;
using Net.Package;
using SLua;

public class Lua_C2004_CG_TRIGGER_SKILL_1053 : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			// Lua arguments are not read here; the new object's fields hold whatever the
			// parameterless constructor gives them until Lua sets them.
			C2004_CG_TRIGGER_SKILL_1053 o = new C2004_CG_TRIGGER_SKILL_1053();
			LuaObject.pushValue(l, o);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_attackId(IntPtr l)
	{
		int result;
		try
		{
			// If slot 1 does not hold a C2004_CG_TRIGGER_SKILL_1053, the cast throws and the catch
			// reports it as a Lua error.
			C2004_CG_TRIGGER_SKILL_1053 triggerSkill = (C2004_CG_TRIGGER_SKILL_1053)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, triggerSkill.attackId);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_attackId(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_TRIGGER_SKILL_1053 triggerSkill = (C2004_CG_TRIGGER_SKILL_1053)LuaObject.checkSelf(l);
			int attackId;
			// Slot 2 is the assigned value, so obj.attackId = 40 reads 40 here; the field is
			// written only after checkType completes.
			LuaObject.checkType(l, 2, out attackId);
			triggerSkill.attackId = attackId;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_targetId(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_TRIGGER_SKILL_1053 triggerSkill = (C2004_CG_TRIGGER_SKILL_1053)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, triggerSkill.targetId);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_targetId(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_TRIGGER_SKILL_1053 triggerSkill = (C2004_CG_TRIGGER_SKILL_1053)LuaObject.checkSelf(l);
			int targetId;
			// targetId follows the same pattern as attackId: an int from slot 2 is stored
			// unchanged.
			LuaObject.checkType(l, 2, out targetId);
			triggerSkill.targetId = targetId;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_triggerSkillId(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_TRIGGER_SKILL_1053 triggerSkill = (C2004_CG_TRIGGER_SKILL_1053)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, triggerSkill.triggerSkillId);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_triggerSkillId(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_TRIGGER_SKILL_1053 triggerSkill = (C2004_CG_TRIGGER_SKILL_1053)LuaObject.checkSelf(l);
			int triggerSkillId;
			LuaObject.checkType(l, 2, out triggerSkillId);
			// The stored value is exactly what checkType returned, with no range check, so any int
			// Lua supplies is kept.
			triggerSkill.triggerSkillId = triggerSkillId;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "C2004_CG_TRIGGER_SKILL_1053");
		// Binds attackId to its getter and setter so Lua field reads and writes on this name go
		// through the callbacks above.
		LuaObject.addMember(l, "attackId", new LuaCSFunction(Lua_C2004_CG_TRIGGER_SKILL_1053.get_attackId), new LuaCSFunction(Lua_C2004_CG_TRIGGER_SKILL_1053.set_attackId), true);
		LuaObject.addMember(l, "targetId", new LuaCSFunction(Lua_C2004_CG_TRIGGER_SKILL_1053.get_targetId), new LuaCSFunction(Lua_C2004_CG_TRIGGER_SKILL_1053.set_targetId), true);
		LuaObject.addMember(l, "triggerSkillId", new LuaCSFunction(Lua_C2004_CG_TRIGGER_SKILL_1053.get_triggerSkillId), new LuaCSFunction(Lua_C2004_CG_TRIGGER_SKILL_1053.set_triggerSkillId), true);
		// The constructor is attached last, after all three members, with ProtocolBase named as
		// the base type.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2004_CG_TRIGGER_SKILL_1053.constructor), typeof(C2004_CG_TRIGGER_SKILL_1053), typeof(ProtocolBase));
	}
}
