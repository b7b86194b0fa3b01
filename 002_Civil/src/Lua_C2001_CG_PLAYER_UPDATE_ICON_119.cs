/*
 * Binds C2001_CG_PLAYER_UPDATE_ICON_119 for Lua with a constructor and a read-write Int32 iconId.
 * reg adds the iconId accessors and then the metatable, naming ProtocolBase as the base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_CG_PLAYER_UPDATE_ICON_119 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_CG_PLAYER_UPDATE_ICON_119 o;
			o=new C2001_CG_PLAYER_UPDATE_ICON_119();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_iconId(IntPtr l) {
		try {
			C2001_CG_PLAYER_UPDATE_ICON_119 self=(C2001_CG_PLAYER_UPDATE_ICON_119)checkSelf(l);
			// Pushes the current iconId and returns 1, the single value Lua receives.
			pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_iconId(IntPtr l) {
		try {
			C2001_CG_PLAYER_UPDATE_ICON_119 self=(C2001_CG_PLAYER_UPDATE_ICON_119)checkSelf(l);
			System.Int32 v;
			// Reads the new value from index 2 as Int32, so msg.iconId = 12 stores 12. The setter
			// returns 0 because it pushes no result.
			checkType(l,2,out v);
			self.iconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_CG_PLAYER_UPDATE_ICON_119");
		addMember(l,"iconId",get_iconId,set_iconId,true);
		createTypeMetatable(l,constructor, typeof(C2001_CG_PLAYER_UPDATE_ICON_119),typeof(Net.Package.ProtocolBase));
	}
}
