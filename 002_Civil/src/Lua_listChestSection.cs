/*
 * Binds listChestSection to Lua through SLua and exposes its single Int32 section_id field for
 * reading and writing. Both accessors report failures as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listChestSection : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listChestSection o;
			o=new listChestSection();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_section_id(IntPtr l) {
		try {
			listChestSection self=(listChestSection)checkSelf(l);
			pushValue(l,self.section_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_section_id(IntPtr l) {
		try {
			listChestSection self=(listChestSection)checkSelf(l);
			System.Int32 v;
			// The Lua statement obj.section_id = 12 reaches here with 12 at stack index 2.
			// checkType converts it to Int32 before it is stored.
			checkType(l,2,out v);
			self.section_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listChestSection");
		addMember(l,"section_id",get_section_id,set_section_id,true);
		// The constructor registered here lets Lua create empty listChestSection instances.
		createTypeMetatable(l,constructor, typeof(listChestSection),typeof(Net.Package.ProtocolBase));
	}
}
