/*
 * Binds listCityDungeon to Lua through SLua with two read-write fields, an Int32 id and a Byte
 * star. Each field has a getter that pushes one value and a setter that reads stack index 2.
 * Exceptions in either are raised as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listCityDungeon : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listCityDungeon o;
			o=new listCityDungeon();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			listCityDungeon self=(listCityDungeon)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			listCityDungeon self=(listCityDungeon)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Assigning obj.id = 3 in Lua stores 3 here. A value that does not convert to Int32
			// throws before the assignment, so id keeps its old value.
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_star(IntPtr l) {
		try {
			listCityDungeon self=(listCityDungeon)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_star(IntPtr l) {
		try {
			listCityDungeon self=(listCityDungeon)checkSelf(l);
			// star is a Byte, so the Byte overload of checkType does the conversion, whereas id
			// above uses Int32.
			System.Byte v;
			checkType(l,2,out v);
			self.star=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listCityDungeon");
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"star",get_star,set_star,true);
		// Records listCityDungeon as a subtype of ProtocolBase for the Lua side.
		createTypeMetatable(l,constructor, typeof(listCityDungeon),typeof(Net.Package.ProtocolBase));
	}
}
