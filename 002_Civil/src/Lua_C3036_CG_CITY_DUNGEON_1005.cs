/*
 * Exposes C3036_CG_CITY_DUNGEON_1005 to Lua with a constructor and one integer property,
 * cityDungeon, which is read and written through the paired callbacks that reg registers against a
 * ProtocolBase parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C3036_CG_CITY_DUNGEON_1005 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_CITY_DUNGEON_1005 o;
			o=new C3036_CG_CITY_DUNGEON_1005();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception's ToString text, including its stack trace, becomes the Lua error
			// message.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cityDungeon(IntPtr l) {
		try {
			C3036_CG_CITY_DUNGEON_1005 self=(C3036_CG_CITY_DUNGEON_1005)checkSelf(l);
			pushValue(l,self.cityDungeon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cityDungeon(IntPtr l) {
		try {
			C3036_CG_CITY_DUNGEON_1005 self=(C3036_CG_CITY_DUNGEON_1005)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cityDungeon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_CG_CITY_DUNGEON_1005");
		addMember(l,"cityDungeon",get_cityDungeon,set_cityDungeon,true);
		// Passing ProtocolBase as parent lets Lua look up inherited members on instances of this
		// type.
		createTypeMetatable(l,constructor, typeof(C3036_CG_CITY_DUNGEON_1005),typeof(Net.Package.ProtocolBase));
	}
}
