/*
 * Exposes listStone to Lua with one property, modelId, an Int32 read and written by get_modelId
 * and set_modelId on the object at stack index 1. reg puts both under "listStone", and
 * createTypeMetatable adds constructor and the ProtocolBase parent.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listStone : LuaObject {
	public Lua_listStone() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listStone o;
			o=new listStone();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_modelId(IntPtr l) {
		try {
			listStone self=(listStone)checkSelf(l);
			pushValue(l,self.modelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_modelId(IntPtr l) {
		try {
			listStone self=(listStone)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.modelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listStone");
		addMember(l,"modelId",get_modelId,set_modelId,true);
		// Runs last so the modelId binding is already in the table.
		createTypeMetatable(l,constructor, typeof(listStone),typeof(Net.Package.ProtocolBase));
	}
}
