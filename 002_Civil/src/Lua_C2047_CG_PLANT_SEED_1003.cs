/*
 * Lua binding for C2047_CG_PLANT_SEED_1003, with two Int32 fields, landIndex and seedId, each
 * readable and writable, and no CmdKey member. Setters convert argument 2 before storing it, and
 * getters push the current field value.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2047_CG_PLANT_SEED_1003 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2047_CG_PLANT_SEED_1003 o;
			o=new C2047_CG_PLANT_SEED_1003();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_landIndex(IntPtr l) {
		try {
			C2047_CG_PLANT_SEED_1003 self=(C2047_CG_PLANT_SEED_1003)checkSelf(l);
			pushValue(l,self.landIndex);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_landIndex(IntPtr l) {
		try {
			C2047_CG_PLANT_SEED_1003 self=(C2047_CG_PLANT_SEED_1003)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.landIndex=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_seedId(IntPtr l) {
		try {
			C2047_CG_PLANT_SEED_1003 self=(C2047_CG_PLANT_SEED_1003)checkSelf(l);
			pushValue(l,self.seedId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_seedId(IntPtr l) {
		try {
			C2047_CG_PLANT_SEED_1003 self=(C2047_CG_PLANT_SEED_1003)checkSelf(l);
			System.Int32 v;
			// seedId goes through the same Int32 conversion as landIndex, so a failed conversion
			// leaves it unchanged.
			checkType(l,2,out v);
			self.seedId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2047_CG_PLANT_SEED_1003");
		addMember(l,"landIndex",get_landIndex,set_landIndex,true);
		addMember(l,"seedId",get_seedId,set_seedId,true);
		// Both members are added before this call, because it completes the type table that
		// getTypeTable opened.
		createTypeMetatable(l,constructor, typeof(C2047_CG_PLANT_SEED_1003),typeof(Net.Package.ProtocolBase));
	}
}
