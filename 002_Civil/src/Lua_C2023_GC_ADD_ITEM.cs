/*
 * Exposes the C2023_GC_ADD_ITEM message to Lua scripts through SLua. reg builds a Lua type table,
 * gives each message field a getter and a setter, and then creates the metatable, whose
 * constructor and ProtocolBase parent let Lua make new messages and reach inherited members. Each
 * accessor is a native callback. It takes the C# object from the Lua stack, moves one value
 * between the stack and a field, and reports any exception as a Lua error.
 */
using System;
using SLua;
using LuaInterface;

/// <summary>
/// Declares no fields. All work is done by static callbacks that act on the message object Lua
/// passes as self.
/// </summary>
public class Lua_C2023_GC_ADD_ITEM : LuaObject
{
	public Lua_C2023_GC_ADD_ITEM()
	{
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled runtimes pass this static method to Lua as a
	/// native function; each callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			// Lua arguments are ignored, and the new message is built with its parameterless
			// constructor and returned as the only result.
			C2023_GC_ADD_ITEM o = new C2023_GC_ADD_ITEM();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e)
		{
			// Any exception in the try is raised in Lua as an error that carries the full
			// exception text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The addMember calls fill the table that getTypeTable opens, and createTypeMetatable finishes
	/// it, so new members must be added between those two calls. The final true flag marks members
	/// read through an instance. CmdKey is registered with false and a null setter, so Lua can read
	/// it but cannot assign it.
	/// </summary>
	static public void reg(System.IntPtr l)
	{
		getTypeTable(l, "C2023_GC_ADD_ITEM");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "itemId", get_itemId, set_itemId, true);
		addMember(l, "itemModelId", get_itemModelId, set_itemModelId, true);
		addMember(l, "numb", get_numb, set_numb, true);
		addMember(l, "quality", get_quality, set_quality, true);
		addMember(l, "overTime", get_overTime, set_overTime, true);
		addMember(l, "sword", get_sword, set_sword, true);
		addMember(l, "attributeList", get_attributeList, set_attributeList, true);
		addMember(l, "source", get_source, set_source, true);
		createTypeMetatable(l, constructor, typeof(C2023_GC_ADD_ITEM), typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			// Pushes a fixed constant without calling checkSelf, so no instance is needed. Each
			// message binding in these files pushes a different constant.
			pushValue(l,20231004);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l)
	{
		try
		{
			// checkSelf takes the object from the first stack slot, and the cast throws
			// InvalidCastException for any other type. The catch then turns that into a Lua error.
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			// Returning 1 tells Lua that exactly one value was pushed.
			pushValue(l, o.status);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			System.Int16 v;
			// Setters read the new value from slot 2, because slot 1 holds the object. If
			// checkType fails, the assignment is skipped and the field keeps its old value.
			checkType(l, 2, out v);
			o.status = v;
			// Returning 0 means nothing goes back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_itemId(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			pushValue(l, o.itemId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemId(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			o.itemId = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_itemModelId(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			pushValue(l, o.itemModelId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemModelId(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			o.itemModelId = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_numb(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			pushValue(l, o.numb);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_numb(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			o.numb = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_quality(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			pushValue(l, o.quality);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_quality(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			// The local's type must stay assignable to the field, so changing quality's type means
			// changing this declaration too.
			System.Byte v;
			checkType(l, 2, out v);
			o.quality = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_overTime(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			pushValue(l, o.overTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_overTime(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			// overTime is read as a full Int64, unlike the Int32 fields around it.
			System.Int64 v;
			checkType(l, 2, out v);
			o.overTime = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sword(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			pushValue(l, o.sword);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sword(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			o.sword = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attributeList(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			// The array is pushed as one value, and pushValue decides how Lua sees it.
			pushValue(l, o.attributeList);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attributeList(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			listAttribute[] v;
			// The whole list is replaced by an array converted from slot 2, and it is never
			// merged. A value that fails to convert leaves the old array in place.
			checkType(l, 2, out v);
			o.attributeList = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_source(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			pushValue(l, o.source);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_source(IntPtr l)
	{
		try
		{
			C2023_GC_ADD_ITEM o = (C2023_GC_ADD_ITEM)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			o.source = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
}
