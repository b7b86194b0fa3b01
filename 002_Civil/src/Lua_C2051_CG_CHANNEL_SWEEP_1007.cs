/*
 * Exposes C2051_CG_CHANNEL_SWEEP_1007 to Lua with a constructor and two read-write fields,
 * dunModelId and times. Each getter pushes the field of the object at stack index 1, and each
 * setter converts argument 2 and stores it. reg ties the names to these callbacks beneath the
 * Net.Package.ProtocolBase parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2051_CG_CHANNEL_SWEEP_1007 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2051_CG_CHANNEL_SWEEP_1007 o;
			o=new C2051_CG_CHANNEL_SWEEP_1007();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dunModelId(IntPtr l) {
		try {
			C2051_CG_CHANNEL_SWEEP_1007 self=(C2051_CG_CHANNEL_SWEEP_1007)checkSelf(l);
			pushValue(l,self.dunModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dunModelId(IntPtr l) {
		try {
			C2051_CG_CHANNEL_SWEEP_1007 self=(C2051_CG_CHANNEL_SWEEP_1007)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.dunModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_times(IntPtr l) {
		try {
			C2051_CG_CHANNEL_SWEEP_1007 self=(C2051_CG_CHANNEL_SWEEP_1007)checkSelf(l);
			pushValue(l,self.times);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_times(IntPtr l) {
		try {
			C2051_CG_CHANNEL_SWEEP_1007 self=(C2051_CG_CHANNEL_SWEEP_1007)checkSelf(l);
			System.Int16 v;
			// times is read as Int16, while dunModelId above is read as Int32. v must be
			// assignable to its field, so changing either field's type means changing its v
			// declaration here.
			checkType(l,2,out v);
			self.times=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Both members pass true, which makes them instance members reached through an object rather
	/// than the type table.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2051_CG_CHANNEL_SWEEP_1007");
		addMember(l,"dunModelId",get_dunModelId,set_dunModelId,true);
		addMember(l,"times",get_times,set_times,true);
		createTypeMetatable(l,constructor, typeof(C2051_CG_CHANNEL_SWEEP_1007),typeof(Net.Package.ProtocolBase));
	}
}
