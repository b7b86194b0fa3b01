/*
 * Exposes three data classes, allTreasuresList, cityChestList and consumeBackList, to Lua through
 * SLua so scripts can create them and read or write their fields. Each wrapper has a constructor
 * callback, a getter and a setter for each field, and a reg method that builds the Lua type table.
 * Every callback gets the Lua state pointer and reads the target object at stack index 1 and any
 * new value at index 2. It returns how many values it left on the Lua stack. An exception thrown
 * in C# is turned into a Lua error carrying the exception text.
 */
using System;
using Net.Package;


/// <summary>
/// Binding for allTreasuresList; all of its members are static callbacks, and the wrapper itself
/// holds no state.
/// </summary>
public class Lua_allTreasuresList : SLua.LuaObject {
	public Lua_allTreasuresList() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			allTreasuresList o;
			o=new allTreasuresList();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			// luaL_error raises a Lua error whose message is the exception's ToString output,
			// stack trace included, so a Lua caller can catch it with pcall.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_treasureType(System.IntPtr l) {
		try {
			// checkSelf reads the target object at index 1; if it is missing or is not an
			// allTreasuresList, the check or the cast fails and the catch reports it to Lua.
			allTreasuresList self=(allTreasuresList)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.treasureType);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_treasureType(System.IntPtr l) {
		try {
			allTreasuresList self=(allTreasuresList)SLua.LuaObject.checkSelf(l);
			byte v;
			// The new value sits at index 2 and is converted to a byte before the field is
			// touched, so a value that cannot be converted leaves treasureType unchanged.
			SLua.LuaObject.checkType(l,2,out v);
			self.treasureType=v;
			// Returns 0 because a setter pushes nothing back to Lua.
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_listTreasures(System.IntPtr l) {
		try {
			allTreasuresList self=(allTreasuresList)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.listTreasures);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_listTreasures(System.IntPtr l) {
		try {
			allTreasuresList self=(allTreasuresList)SLua.LuaObject.checkSelf(l);
			treasuresList[] v;
			SLua.LuaObject.checkType(l,2,out v);
			// Assigns the converted treasuresList[] as a whole, replacing whatever array the field
			// held before.
			self.listTreasures=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	public static void reg(System.IntPtr l) {
		// getTypeTable opens the Lua table for this type name, the addMember calls write into it
		// and createTypeMetatable finishes it, so members must be added between those two calls.
		SLua.LuaObject.getTypeTable(l,"allTreasuresList");
		// Each member pairs a getter and a setter under its Lua field name; the final true
		// registers it as an instance member, which fits the getters reading self through
		// checkSelf.
		SLua.LuaObject.addMember(l,"treasureType",get_treasureType,set_treasureType,true);
		SLua.LuaObject.addMember(l,"listTreasures",get_listTreasures,set_listTreasures,true);
		// Passes constructor so that calling allTreasuresList() in Lua reaches the constructor
		// callback, and names ProtocolBase as the parent type so that members not defined here are
		// looked up on the ProtocolBase binding.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(allTreasuresList),typeof(ProtocolBase));
	}
}

/// <summary>
/// Same binding pattern as Lua_allTreasuresList, for cityChestList with an int id and a byte
/// isReceive.
/// </summary>
public class Lua_cityChestList : SLua.LuaObject {
	public Lua_cityChestList() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			cityChestList o;
			o=new cityChestList();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(System.IntPtr l) {
		try {
			cityChestList self=(cityChestList)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(System.IntPtr l) {
		try {
			cityChestList self=(cityChestList)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_isReceive(System.IntPtr l) {
		try {
			cityChestList self=(cityChestList)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.isReceive);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_isReceive(System.IntPtr l) {
		try {
			cityChestList self=(cityChestList)SLua.LuaObject.checkSelf(l);
			byte v;
			// isReceive is a byte rather than a bool, so a script has to pass a number here, not
			// true or false.
			SLua.LuaObject.checkType(l,2,out v);
			self.isReceive=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"cityChestList");
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"isReceive",get_isReceive,set_isReceive,true);
		// Registers cityChestList with ProtocolBase as its parent, like the other two types in
		// this file.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(cityChestList),typeof(ProtocolBase));
	}
}

/// <summary>
/// Same pattern for consumeBackList, whose day and diamond fields are both ints read and written as
/// Lua numbers.
/// </summary>
public class Lua_consumeBackList : SLua.LuaObject {
	public Lua_consumeBackList() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			consumeBackList o;
			o=new consumeBackList();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_day(System.IntPtr l) {
		try {
			consumeBackList self=(consumeBackList)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.day);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_day(System.IntPtr l) {
		try {
			consumeBackList self=(consumeBackList)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.day=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_diamond(System.IntPtr l) {
		try {
			consumeBackList self=(consumeBackList)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.diamond);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_diamond(System.IntPtr l) {
		try {
			consumeBackList self=(consumeBackList)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.diamond=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"consumeBackList");
		SLua.LuaObject.addMember(l,"day",get_day,set_day,true);
		SLua.LuaObject.addMember(l,"diamond",get_diamond,set_diamond,true);
		// The constructor callback and the ProtocolBase parent are wired here exactly as for the
		// other two types.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(consumeBackList),typeof(ProtocolBase));
	}
}
