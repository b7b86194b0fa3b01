/*
 * Binds War_god_dungeon_enemyData to Lua with SLua: a no-argument constructor, Read and Write
 * wrappers, and getter and setter pairs for enemies and id. Each callback reads the instance from
 * slot 1, converts any argument from slot 2, and returns how many values it pushed. Exceptions are
 * reported to the calling script as Lua errors.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_War_god_dungeon_enemyData : LuaObject {
	public Lua_War_god_dungeon_enemyData() : base() { }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try {
			// Built with no arguments; any values passed from Lua are ignored.
			War_god_dungeon_enemyData o = new War_god_dungeon_enemyData();

			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			War_god_dungeon_enemyData self=(War_god_dungeon_enemyData)checkSelf(l);
			ReadData a1;
			checkType<ReadData>(l,2,out a1);
			self.Read(a1);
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
			War_god_dungeon_enemyData self=(War_god_dungeon_enemyData)checkSelf(l);
			WriteData a1;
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
	static public int get_enemies(IntPtr l) {
		try {
			War_god_dungeon_enemyData self=(War_god_dungeon_enemyData)checkSelf(l);
			// enemies is handed to Lua as a single string, with no parsing here.
			pushValue(l,self.enemies);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_enemies(IntPtr l) {
		try {
			War_god_dungeon_enemyData self=(War_god_dungeon_enemyData)checkSelf(l);
			string v;
			// Conversion runs before assignment, so a value that fails to convert leaves enemies
			// unchanged.
			checkType(l,2,out v);
			self.enemies=v;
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
			War_god_dungeon_enemyData self=(War_god_dungeon_enemyData)checkSelf(l);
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
			War_god_dungeon_enemyData self=(War_god_dungeon_enemyData)checkSelf(l);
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

	static public void reg(IntPtr l) {
		// Members are attached between opening the type table and creating the metatable, which
		// also links DataBase as the parent type.
		getTypeTable(l,"War_god_dungeon_enemyData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"enemies",get_enemies,set_enemies,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(War_god_dungeon_enemyData),typeof(DataBase));
	}
}
