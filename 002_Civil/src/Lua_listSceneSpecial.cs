/*
 * Makes listSceneSpecial readable and writable from Lua via SLua. specialId, targetX and targetY
 * each get a getter that pushes the int field and a setter that reads an Int32 from stack slot 2.
 * reg binds the three pairs by name and creates the metatable under ProtocolBase with a
 * no-argument constructor.
 */
using System;
using LuaInterface;

public class Lua_listSceneSpecial : SLua.LuaObject
{
	public Lua_listSceneSpecial()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			// Arguments passed from Lua are not read, so the new object starts with whatever
			// values listSceneSpecial gives its fields.
			var o = new listSceneSpecial();
			pushValue(l, (object) o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_specialId(IntPtr l)
	{
		try
		{
			listSceneSpecial self = (listSceneSpecial) checkSelf(l);
			pushValue(l, (int) self.specialId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_specialId(IntPtr l)
	{
		try
		{
			listSceneSpecial self = (listSceneSpecial) checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.specialId = (System.Int32) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_targetX(IntPtr l)
	{
		try
		{
			listSceneSpecial self = (listSceneSpecial) checkSelf(l);
			pushValue(l, (int) self.targetX);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_targetX(IntPtr l)
	{
		try
		{
			// For s.targetX = 120 in Lua, v becomes 120 and replaces targetX while targetY is
			// untouched, so moving on both axes takes two assignments.
			listSceneSpecial self = (listSceneSpecial) checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.targetX = (System.Int32) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_targetY(IntPtr l)
	{
		try
		{
			listSceneSpecial self = (listSceneSpecial) checkSelf(l);
			pushValue(l, (int) self.targetY);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_targetY(IntPtr l)
	{
		try
		{
			listSceneSpecial self = (listSceneSpecial) checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.targetY = (System.Int32) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	public static void reg(IntPtr l)
	{
		// The string given to getTypeTable is the name Lua scripts use for the type, so it has to
		// stay in step with the class the metatable is created for.
		getTypeTable(l, "listSceneSpecial");
		addMember(l, "specialId", get_specialId, set_specialId, true);
		addMember(l, "targetX", get_targetX, set_targetX, true);
		addMember(l, "targetY", get_targetY, set_targetY, true);
		createTypeMetatable(l, constructor, typeof(listSceneSpecial), typeof(Net.Package.ProtocolBase));
	}
}
