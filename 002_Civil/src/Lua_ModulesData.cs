/*
 * Exposes ModulesData objects to Lua through SLua. reg builds the Lua type table, and each static
 * function is a callback that reads its arguments off the Lua stack, acts on the C# object and
 * returns how many values it pushed back. Instance callbacks take the object from stack slot 1 via
 * checkSelf and their argument from slot 2. Every callback catches any exception and reports its
 * text to Lua as an error, so the exception does not escape the callback. Three fields are strings
 * and four are ints, and each setter reads the Lua value as that type.
 */
using System;
using LuaInterface;

using SLua;
public class Lua_ModulesData : LuaObject {
	public Lua_ModulesData(){}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ModulesData o;
			o=new ModulesData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			ReadData a1;
			// The ReadData argument sits in slot 2, after self in slot 1, because Lua calls this
			// as obj:Read(data).
			checkType<ReadData>(l,2,out a1);
			self.Read(a1);
			// Returns 0 because Read acts on self and pushes nothing back to Lua.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			WriteData a1;
			// Mirrors Read: the WriteData comes from slot 2 and is handed to self.Write.
			checkType<WriteData>(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sf_delay(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			// Pushes the current string value; the 1 returned tells Lua there is one result.
			pushValue(l,self.sf_delay);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sf_delay(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			string v;
			// The new value is read as a string from slot 2 and replaces sf_delay outright.
			checkType(l,2,out v);
			self.sf_delay=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_fly_speed(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			pushValue(l,self.fly_speed);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_fly_speed(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			int v;
			// fly_speed is an int field, so the value in slot 2 is read as an int rather than a
			// string.
			checkType(l,2,out v);
			self.fly_speed=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_af_delay(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			pushValue(l,self.af_delay);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_af_delay(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			string v;
			// Same string setter shape as sf_delay.
			checkType(l,2,out v);
			self.af_delay=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_id(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			pushValue(l,self.skill_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_id(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			int v;
			// skill_id, id and basic_attack all use this int setter shape.
			checkType(l,2,out v);
			self.skill_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_basic_skill(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			pushValue(l,self.basic_skill);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_basic_skill(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			string v;
			// basic_skill is a string, unlike basic_attack below, which is an int.
			checkType(l,2,out v);
			self.basic_skill=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_basic_attack(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			pushValue(l,self.basic_attack);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_basic_attack(IntPtr l) {
		try {
			ModulesData self=(ModulesData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.basic_attack=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Order matters: getTypeTable opens the ModulesData table, each addMember attaches a method or
	/// a getter/setter pair to it, and createTypeMetatable must come last to close the table with
	/// the constructor.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"ModulesData");
		// Methods are added by delegate alone, so Lua sees them under the names Read and Write.
		addMember(l,Read);
		addMember(l,Write);
		// The final true marks these as instance properties, so Lua reads and writes them on an
		// object, for example obj.sf_delay = "x".
		addMember(l,"sf_delay",get_sf_delay,set_sf_delay,true);
		addMember(l,"fly_speed",get_fly_speed,set_fly_speed,true);
		addMember(l,"af_delay",get_af_delay,set_af_delay,true);
		addMember(l,"skill_id",get_skill_id,set_skill_id,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"basic_skill",get_basic_skill,set_basic_skill,true);
		addMember(l,"basic_attack",get_basic_attack,set_basic_attack,true);
		// DataBase is passed as the base type, so it is registered as the parent of ModulesData in
		// the metatable.
		createTypeMetatable(l,constructor, typeof(ModulesData),typeof(DataBase));
	}
}
