/*
 * Exposes the Law_stone_attrData record type to Lua scripts through SLua so scripts can create
 * instances, read and write its twelve fields, and call its Read and Write methods. Each static
 * wrapper follows the same contract: Lua calls it with the object at stack index 1 and any
 * argument at index 2, it converts values with checkSelf and checkType, and it returns how many
 * values it pushed. reg must run once per Lua state before scripts use the type; it builds the
 * type table from these wrappers and links it to DataBase as the parent type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_Law_stone_attrData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Law_stone_attrData o;
			o=new Law_stone_attrData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Reports any exception to Lua as a script error carrying the full exception text, so
			// a failure does not leave the managed exception on a native callback. The 0 that
			// follows only satisfies the int return type.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// checkSelf fetches the object at stack slot 1, which Lua method-call syntax fills
			// with the receiver. The cast throws if that object is some other type, and the catch
			// below turns that into a Lua error.
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			ReadData a1;
			// If slot 2 does not hold a ReadData, this throws before self.Read runs, so the object
			// is never touched with a bad argument.
			checkType<ReadData>(l,2,out a1);
			self.Read(a1);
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
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			WriteData a1;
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
	static public int get_id(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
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
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			System.Int32 v;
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
	static public int get_next_level(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			pushValue(l,self.next_level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_next_level(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.next_level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_troop_type(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			pushValue(l,self.troop_type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_troop_type(IntPtr l) {
		// troop_type is typed as a string, not a number, so a Lua script must assign a string. A
		// numeric value goes through checkType's own conversion rules instead.
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.troop_type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isShow(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			pushValue(l,self.isShow);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isShow(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.isShow=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attrType(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			pushValue(l,self.attrType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attrType(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.attrType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_energy(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			pushValue(l,self.energy);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_energy(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.energy=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attrIds(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			pushValue(l,self.attrIds);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attrIds(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.attrIds=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attributes(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			pushValue(l,self.attributes);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attributes(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.attributes=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_runeType(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			pushValue(l,self.runeType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_runeType(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.runeType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get___name(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			pushValue(l,self.__name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set___name(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			Law_stone_attrData self=(Law_stone_attrData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers the wrappers in one Lua state. The type table must be opened first and the
	/// metatable created last, because the addMember calls fill the table that createTypeMetatable
	/// then finishes.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Law_stone_attrData");
		// Read and Write are added as methods under their own names. The entries below pair each
		// field name with its getter and setter.
		addMember(l,Read);
		addMember(l,Write);
		// Each string key is the exact name Lua code uses, for example obj.level = 3 runs
		// set_level with 3 at slot 2.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"next_level",get_next_level,set_next_level,true);
		addMember(l,"troop_type",get_troop_type,set_troop_type,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"isShow",get_isShow,set_isShow,true);
		addMember(l,"attrType",get_attrType,set_attrType,true);
		addMember(l,"energy",get_energy,set_energy,true);
		addMember(l,"attrIds",get_attrIds,set_attrIds,true);
		addMember(l,"attributes",get_attributes,set_attributes,true);
		addMember(l,"runeType",get_runeType,set_runeType,true);
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"name",get_name,set_name,true);
		// Binds constructor as the Lua-side constructor and records DataBase as the parent type,
		// so members not found here fall back to those registered for DataBase.
		createTypeMetatable(l,constructor, typeof(Law_stone_attrData),typeof(DataBase));
	}
}
