/*
 * Binds C2015_GC_TECH_OPEN_CORPS for Lua via SLua, with a constructor, a static read-only CmdKey
 * and three instance properties: status, corpsTechId and corpsTechList. It holds both a single
 * corpsTechId and a listCorpsTech array, the same element type bound for C2015_GC_TECH_CORPS_LIST.
 * Getters push one field. Setters convert stack slot 2 to the field's type and assign it.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;

using UnityEngine;
public class Lua_C2015_GC_TECH_OPEN_CORPS : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			// Built with the default constructor, so its fields hold whatever defaults the class
			// gives them until Lua sets them.
			C2015_GC_TECH_OPEN_CORPS o = new C2015_GC_TECH_OPEN_CORPS();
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
	public static int get_CmdKey(IntPtr l)
	{
		int result;
		try
		{
			// A fixed value pushed with no instance lookup, giving this class a CmdKey different
			// from the other two GC bindings here.
			LuaObject.pushValue(l, 20156712);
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
			C2015_GC_TECH_OPEN_CORPS self = (C2015_GC_TECH_OPEN_CORPS)LuaObject.checkSelf(l);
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
			C2015_GC_TECH_OPEN_CORPS self = (C2015_GC_TECH_OPEN_CORPS)LuaObject.checkSelf(l);
			short status;
			// Read as a short, the same type status has in the other GC tech bindings.
			LuaObject.checkType(l, 2, out status);
			self.status = status;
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
	public static int get_corpsTechId(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_OPEN_CORPS self = (C2015_GC_TECH_OPEN_CORPS)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.corpsTechId);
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
	public static int set_corpsTechId(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_OPEN_CORPS self = (C2015_GC_TECH_OPEN_CORPS)LuaObject.checkSelf(l);
			long corpsTechId;
			// corpsTechId is converted to a long here, as in the CG_TECH_OPEN_CORPS_6711 binding.
			LuaObject.checkType(l, 2, out corpsTechId);
			self.corpsTechId = corpsTechId;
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
	public static int get_corpsTechList(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_OPEN_CORPS self = (C2015_GC_TECH_OPEN_CORPS)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.corpsTechList);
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
	public static int set_corpsTechList(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_OPEN_CORPS self = (C2015_GC_TECH_OPEN_CORPS)LuaObject.checkSelf(l);
			listCorpsTech[] corpsTechList;
			// Slot 2 is converted into a listCorpsTech array and assigned in full; if the
			// conversion fails, the old array stays because the assignment is skipped.
			LuaObject.checkType<listCorpsTech[]>(l, 2, out corpsTechList);
			self.corpsTechList = corpsTechList;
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
		LuaObject.getTypeTable(l, "C2015_GC_TECH_OPEN_CORPS");
		// A null setter plus false means CmdKey can be read but not assigned, and belongs to the
		// type rather than to an instance.
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2015_GC_TECH_OPEN_CORPS.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2015_GC_TECH_OPEN_CORPS.get_status), new LuaCSFunction(Lua_C2015_GC_TECH_OPEN_CORPS.set_status), true);
		LuaObject.addMember(l, "corpsTechId", new LuaCSFunction(Lua_C2015_GC_TECH_OPEN_CORPS.get_corpsTechId), new LuaCSFunction(Lua_C2015_GC_TECH_OPEN_CORPS.set_corpsTechId), true);
		LuaObject.addMember(l, "corpsTechList", new LuaCSFunction(Lua_C2015_GC_TECH_OPEN_CORPS.get_corpsTechList), new LuaCSFunction(Lua_C2015_GC_TECH_OPEN_CORPS.set_corpsTechList), true);
		// Runs after the four addMember calls, so the metatable is built from the complete member
		// table, with ProtocolBase as the base.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2015_GC_TECH_OPEN_CORPS.constructor), typeof(C2015_GC_TECH_OPEN_CORPS), typeof(ProtocolBase));
	}
}
