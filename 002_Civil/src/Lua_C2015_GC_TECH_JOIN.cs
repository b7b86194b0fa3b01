/*
 * Binds C2015_GC_TECH_JOIN for Lua through SLua, the largest binding in this set. It exposes a
 * constructor, a static read-only CmdKey and six instance properties: status, techList,
 * recordType, recordTechId, resetGold and skillPoint. Every instance accessor follows one pattern.
 * checkSelf takes the object from stack slot 1. A getter pushes one field and returns 1. A setter
 * converts slot 2 to the field's C# type, assigns it and returns 0. Any exception in an accessor
 * becomes a Lua error carrying the exception text.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;

using UnityEngine;
public class Lua_C2015_GC_TECH_JOIN : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_JOIN o = new C2015_GC_TECH_JOIN();
			LuaObject.pushValue(l, o);
			// Returning 1 tells Lua that one result, the new object, is on the stack.
			result = 1;
		}
		catch (Exception e)
		{
			// luaL_error raises a Lua error with the full exception text, so the C# failure shows
			// up in the calling script as a Lua error.
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		int result;
		try
		{
			// Pushed without checkSelf, so this getter works whatever the first stack slot holds.
			LuaObject.pushValue(l, 20156702);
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
	public static int get_status(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_JOIN self = (C2015_GC_TECH_JOIN)LuaObject.checkSelf(l);
			// status is pushed as its short value, which Lua receives as an ordinary number.
			LuaObject.pushValue(l, self.status);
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
	public static int set_status(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_JOIN self = (C2015_GC_TECH_JOIN)LuaObject.checkSelf(l);
			short status;
			// Converted to a short before assignment; get_status pushes it back unchanged.
			LuaObject.checkType(l, 2, out status);
			self.status = status;
			// A setter returns 0 because it pushes no result.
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
	public static int get_techList(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_JOIN self = (C2015_GC_TECH_JOIN)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.techList);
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
	public static int set_techList(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_JOIN self = (C2015_GC_TECH_JOIN)LuaObject.checkSelf(l);
			listTech[] techList;
			// The whole listTech array is swapped in at once; this binding offers no way to set
			// single elements.
			LuaObject.checkType<listTech[]>(l, 2, out techList);
			self.techList = techList;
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
	public static int get_recordType(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_JOIN self = (C2015_GC_TECH_JOIN)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.recordType);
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
	public static int set_recordType(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_JOIN self = (C2015_GC_TECH_JOIN)LuaObject.checkSelf(l);
			byte recordType;
			// recordType is converted to a byte, while recordTechId below is a long, so each
			// setter uses the conversion for its own field.
			LuaObject.checkType(l, 2, out recordType);
			self.recordType = recordType;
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
	public static int get_recordTechId(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_JOIN self = (C2015_GC_TECH_JOIN)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.recordTechId);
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
	public static int set_recordTechId(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_JOIN self = (C2015_GC_TECH_JOIN)LuaObject.checkSelf(l);
			long recordTechId;
			// Same slot-2 read as the other setters, here into a 64-bit long.
			LuaObject.checkType(l, 2, out recordTechId);
			self.recordTechId = recordTechId;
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
	public static int get_resetGold(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_JOIN self = (C2015_GC_TECH_JOIN)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.resetGold);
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
	public static int set_resetGold(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_JOIN self = (C2015_GC_TECH_JOIN)LuaObject.checkSelf(l);
			int resetGold;
			// resetGold and skillPoint are both plain int fields.
			LuaObject.checkType(l, 2, out resetGold);
			self.resetGold = resetGold;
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
	public static int get_skillPoint(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_JOIN self = (C2015_GC_TECH_JOIN)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.skillPoint);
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
	public static int set_skillPoint(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_JOIN self = (C2015_GC_TECH_JOIN)LuaObject.checkSelf(l);
			int skillPoint;
			// A skillPoint value that checkType rejects leaves the field unchanged, because the
			// exception skips the assignment below.
			LuaObject.checkType(l, 2, out skillPoint);
			self.skillPoint = skillPoint;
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
		LuaObject.getTypeTable(l, "C2015_GC_TECH_JOIN");
		// CmdKey gets no setter and false, so it is read-only and not per instance; the six data
		// fields get both accessors and true.
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2015_GC_TECH_JOIN.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2015_GC_TECH_JOIN.get_status), new LuaCSFunction(Lua_C2015_GC_TECH_JOIN.set_status), true);
		LuaObject.addMember(l, "techList", new LuaCSFunction(Lua_C2015_GC_TECH_JOIN.get_techList), new LuaCSFunction(Lua_C2015_GC_TECH_JOIN.set_techList), true);
		LuaObject.addMember(l, "recordType", new LuaCSFunction(Lua_C2015_GC_TECH_JOIN.get_recordType), new LuaCSFunction(Lua_C2015_GC_TECH_JOIN.set_recordType), true);
		LuaObject.addMember(l, "recordTechId", new LuaCSFunction(Lua_C2015_GC_TECH_JOIN.get_recordTechId), new LuaCSFunction(Lua_C2015_GC_TECH_JOIN.set_recordTechId), true);
		LuaObject.addMember(l, "resetGold", new LuaCSFunction(Lua_C2015_GC_TECH_JOIN.get_resetGold), new LuaCSFunction(Lua_C2015_GC_TECH_JOIN.set_resetGold), true);
		LuaObject.addMember(l, "skillPoint", new LuaCSFunction(Lua_C2015_GC_TECH_JOIN.get_skillPoint), new LuaCSFunction(Lua_C2015_GC_TECH_JOIN.set_skillPoint), true);
		// createTypeMetatable comes last, after all members are on the table, and names
		// ProtocolBase as the base type.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2015_GC_TECH_JOIN.constructor), typeof(C2015_GC_TECH_JOIN), typeof(ProtocolBase));
	}
}
