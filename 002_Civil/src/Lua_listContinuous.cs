/*
 * Exposes the listContinuous protocol type to Lua through SLua. reg builds the Lua type table,
 * attaches the dayId property to a getter and setter pair, and names ProtocolBase as its base
 * type, while constructor lets scripts create new instances.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listContinuous : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listContinuous o;
			o=new listContinuous();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dayId(IntPtr l) {
		try {
			listContinuous self=(listContinuous)checkSelf(l);
			pushValue(l,self.dayId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dayId(IntPtr l) {
		try {
			listContinuous self=(listContinuous)checkSelf(l);
			System.Int32 v;
			// Argument 2 is the value assigned in Lua, because index 1 holds the object itself.
			checkType(l,2,out v);
			self.dayId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listContinuous");
		addMember(l,"dayId",get_dayId,set_dayId,true);
		createTypeMetatable(l,constructor, typeof(listContinuous),typeof(Net.Package.ProtocolBase));
	}
}
