/*
 * Binds a C2002_GC_ADD_SCENE_SKILL to Lua through SLua, exposing six read-write fields and a
 * read-only CmdKey. reg registers the getter and setter callbacks for each field on the type
 * table. Each getter pushes one value taken from the instance in stack slot 1, and each setter
 * reads stack slot 2 into the field. All callbacks report exceptions as Lua errors with the
 * exception text and return the count of values they pushed.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2002_GC_ADD_SCENE_SKILL : LuaObject
{
	public Lua_C2002_GC_ADD_SCENE_SKILL ()
	{
	}
	
	/// <summary>
	/// Takes no Lua arguments, so the object starts with its default field values and is returned
	/// as the one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2002_GC_ADD_SCENE_SKILL o = new C2002_GC_ADD_SCENE_SKILL();
			pushValue(l, o);
			return 1;

		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Reads no instance from the stack, so it works without an object, and it always pushes the
	/// same fixed integer as its 1 result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			pushValue(l, 20021014);
			return 1;
        }
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
        }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l)
	{
		try
		{
			C2002_GC_ADD_SCENE_SKILL self = (C2002_GC_ADD_SCENE_SKILL)checkSelf(l);
			pushValue(l, self.status);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	/// <summary>
	/// status is read as a 16-bit integer, unlike the 32-bit id fields. The setter pushes nothing
	/// and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l)
	{
		try
		{
			C2002_GC_ADD_SCENE_SKILL self = (C2002_GC_ADD_SCENE_SKILL)checkSelf(l);
			System.Int16 v;
			checkType(l, 2, out v);
			self.status = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_visualId(IntPtr l)
	{
		try
		{
			C2002_GC_ADD_SCENE_SKILL self = (C2002_GC_ADD_SCENE_SKILL)checkSelf(l);
			pushValue(l, self.visualId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	/// <summary>
	/// Same as set_status, but the value is read as a 32-bit integer; set_controlId and
	/// set_visualModelId follow this pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_visualId(IntPtr l)
	{
		try
		{
			C2002_GC_ADD_SCENE_SKILL self = (C2002_GC_ADD_SCENE_SKILL)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.visualId = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_controlId(IntPtr l)
	{
		try
		{
			C2002_GC_ADD_SCENE_SKILL self = (C2002_GC_ADD_SCENE_SKILL)checkSelf(l);
			pushValue(l, self.controlId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_controlId(IntPtr l)
	{
		try
		{
			C2002_GC_ADD_SCENE_SKILL self = (C2002_GC_ADD_SCENE_SKILL)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.controlId = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_visualModelId(IntPtr l)
	{
		try
		{
			C2002_GC_ADD_SCENE_SKILL self = (C2002_GC_ADD_SCENE_SKILL)checkSelf(l);
			pushValue(l, self.visualModelId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_visualModelId(IntPtr l)
	{
		try
		{
			C2002_GC_ADD_SCENE_SKILL self = (C2002_GC_ADD_SCENE_SKILL)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.visualModelId = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_x(IntPtr l)
	{
		try
		{
			C2002_GC_ADD_SCENE_SKILL self = (C2002_GC_ADD_SCENE_SKILL)checkSelf(l);
			pushValue(l, self.x);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	/// <summary>
	/// x and y are read as single-precision floats, unlike the integer id fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_x(IntPtr l)
	{
		try
		{
			C2002_GC_ADD_SCENE_SKILL self = (C2002_GC_ADD_SCENE_SKILL)checkSelf(l);
			System.Single v;
			checkType(l, 2, out v);
			self.x = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_y(IntPtr l)
	{
		try
		{
			C2002_GC_ADD_SCENE_SKILL self = (C2002_GC_ADD_SCENE_SKILL)checkSelf(l);
			pushValue(l, self.y);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_y(IntPtr l)
	{
		try
		{
			C2002_GC_ADD_SCENE_SKILL self = (C2002_GC_ADD_SCENE_SKILL)checkSelf(l);
			System.Single v;
			checkType(l, 2, out v);
			self.y = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
        }
	}

	/// <summary>
	/// CmdKey is added with a null setter, so Lua can only read it, and it passes false as the
	/// final flag where every other member passes true.
	/// </summary>
	public static void reg(IntPtr l)
	{
		getTypeTable(l,"C2002_GC_ADD_SCENE_SKILL");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"visualId",get_visualId,set_visualId,true);
		addMember(l,"controlId",get_controlId,set_controlId,true);
		addMember(l,"visualModelId",get_visualModelId,set_visualModelId,true);
		addMember(l,"x",get_x,set_x,true);
		addMember(l,"y",get_y,set_y,true);
		// Registration ends here, after all members are added, with ProtocolBase named as the base
		// type.
		createTypeMetatable(l,constructor, typeof(C2002_GC_ADD_SCENE_SKILL),typeof(Net.Package.ProtocolBase));
	}
}
