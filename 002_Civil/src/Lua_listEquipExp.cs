/*
 * Lets Lua create listEquipExp objects and access two fields: equipType as a Byte and exp as an
 * Int32. The getters and setters use the same stack layout, with the object at index 1 and the new
 * value at index 2. reg registers them before building the metatable that inherits from
 * ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listEquipExp : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listEquipExp o;
			o=new listEquipExp();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_equipType(IntPtr l) {
		try {
			listEquipExp self=(listEquipExp)checkSelf(l);
			pushValue(l,self.equipType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_equipType(IntPtr l) {
		try {
			listEquipExp self=(listEquipExp)checkSelf(l);
			System.Byte v;
			// equipType is converted to Byte, so it is read as a small unsigned number rather than
			// as an Int32 like exp.
			checkType(l,2,out v);
			self.equipType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_exp(IntPtr l) {
		try {
			listEquipExp self=(listEquipExp)checkSelf(l);
			pushValue(l,self.exp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_exp(IntPtr l) {
		try {
			listEquipExp self=(listEquipExp)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.exp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listEquipExp");
		addMember(l,"equipType",get_equipType,set_equipType,true);
		// exp is exposed under the same name as the field, so scripts write t.exp to reach it.
		addMember(l,"exp",get_exp,set_exp,true);
		createTypeMetatable(l,constructor, typeof(listEquipExp),typeof(Net.Package.ProtocolBase));
	}
}
