/*
 * Exposes C2004_CG_CASE_RELIEF_1010 objects to Lua scripts through SLua. reg builds the type's Lua
 * table, binds seven fields as properties backed by getter and setter callbacks, and attaches the
 * constructor with ProtocolBase as the base type. Lua code creates an object through constructor,
 * then reads and writes reliefSkillId, targetControlId and targetVisualId as ints and targetX,
 * targetY, dX and dY as floats using plain field syntax. The callbacks share no state beyond the
 * Lua stack they are handed. Each one turns a thrown exception into a Lua error carrying the
 * exception's text.
 */
using System;
using LuaInterface;
using Net.Package;
using SLua;

/// <summary>
/// Holds only static callbacks; the wrapped object is never stored here, and each accessor recovers
/// it from the Lua stack on every call.
/// </summary>
public class Lua_C2004_CG_CASE_RELIEF_1010 : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			// Any arguments Lua passes are not read, so the object starts with whatever values the
			// parameterless constructor leaves in its fields.
			C2004_CG_CASE_RELIEF_1010 o = new C2004_CG_CASE_RELIEF_1010();
			LuaObject.pushValue(l, o);
			// Returning 1 tells Lua that one value, the new object just pushed, is the call's
			// result.
			result = 1;
		}
		catch (Exception e)
		{
			// Reports the failure to the calling Lua code as an error whose message is the
			// exception's ToString text, which includes its type, message and stack trace.
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_reliefSkillId(IntPtr l)
	{
		int result;
		try
		{
			// checkSelf supplies the object from the first stack slot; if it is not a
			// C2004_CG_CASE_RELIEF_1010, the cast throws and the catch below reports it to Lua.
			C2004_CG_CASE_RELIEF_1010 caseRelief = (C2004_CG_CASE_RELIEF_1010)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, caseRelief.reliefSkillId);
			// With reliefSkillId set to 12, Lua receives 12, and the 1 marks that single pushed
			// value as the whole result.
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
	public static int set_reliefSkillId(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_CASE_RELIEF_1010 caseRelief = (C2004_CG_CASE_RELIEF_1010)LuaObject.checkSelf(l);
			int reliefSkillId;
			// The new value sits in slot 2, after the object in slot 1, and checkType reads it as
			// an int; the assignment comes after that call, so the field changes only once the
			// call completes.
			LuaObject.checkType(l, 2, out reliefSkillId);
			caseRelief.reliefSkillId = reliefSkillId;
			// A setter pushes nothing back, so it reports zero results.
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
	public static int get_targetControlId(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_CASE_RELIEF_1010 caseRelief = (C2004_CG_CASE_RELIEF_1010)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, caseRelief.targetControlId);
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
	public static int set_targetControlId(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_CASE_RELIEF_1010 caseRelief = (C2004_CG_CASE_RELIEF_1010)LuaObject.checkSelf(l);
			int targetControlId;
			// Follows the reliefSkillId setter exactly: slot 2 is read as an int and stored as
			// targetControlId.
			LuaObject.checkType(l, 2, out targetControlId);
			caseRelief.targetControlId = targetControlId;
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
	public static int get_targetVisualId(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_CASE_RELIEF_1010 caseRelief = (C2004_CG_CASE_RELIEF_1010)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, caseRelief.targetVisualId);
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
	public static int set_targetVisualId(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_CASE_RELIEF_1010 caseRelief = (C2004_CG_CASE_RELIEF_1010)LuaObject.checkSelf(l);
			int targetVisualId;
			LuaObject.checkType(l, 2, out targetVisualId);
			caseRelief.targetVisualId = targetVisualId;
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
	public static int get_targetX(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_CASE_RELIEF_1010 caseRelief = (C2004_CG_CASE_RELIEF_1010)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, caseRelief.targetX);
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
	public static int set_targetX(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_CASE_RELIEF_1010 caseRelief = (C2004_CG_CASE_RELIEF_1010)LuaObject.checkSelf(l);
			float targetX;
			// targetX and the three fields after it are floats, so the float overload of checkType
			// reads slot 2; a Lua value of 3.5 is stored as 3.5f.
			LuaObject.checkType(l, 2, out targetX);
			caseRelief.targetX = targetX;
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
	public static int get_targetY(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_CASE_RELIEF_1010 caseRelief = (C2004_CG_CASE_RELIEF_1010)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, caseRelief.targetY);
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
	public static int set_targetY(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_CASE_RELIEF_1010 caseRelief = (C2004_CG_CASE_RELIEF_1010)LuaObject.checkSelf(l);
			float targetY;
			LuaObject.checkType(l, 2, out targetY);
			caseRelief.targetY = targetY;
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
	public static int get_dX(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_CASE_RELIEF_1010 caseRelief = (C2004_CG_CASE_RELIEF_1010)LuaObject.checkSelf(l);
			// dX is pushed as a float and reaches Lua as an ordinary number.
			LuaObject.pushValue(l, caseRelief.dX);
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
	public static int set_dX(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_CASE_RELIEF_1010 caseRelief = (C2004_CG_CASE_RELIEF_1010)LuaObject.checkSelf(l);
			float dX;
			LuaObject.checkType(l, 2, out dX);
			caseRelief.dX = dX;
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
	public static int get_dY(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_CASE_RELIEF_1010 caseRelief = (C2004_CG_CASE_RELIEF_1010)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, caseRelief.dY);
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
	public static int set_dY(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_CASE_RELIEF_1010 caseRelief = (C2004_CG_CASE_RELIEF_1010)LuaObject.checkSelf(l);
			float dY;
			LuaObject.checkType(l, 2, out dY);
			caseRelief.dY = dY;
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
		// Opens the Lua table for the type under the name C2004_CG_CASE_RELIEF_1010; the addMember
		// calls below fill it before createTypeMetatable completes the type.
		LuaObject.getTypeTable(l, "C2004_CG_CASE_RELIEF_1010");
		// Each addMember pairs one field name with its getter and setter, so a Lua read of
		// obj.reliefSkillId runs get_reliefSkillId and a write runs set_reliefSkillId.
		LuaObject.addMember(l, "reliefSkillId", new LuaCSFunction(Lua_C2004_CG_CASE_RELIEF_1010.get_reliefSkillId), new LuaCSFunction(Lua_C2004_CG_CASE_RELIEF_1010.set_reliefSkillId), true);
		LuaObject.addMember(l, "targetControlId", new LuaCSFunction(Lua_C2004_CG_CASE_RELIEF_1010.get_targetControlId), new LuaCSFunction(Lua_C2004_CG_CASE_RELIEF_1010.set_targetControlId), true);
		LuaObject.addMember(l, "targetVisualId", new LuaCSFunction(Lua_C2004_CG_CASE_RELIEF_1010.get_targetVisualId), new LuaCSFunction(Lua_C2004_CG_CASE_RELIEF_1010.set_targetVisualId), true);
		LuaObject.addMember(l, "targetX", new LuaCSFunction(Lua_C2004_CG_CASE_RELIEF_1010.get_targetX), new LuaCSFunction(Lua_C2004_CG_CASE_RELIEF_1010.set_targetX), true);
		LuaObject.addMember(l, "targetY", new LuaCSFunction(Lua_C2004_CG_CASE_RELIEF_1010.get_targetY), new LuaCSFunction(Lua_C2004_CG_CASE_RELIEF_1010.set_targetY), true);
		LuaObject.addMember(l, "dX", new LuaCSFunction(Lua_C2004_CG_CASE_RELIEF_1010.get_dX), new LuaCSFunction(Lua_C2004_CG_CASE_RELIEF_1010.set_dX), true);
		LuaObject.addMember(l, "dY", new LuaCSFunction(Lua_C2004_CG_CASE_RELIEF_1010.get_dY), new LuaCSFunction(Lua_C2004_CG_CASE_RELIEF_1010.set_dY), true);
		// Ties constructor to the type and names ProtocolBase as its base type, as every reg in
		// this document does.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2004_CG_CASE_RELIEF_1010.constructor), typeof(C2004_CG_CASE_RELIEF_1010), typeof(ProtocolBase));
	}
}
