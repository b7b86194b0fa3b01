/*
 * Binds listRune to Lua through SLua with two read-write members, runeType and equipList. It uses
 * the same getter, setter and default-constructor callbacks, and a reg method registers them with
 * ProtocolBase as parent.
 */
using System;
using LuaInterface;

public class Lua_listRune : SLua.LuaObject
{
	public Lua_listRune()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			var o = new listRune();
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
	public static int get_runeType(IntPtr l)
	{
		try
		{
			listRune self = (listRune) checkSelf(l);
			pushValue(l, (byte) self.runeType);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_runeType(IntPtr l)
	{
		try
		{
			listRune self = (listRune) checkSelf(l);
			System.Byte v;
			// The Lua value in slot 2 is read into a System.Byte. Any exception checkType raises
			// for a value it cannot read that way becomes a Lua error through the catch below.
			checkType(l, 2, out v);
			self.runeType = (System.Byte) v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_equipList(IntPtr l)
	{
		try
		{
			listRune self = (listRune) checkSelf(l);
			// Casting to object[] selects the object-array overload of pushValue for the listEquip
			// array. set_equipList reads the array back typed as listEquip[].
			pushValue(l, (object[]) self.equipList);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_equipList(IntPtr l)
	{
		try
		{
			listRune self = (listRune) checkSelf(l);
			listEquip[] v;
			checkType(l, 2, out v);
			self.equipList = (listEquip[]) v;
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
		getTypeTable(l, "listRune");
		addMember(l, "runeType", get_runeType, set_runeType, true);
		addMember(l, "equipList", get_equipList, set_equipList, true);
		createTypeMetatable(l, constructor, typeof(listRune), typeof(Net.Package.ProtocolBase));
	}
}
