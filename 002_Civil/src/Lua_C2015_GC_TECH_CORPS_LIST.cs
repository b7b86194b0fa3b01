/*
 * Binds C2015_GC_TECH_CORPS_LIST for Lua via SLua. Besides the constructor, it exposes a static
 * read-only CmdKey and two instance properties, status and corpsTechList. Each instance getter
 * takes the object from slot 1 with checkSelf and pushes one value. The setters convert slot 2 to
 * the field's type and return nothing.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;

using UnityEngine;
public class Lua_C2015_GC_TECH_CORPS_LIST : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_CORPS_LIST o = new C2015_GC_TECH_CORPS_LIST();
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
			// Pushes a fixed constant without touching any instance, so CmdKey reads the same for
			// every object.
			LuaObject.pushValue(l, 20156710);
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
			C2015_GC_TECH_CORPS_LIST self = (C2015_GC_TECH_CORPS_LIST)LuaObject.checkSelf(l);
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
			C2015_GC_TECH_CORPS_LIST self = (C2015_GC_TECH_CORPS_LIST)LuaObject.checkSelf(l);
			short status;
			// status is read as a 16-bit short; anything checkType cannot convert ends in the
			// catch block with the field unchanged.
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
	public static int get_corpsTechList(IntPtr l)
	{
		int result;
		try
		{
			C2015_GC_TECH_CORPS_LIST self = (C2015_GC_TECH_CORPS_LIST)LuaObject.checkSelf(l);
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
			C2015_GC_TECH_CORPS_LIST self = (C2015_GC_TECH_CORPS_LIST)LuaObject.checkSelf(l);
			listCorpsTech[] corpsTechList;
			// The generic checkType converts the Lua value in slot 2 into a listCorpsTech array,
			// which then replaces the stored array as a whole; no element-level setter is bound.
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
		LuaObject.getTypeTable(l, "C2015_GC_TECH_CORPS_LIST");
		// A null setter and false make CmdKey read-only and not tied to an instance, consistent
		// with get_CmdKey never calling checkSelf.
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2015_GC_TECH_CORPS_LIST.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2015_GC_TECH_CORPS_LIST.get_status), new LuaCSFunction(Lua_C2015_GC_TECH_CORPS_LIST.set_status), true);
		LuaObject.addMember(l, "corpsTechList", new LuaCSFunction(Lua_C2015_GC_TECH_CORPS_LIST.get_corpsTechList), new LuaCSFunction(Lua_C2015_GC_TECH_CORPS_LIST.set_corpsTechList), true);
		// Comes after every addMember call and names ProtocolBase as the base type of this
		// binding.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2015_GC_TECH_CORPS_LIST.constructor), typeof(C2015_GC_TECH_CORPS_LIST), typeof(ProtocolBase));
	}
}
