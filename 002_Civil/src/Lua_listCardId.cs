/// <summary>
/// Makes listCardId usable from Lua, with a parameterless constructor and a single read-write
/// cardId property. reg opens the "listCardId" type table, adds the cardId getter and setter as an
/// instance member, then completes the type with Net.Package.ProtocolBase as its parent; reg has to
/// run before scripts touch the type.
/// </summary>
public class Lua_listCardId : SLua.LuaObject
{
	public Lua_listCardId()
	{

	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			listCardId o;
			o = new listCardId();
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
	static public int get_cardId(System.IntPtr l)
	{
		try
		{
			listCardId o = (listCardId)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.cardId);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cardId(System.IntPtr l)
	{
		try
		{
			listCardId o = (listCardId)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// The Lua value in slot 2 is converted to Int32 before the assignment, so cardId
			// changes only after a successful read.
			SLua.LuaObject.checkType(l, 2, out v);
			o.cardId = v;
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
		SLua.LuaObject.getTypeTable(l, "listCardId");
		SLua.LuaObject.addMember(l, "cardId", get_cardId, set_cardId, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(listCardId), typeof(Net.Package.ProtocolBase));
	}
}
