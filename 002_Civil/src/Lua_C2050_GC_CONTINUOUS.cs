/// <summary>
/// Gives Lua scripts access to C2050_GC_CONTINUOUS objects through SLua. reg registers a read-only
/// CmdKey and read/write status, days and continuousList members, then ties constructor and the
/// ProtocolBase base type to the type table. Getters push one field and return 1. Setters read
/// stack slot 2 into the field and return 0. All callbacks report exceptions as Lua errors.
/// </summary>
public class Lua_C2050_GC_CONTINUOUS : SLua.LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2050_GC_CONTINUOUS o;
			o=new C2050_GC_CONTINUOUS();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// This getter returns a constant, not an instance field, so it never calls checkSelf
			// and works without an object.
			SLua.LuaObject.pushValue(l,20501016);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2050_GC_CONTINUOUS self=(C2050_GC_CONTINUOUS)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2050_GC_CONTINUOUS self=(C2050_GC_CONTINUOUS)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// status is an Int16 field, so the Lua value is converted at that width before it is
			// stored.
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_days(System.IntPtr l) {
		try {
			C2050_GC_CONTINUOUS self=(C2050_GC_CONTINUOUS)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.days);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_days(System.IntPtr l) {
		try {
			C2050_GC_CONTINUOUS self=(C2050_GC_CONTINUOUS)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// days is an Int32 field, so it is read at a different width than status.
			self.days=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_continuousList(System.IntPtr l) {
		try {
			C2050_GC_CONTINUOUS self=(C2050_GC_CONTINUOUS)SLua.LuaObject.checkSelf(l);
			// The whole listContinuous[] array is pushed as one value, so Lua gets a single result
			// whatever the array's length.
			SLua.LuaObject.pushValue(l,self.continuousList);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_continuousList(System.IntPtr l) {
		try {
			C2050_GC_CONTINUOUS self=(C2050_GC_CONTINUOUS)SLua.LuaObject.checkSelf(l);
			listContinuous[] v;
			// Slot 2 must convert to a listContinuous[]. If checkType throws, the assignment below
			// never runs and the field keeps its previous array.
			SLua.LuaObject.checkType(l,2,out v);
			self.continuousList=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"C2050_GC_CONTINUOUS");
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"days",get_days,set_days,true);
		SLua.LuaObject.addMember(l,"continuousList",get_continuousList,set_continuousList,true);
		// This call comes after all addMember calls so that the finished table includes every
		// member registered above.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2050_GC_CONTINUOUS),typeof(Net.Package.ProtocolBase));
	}
}
