/// <summary>
/// Makes C2050_GC_CUMULATIVE usable from Lua through SLua. reg opens the type table, registers a
/// read-only CmdKey and read/write status, isSign, mouth and signDay members, and then finishes the
/// metatable with constructor and the ProtocolBase base type. Getters push one value and return 1.
/// Setters take the new value from stack slot 2 and return 0. Every callback catches exceptions and
/// raises them in Lua as errors with the exception text.
/// </summary>
public class Lua_C2050_GC_CUMULATIVE : SLua.LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2050_GC_CUMULATIVE o;
			o=new C2050_GC_CUMULATIVE();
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
			// The value is a constant, so it is pushed without checkSelf and needs no instance.
			SLua.LuaObject.pushValue(l,20501022);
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
			// Slot 1 must hold a C2050_GC_CUMULATIVE. Any other value makes the cast throw, which
			// ends in a Lua error.
			C2050_GC_CUMULATIVE self=(C2050_GC_CUMULATIVE)SLua.LuaObject.checkSelf(l);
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
			C2050_GC_CUMULATIVE self=(C2050_GC_CUMULATIVE)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// status is read as Int16, unlike the three Byte fields that follow.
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
	static public int get_isSign(System.IntPtr l) {
		try {
			C2050_GC_CUMULATIVE self=(C2050_GC_CUMULATIVE)SLua.LuaObject.checkSelf(l);
			// isSign is a Byte, so Lua receives a number from 0 to 255, not a boolean.
			SLua.LuaObject.pushValue(l,self.isSign);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isSign(System.IntPtr l) {
		try {
			C2050_GC_CUMULATIVE self=(C2050_GC_CUMULATIVE)SLua.LuaObject.checkSelf(l);
			System.Byte v;
			// Slot 2 is read as Byte to match isSign, so only values in 0..255 fit the field.
			SLua.LuaObject.checkType(l,2,out v);
			self.isSign=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mouth(System.IntPtr l) {
		try {
			C2050_GC_CUMULATIVE self=(C2050_GC_CUMULATIVE)SLua.LuaObject.checkSelf(l);
			// mouth is stored as a Byte and is pushed as a plain number.
			SLua.LuaObject.pushValue(l,self.mouth);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mouth(System.IntPtr l) {
		try {
			C2050_GC_CUMULATIVE self=(C2050_GC_CUMULATIVE)SLua.LuaObject.checkSelf(l);
			System.Byte v;
			// Like isSign, mouth is written from slot 2 at Byte width.
			SLua.LuaObject.checkType(l,2,out v);
			self.mouth=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_signDay(System.IntPtr l) {
		try {
			C2050_GC_CUMULATIVE self=(C2050_GC_CUMULATIVE)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.signDay);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_signDay(System.IntPtr l) {
		try {
			C2050_GC_CUMULATIVE self=(C2050_GC_CUMULATIVE)SLua.LuaObject.checkSelf(l);
			System.Byte v;
			// signDay is also a Byte field. A failed conversion throws before the assignment, so
			// the old value stays.
			SLua.LuaObject.checkType(l,2,out v);
			self.signDay=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"C2050_GC_CUMULATIVE");
		// CmdKey gets no setter and the false flag, so it is read-only and not per instance. Each
		// field below passes both accessors and true.
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"isSign",get_isSign,set_isSign,true);
		SLua.LuaObject.addMember(l,"mouth",get_mouth,set_mouth,true);
		SLua.LuaObject.addMember(l,"signDay",get_signDay,set_signDay,true);
		// This call must follow every addMember call. It finishes the table with constructor as
		// the creator and ProtocolBase as the base type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2050_GC_CUMULATIVE),typeof(Net.Package.ProtocolBase));
	}
}
