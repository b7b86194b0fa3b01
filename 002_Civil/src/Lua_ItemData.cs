/*
 * Exposes ItemData to Lua scripts through SLua. reg fills the ItemData type table with the Read
 * and Write methods and a getter/setter pair for each of 26 data fields. It then builds the
 * metatable, with constructor as the Lua-side constructor and DataBase as the parent type. Every
 * binding follows one shape: take the ItemData from stack slot 1, read any argument from slot 2,
 * act on the object, and return how many values it pushed. Any managed exception is caught and
 * raised as a Lua error carrying the exception text, so the calling script sees an ordinary Lua
 * error.
 */
using System;
using LuaInterface;
using SLua;

/// <summary>
/// Every binding is a static callback. The base class LuaObject supplies the stack helpers used
/// here without qualification: checkSelf, checkType, pushValue, addMember, getTypeTable and
/// createTypeMetatable.
/// </summary>
public class Lua_ItemData : LuaObject
{
	public Lua_ItemData()
	{
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a native-callable LuaCSFunction, which ahead-of-time
	/// compiled runtimes require for any static method handed to Lua as a C function. Every binding
	/// in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			// This is the Lua-side constructor registered by reg. It reads nothing from the stack,
			// so any values a script passes are ignored and a default ItemData is built.
			var returnData = new ItemData();
			pushValue(l, returnData);
			// Returning 1 tells Lua that one value, the new object, was pushed.
			return 1;
		}
		catch (Exception ex)
		{
			// ex.ToString() carries the exception type, message and managed stack trace, so the
			// Lua error text points at where the failure happened in C#.
			LuaDLL.luaL_error(l, ex.ToString());
		}
		// This line is reached only if luaL_error hands control back, and it reports no results.
		return 0;
	}

	/// <summary>
	/// Read binding, called from Lua as obj:Read(arg), so slot 1 holds the ItemData and slot 2 the
	/// ReadData.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int Read(IntPtr l)
	{
		try
		{
			// checkSelf fetches the object at slot 1. If that object is not an ItemData, the cast
			// throws and the catch turns it into a Lua error.
			var self = (ItemData) checkSelf(l);
			ReadData arg0;
			// checkType reads slot 2 as a ReadData, and a mismatched argument surfaces through the
			// same catch before Read is ever called.
			checkType(l, 2, out arg0);
			// All work on the data happens in ItemData.Read; this wrapper only moves values
			// between the Lua stack and the call.
			self.Read(arg0);
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	/// <summary>
	/// Write binding, the mirror of Read: slot 2 must hold a WriteData, which is passed to
	/// ItemData.Write.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int Write(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			WriteData arg0;
			checkType(l, 2, out arg0);
			self.Write(arg0);
			// No result is pushed, so a script calling obj:Write(w) receives nothing back.
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	/// <summary>
	/// Getter for __info, invoked when a script reads obj.__info. It pushes the current string and
	/// returns 1 for that single result.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get___info(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.__info);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	/// <summary>
	/// Setter for __info, invoked on obj.__info = v with the object at slot 1 and the new value at
	/// slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set___info(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			string v;
			// The value is read as a string. If checkType cannot convert the Lua value, the catch
			// raises a Lua error and the assignment below never runs, so the field keeps its old
			// value.
			checkType(l, 2, out v);
			self.__info = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	/// <summary>
	/// sell_price is exposed as an int. Its getter and setter follow the __info pattern, differing
	/// only in the field and its type.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_sell_price(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.sell_price);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_sell_price(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			int v;
			// Integer fields are read through checkType into an int, so a Lua value that does not
			// convert raises a Lua error and leaves sell_price untouched.
			checkType(l, 2, out v);
			self.sell_price = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_convert_str(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.convert_str);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_convert_str(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			string v;
			checkType(l, 2, out v);
			self.convert_str = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	/// <summary>
	/// use_limit_country is another int field; scripts read and write it as a number through this
	/// getter and the setter below.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_use_limit_country(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.use_limit_country);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_use_limit_country(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.use_limit_country = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_drop_type(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.drop_type);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_drop_type(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.drop_type = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	/// <summary>
	/// stack_number is an int field, read and written with the same single-value get and set shape
	/// as the others.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_stack_number(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.stack_number);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_stack_number(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.stack_number = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_type(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.type);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_type(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.type = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	/// <summary>
	/// __name is a separate field from name further down; both pairs are registered, so scripts see
	/// two distinct properties.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get___name(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.__name);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set___name(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			string v;
			checkType(l, 2, out v);
			self.__name = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_sell(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.sell);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_sell(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			string v;
			checkType(l, 2, out v);
			self.sell = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_quality(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.quality);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_quality(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.quality = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_drop_res(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.drop_res);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_drop_res(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.drop_res = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	/// <summary>
	/// Getter for id. The value is pushed as a Lua number, and the setter below accepts only values
	/// checkType can read as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_id(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.id);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_id(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.id = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_sell_prompt(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.sell_prompt);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_sell_prompt(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			string v;
			checkType(l, 2, out v);
			self.sell_prompt = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	/// <summary>
	/// __nature and nature, like __info and info, are independent string fields with their own
	/// accessors.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get___nature(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.__nature);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set___nature(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			string v;
			checkType(l, 2, out v);
			self.__nature = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_use_limit_level(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.use_limit_level);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_use_limit_level(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.use_limit_level = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	/// <summary>
	/// altasType is bound under exactly that spelling in reg, so scripts must use the same key.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_altasType(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.altasType);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_altasType(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.altasType = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_icon(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.icon);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_icon(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.icon = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	/// <summary>
	/// use, consume and use_info are string fields, while use_tips is an int, so assigning a string
	/// to use_tips fails in checkType.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_use(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.use);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_use(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			string v;
			checkType(l, 2, out v);
			self.use = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_consume(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.consume);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_consume(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			string v;
			checkType(l, 2, out v);
			self.consume = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_use_tips(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.use_tips);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_use_tips(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.use_tips = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_money_type(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.money_type);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_money_type(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.money_type = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_use_info(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.use_info);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_use_info(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			string v;
			checkType(l, 2, out v);
			self.use_info = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_equip_level(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.equip_level);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_equip_level(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.equip_level = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	/// <summary>
	/// Getter for info, which is a different field from __info despite the shared suffix.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_info(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.info);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_info(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			string v;
			checkType(l, 2, out v);
			self.info = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_name(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.name);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_name(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			string v;
			checkType(l, 2, out v);
			self.name = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	/// <summary>
	/// Getter for nature; it and its setter are the last accessor pair that reg registers.
	/// </summary>
	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int get_nature(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			pushValue(l, self.nature);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	public static int set_nature(IntPtr l)
	{
		try
		{
			var self = (ItemData) checkSelf(l);
			string v;
			checkType(l, 2, out v);
			self.nature = v;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
		}
		return 0;
	}

	/// <summary>
	/// Until reg runs on a Lua state, scripts there cannot construct or access ItemData. The order
	/// of calls matters: getTypeTable opens the type table, every addMember attaches to that open
	/// table, and createTypeMetatable completes it last.
	/// </summary>
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "ItemData");
		// Methods are registered by delegate alone, so Lua sees them under their C# names, Read
		// and Write.
		addMember(l, Read);
		addMember(l, Write);
		// Each property entry binds a getter and setter under the quoted Lua key. The trailing
		// true marks it as an instance member reached through an ItemData object.
		addMember(l, "__info", get___info, set___info, true);
		addMember(l, "sell_price", get_sell_price, set_sell_price, true);
		addMember(l, "convert_str", get_convert_str, set_convert_str, true);
		addMember(l, "use_limit_country", get_use_limit_country, set_use_limit_country, true);
		addMember(l, "drop_type", get_drop_type, set_drop_type, true);
		addMember(l, "stack_number", get_stack_number, set_stack_number, true);
		addMember(l, "type", get_type, set_type, true);
		addMember(l, "__name", get___name, set___name, true);
		addMember(l, "sell", get_sell, set_sell, true);
		addMember(l, "quality", get_quality, set_quality, true);
		addMember(l, "drop_res", get_drop_res, set_drop_res, true);
		addMember(l, "id", get_id, set_id, true);
		addMember(l, "sell_prompt", get_sell_prompt, set_sell_prompt, true);
		addMember(l, "__nature", get___nature, set___nature, true);
		addMember(l, "use_limit_level", get_use_limit_level, set_use_limit_level, true);
		addMember(l, "altasType", get_altasType, set_altasType, true);
		addMember(l, "icon", get_icon, set_icon, true);
		addMember(l, "use", get_use, set_use, true);
		addMember(l, "consume", get_consume, set_consume, true);
		addMember(l, "use_tips", get_use_tips, set_use_tips, true);
		addMember(l, "money_type", get_money_type, set_money_type, true);
		addMember(l, "use_info", get_use_info, set_use_info, true);
		addMember(l, "equip_level", get_equip_level, set_equip_level, true);
		addMember(l, "info", get_info, set_info, true);
		addMember(l, "name", get_name, set_name, true);
		addMember(l, "nature", get_nature, set_nature, true);
		// constructor becomes the function run when Lua calls ItemData(...). DataBase is named as
		// the parent type, which ties this metatable to the one registered for DataBase.
		createTypeMetatable(l, constructor, typeof (ItemData), typeof (DataBase));
	}
}
