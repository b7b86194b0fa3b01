/// <summary>
/// Exposes listCbReset to Lua with a parameterless constructor and one read-write Int32 property,
/// id. reg must run on a Lua state to build the "listCbReset" type table, attach the id getter and
/// setter as an instance member, and finish the type with Net.Package.ProtocolBase as its parent.
/// </summary>
public class Lua_listCbReset : SLua.LuaObject
{
	public Lua_listCbReset()
	{

	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			listCbReset o;
			o = new listCbReset();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l)
	{
		try
		{
			listCbReset o = (listCbReset)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.id);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l)
	{
		try
		{
			listCbReset o = (listCbReset)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// For an assignment such as obj.id = 7, slot 2 holds 7, which is converted to Int32
			// before it is stored.
			SLua.LuaObject.checkType(l, 2, out v);
			o.id = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	static public void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "listCbReset");
		SLua.LuaObject.addMember(l, "id", get_id, set_id, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(listCbReset), typeof(Net.Package.ProtocolBase));
	}
}
