/*
 * Exposes Gang_hold_cardData to Lua through SLua. reg builds the Lua type table, binding a
 * constructor, Read, Write and a getter and setter for each of the four int fields, with DataBase
 * as parent type. Each callback takes the object from Lua stack slot 1 via checkSelf and any
 * argument from slot 2, and it returns how many values it left on the stack. Every callback
 * catches exceptions and passes their text to Lua through luaL_error, so Lua sees the failure as
 * an error.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_Gang_hold_cardData : LuaObject
{
	/// <summary>
	/// Registered as the constructor through createTypeMetatable. It pushes a new object whose int
	/// fields all start at 0 and returns 1, the count of pushed results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			var data = new Gang_hold_cardData();
			pushValue(l, data);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Fills the object from the ReadData in slot 2 in the order set by Gang_hold_cardData.Read. It
	/// returns 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Read(IntPtr l)
	{
		try
		{
			var self = (Gang_hold_cardData)checkSelf(l);
			ReadData reader;
			checkType(l, 2, out reader);
			self.Read(reader);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Write(IntPtr l)
	{
		try
		{
			var self = (Gang_hold_cardData)checkSelf(l);
			WriteData writer;
			checkType(l, 2, out writer);
			self.Write(writer);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getters push one int and return 1. Setters read the new int from slot 2, assign it and
	/// return 0, with no range check. The same pattern repeats for cardQuality, cardGrade and id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_getCoin(IntPtr l)
	{
		try
		{
			var self = (Gang_hold_cardData)checkSelf(l);
			pushValue(l, self.getCoin);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_getCoin(IntPtr l)
	{
		try
		{
			var self = (Gang_hold_cardData)checkSelf(l);
			int value;
			checkType(l, 2, out value);
			self.getCoin = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_cardQuality(IntPtr l)
	{
		try
		{
			var self = (Gang_hold_cardData)checkSelf(l);
			pushValue(l, self.cardQuality);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_cardQuality(IntPtr l)
	{
		try
		{
			var self = (Gang_hold_cardData)checkSelf(l);
			int value;
			checkType(l, 2, out value);
			self.cardQuality = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_cardGrade(IntPtr l)
	{
		try
		{
			var self = (Gang_hold_cardData)checkSelf(l);
			pushValue(l, self.cardGrade);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_cardGrade(IntPtr l)
	{
		try
		{
			var self = (Gang_hold_cardData)checkSelf(l);
			int value;
			checkType(l, 2, out value);
			self.cardGrade = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_id(IntPtr l)
	{
		try
		{
			var self = (Gang_hold_cardData)checkSelf(l);
			pushValue(l, self.id);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_id(IntPtr l)
	{
		try
		{
			var self = (Gang_hold_cardData)checkSelf(l);
			int value;
			checkType(l, 2, out value);
			self.id = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Opens the type table, adds Read, Write and the four named accessors, and then
	/// createTypeMetatable attaches the constructor and links DataBase as the base type.
	/// </summary>
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "Gang_hold_cardData");
		addMember(l, Read);
		addMember(l, Write);
		addMember(l, "getCoin", get_getCoin, set_getCoin, true);
		addMember(l, "cardQuality", get_cardQuality, set_cardQuality, true);
		addMember(l, "cardGrade", get_cardGrade, set_cardGrade, true);
		addMember(l, "id", get_id, set_id, true);
		createTypeMetatable(l, constructor, typeof(Gang_hold_cardData), typeof(DataBase));
	}
}
