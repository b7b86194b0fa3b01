/*
 * Exposes the C2004_GC_REMOVE_BUFF packet class to Lua through SLua, so scripts can create the
 * packet and read or write its fields. Each property has a pair of static callbacks: a getter that
 * takes the packet from the Lua stack and pushes one field, and a setter that reads a typed value
 * from the stack and stores it. reg ties the callbacks and the constructor to the type's Lua
 * table, with ProtocolBase as the base type. Every callback turns a thrown exception into a Lua
 * error instead of letting it escape into native code.
 */
using System;
using LuaInterface;
using Net.Package;
using SLua;

/// <summary>
/// The class holds no state; every callback is static and works only on the Lua state pointer it is
/// given.
/// </summary>
public class Lua_C2004_GC_REMOVE_BUFF : SLua.LuaObject
{
	public Lua_C2004_GC_REMOVE_BUFF()
	{
	}

	/// <summary>
	/// reg registers this as the type's constructor. It builds a packet with default field values
	/// and returns 1 because exactly one value, the new object, is left on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_REMOVE_BUFF c2004_GC_REMOVE_BUFF = new C2004_GC_REMOVE_BUFF();
			LuaObject.pushValue(l, c2004_GC_REMOVE_BUFF);
			result = 1;
		}
		catch (Exception e)
		{
			// The exception text is handed to Lua as an error. The 0 return means no results were
			// pushed.
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Nothing is read from the stack here, so the same value, 20041013, comes back for every
	/// instance. reg registers it without a setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		int result;
		try
		{
			LuaObject.pushValue(l, 20041013);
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
			// checkSelf takes the packet from stack slot 1, the object whose property was
			// accessed.
			C2004_GC_REMOVE_BUFF c2004_GC_REMOVE_BUFF = (C2004_GC_REMOVE_BUFF)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_REMOVE_BUFF.status);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setters read the new value from stack slot 2, here as a short, and store it into the field.
	/// They return 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_REMOVE_BUFF c2004_GC_REMOVE_BUFF = (C2004_GC_REMOVE_BUFF)LuaObject.checkSelf(l);
			short status;
			LuaObject.checkType(l, 2, out status);
			c2004_GC_REMOVE_BUFF.status = status;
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
	public static int get_rootSkillId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_REMOVE_BUFF c2004_GC_REMOVE_BUFF = (C2004_GC_REMOVE_BUFF)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_REMOVE_BUFF.rootSkillId);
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
	public static int set_rootSkillId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_REMOVE_BUFF c2004_GC_REMOVE_BUFF = (C2004_GC_REMOVE_BUFF)LuaObject.checkSelf(l);
			int rootSkillId;
			LuaObject.checkType(l, 2, out rootSkillId);
			c2004_GC_REMOVE_BUFF.rootSkillId = rootSkillId;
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
	public static int get_rootSkillModelId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_REMOVE_BUFF c2004_GC_REMOVE_BUFF = (C2004_GC_REMOVE_BUFF)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_REMOVE_BUFF.rootSkillModelId);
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
	public static int set_rootSkillModelId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_REMOVE_BUFF c2004_GC_REMOVE_BUFF = (C2004_GC_REMOVE_BUFF)LuaObject.checkSelf(l);
			int rootSkillModelId;
			LuaObject.checkType(l, 2, out rootSkillModelId);
			c2004_GC_REMOVE_BUFF.rootSkillModelId = rootSkillModelId;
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
	public static int get_currentSkillModelId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_REMOVE_BUFF c2004_GC_REMOVE_BUFF = (C2004_GC_REMOVE_BUFF)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_REMOVE_BUFF.currentSkillModelId);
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
	public static int set_currentSkillModelId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_REMOVE_BUFF c2004_GC_REMOVE_BUFF = (C2004_GC_REMOVE_BUFF)LuaObject.checkSelf(l);
			int currentSkillModelId;
			LuaObject.checkType(l, 2, out currentSkillModelId);
			c2004_GC_REMOVE_BUFF.currentSkillModelId = currentSkillModelId;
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
	public static int get_ownerId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_REMOVE_BUFF c2004_GC_REMOVE_BUFF = (C2004_GC_REMOVE_BUFF)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_REMOVE_BUFF.ownerId);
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
	public static int set_ownerId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_REMOVE_BUFF c2004_GC_REMOVE_BUFF = (C2004_GC_REMOVE_BUFF)LuaObject.checkSelf(l);
			int ownerId;
			LuaObject.checkType(l, 2, out ownerId);
			c2004_GC_REMOVE_BUFF.ownerId = ownerId;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Members are added to the table opened by getTypeTable, and createTypeMetatable then finishes
	/// that table. Any new addMember call has to come before the last line.
	/// </summary>
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "C2004_GC_REMOVE_BUFF");
		// CmdKey passes a null setter and false, unlike the true passed for the five instance
		// fields, so Lua cannot assign it through this binding.
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2004_GC_REMOVE_BUFF.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2004_GC_REMOVE_BUFF.get_status), new LuaCSFunction(Lua_C2004_GC_REMOVE_BUFF.set_status), true);
		LuaObject.addMember(l, "rootSkillId", new LuaCSFunction(Lua_C2004_GC_REMOVE_BUFF.get_rootSkillId), new LuaCSFunction(Lua_C2004_GC_REMOVE_BUFF.set_rootSkillId), true);
		LuaObject.addMember(l, "rootSkillModelId", new LuaCSFunction(Lua_C2004_GC_REMOVE_BUFF.get_rootSkillModelId), new LuaCSFunction(Lua_C2004_GC_REMOVE_BUFF.set_rootSkillModelId), true);
		LuaObject.addMember(l, "currentSkillModelId", new LuaCSFunction(Lua_C2004_GC_REMOVE_BUFF.get_currentSkillModelId), new LuaCSFunction(Lua_C2004_GC_REMOVE_BUFF.set_currentSkillModelId), true);
		LuaObject.addMember(l, "ownerId", new LuaCSFunction(Lua_C2004_GC_REMOVE_BUFF.get_ownerId), new LuaCSFunction(Lua_C2004_GC_REMOVE_BUFF.set_ownerId), true);
		// Passing typeof(ProtocolBase) links this type to its base binding, and the constructor
		// callback is attached here.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2004_GC_REMOVE_BUFF.constructor), typeof(C2004_GC_REMOVE_BUFF), typeof(ProtocolBase));
	}
}
