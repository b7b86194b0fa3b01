/*
 * Exposes War_god_dungeonData to Lua scripts through SLua. reg builds a type table named after the
 * class, attaches the Read and Write wrappers and a getter and setter for each field, then
 * finishes the metatable with the constructor and DataBase as parent type. Each callback follows
 * one pattern: fetch the instance from stack slot 1 with checkSelf, read any argument from slot 2,
 * touch one member, and return how many values it left on the Lua stack. Any exception is turned
 * into a Lua error carrying the exception text, so failures surface in the calling script instead
 * of escaping the callback.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_War_god_dungeonData : LuaObject {
	public Lua_War_god_dungeonData() : base() { }

	/// <summary>
	/// The attribute lets this static method be handed to the Lua runtime as a native function
	/// pointer, which is how every wrapper below is invoked.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try {
			// Builds a default instance and ignores any arguments passed from Lua, so fields start
			// at their C# defaults until set.
			War_god_dungeonData o = new War_god_dungeonData();

			pushValue(l, o);
			// One value, the new object, was pushed, so Lua receives exactly one result.
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises a Lua error whose message is the exception's ToString, which
			// includes type, message and stack trace.
			LuaDLL.luaL_error(l, e.ToString());
		}
		// Reached only if the error call returns; zero results tells Lua that nothing was pushed.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// Called from Lua as obj:Read(reader): slot 1 must be a War_god_dungeonData, or
			// checkSelf throws and the catch reports it.
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			ReadData a1;
			// Slot 2 must convert to ReadData; if it does not, the exception fires before
			// self.Read runs, so the object is untouched.
			checkType<ReadData>(l,2,out a1);
			self.Read(a1);
			// Read's work happens on the C# object, and nothing is pushed back, hence zero
			// results.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			WriteData a1;
			// Mirrors Read: slot 2 must convert to WriteData before the instance's own Write is
			// called, and no values return to Lua.
			checkType<WriteData>(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardId(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			// A Lua read such as d.cardId lands here; the int is pushed as a Lua number and 1
			// tells Lua one result is waiting.
			pushValue(l,self.cardId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardId(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			int v;
			// An assignment such as d.cardId = 5 arrives with self in slot 1 and 5 in slot 2; the
			// value is converted before the field is written, so a bad value leaves the old cardId
			// in place.
			checkType(l,2,out v);
			self.cardId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isCanSweep(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			// isCanSweep is an int, so Lua code receives a number here, not a boolean, and must
			// compare it numerically.
			pushValue(l,self.isCanSweep);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isCanSweep(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			int v;
			// The setter likewise takes an int, so scripts assign a number to isCanSweep.
			checkType(l,2,out v);
			self.isCanSweep=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_degreeName(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			pushValue(l,self.degreeName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_degreeName(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			string v;
			// degreeName is read from slot 2 as a string; the same convert-then-assign order as
			// the int setters applies.
			checkType(l,2,out v);
			self.degreeName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_levelLimit(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			pushValue(l,self.levelLimit);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_levelLimit(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.levelLimit=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_degree(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			pushValue(l,self.degree);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_degree(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.degree=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_treasureId(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			pushValue(l,self.treasureId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_treasureId(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.treasureId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_unlockDungeonId(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			pushValue(l,self.unlockDungeonId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_unlockDungeonId(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.unlockDungeonId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_layers(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			pushValue(l,self.layers);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_layers(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// layers is stored exactly as given; no range check happens in this wrapper, so 0 or a
			// negative number is written unchanged.
			self.layers=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_battleId(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			pushValue(l,self.battleId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_battleId(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.battleId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_battleOutputIds(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			// battleOutputIds crosses to Lua as one string; this wrapper does not split or parse
			// it.
			pushValue(l,self.battleOutputIds);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_battleOutputIds(IntPtr l) {
		try {
			War_god_dungeonData self=(War_god_dungeonData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			// The whole string from slot 2 replaces the previous value.
			self.battleOutputIds=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	static public void reg(IntPtr l) {
		// Opens the Lua table for this type; the addMember calls that follow attach to it, so they
		// must come after this call and before createTypeMetatable.
		getTypeTable(l,"War_god_dungeonData");
		// Methods are registered under their own names, so Lua calls obj:Read(...) and
		// obj:Write(...).
		addMember(l,Read);
		addMember(l,Write);
		// Each entry pairs a Lua field name with its getter and setter, so reading or assigning
		// d.cardId in a script routes through get_cardId or set_cardId.
		addMember(l,"cardId",get_cardId,set_cardId,true);
		addMember(l,"isCanSweep",get_isCanSweep,set_isCanSweep,true);
		addMember(l,"degreeName",get_degreeName,set_degreeName,true);
		addMember(l,"levelLimit",get_levelLimit,set_levelLimit,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"degree",get_degree,set_degree,true);
		addMember(l,"treasureId",get_treasureId,set_treasureId,true);
		addMember(l,"unlockDungeonId",get_unlockDungeonId,set_unlockDungeonId,true);
		addMember(l,"layers",get_layers,set_layers,true);
		addMember(l,"battleId",get_battleId,set_battleId,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"battleOutputIds",get_battleOutputIds,set_battleOutputIds,true);
		// Closes registration, binding the constructor to the Lua type and naming DataBase as the
		// parent type for the metatable.
		createTypeMetatable(l,constructor, typeof(War_god_dungeonData),typeof(DataBase));
	}
}
