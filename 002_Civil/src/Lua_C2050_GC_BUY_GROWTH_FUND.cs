/// <summary>
/// Exposes the C2050_GC_BUY_GROWTH_FUND message class to Lua through SLua. reg builds its type
/// table, adds a read-only CmdKey and read/write status, buyCount and fundId members, and binds
/// constructor with Net.Package.ProtocolBase as the base type. Every callback works on the Lua
/// stack at l and returns how many values it pushed. Any exception becomes a Lua error.
/// </summary>
public class Lua_C2050_GC_BUY_GROWTH_FUND : SLua.LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		// Creating the object reads no Lua arguments. The new instance is pushed as the single
		// result, which is why the method returns 1.
		try {
			C2050_GC_BUY_GROWTH_FUND o;
			o=new C2050_GC_BUY_GROWTH_FUND();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			// An exception, including one thrown by the constructor, is raised in Lua as an error
			// carrying the exception text. The 0 after it means no results were pushed.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// CmdKey is a fixed constant pushed without reading any instance, so this getter needs
			// no object on the stack.
			SLua.LuaObject.pushValue(l,20501038);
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
			// checkSelf takes the target object from stack slot 1, the receiver of the Lua field
			// access. If that slot holds an object of another type, the cast throws and control
			// lands in the catch.
			C2050_GC_BUY_GROWTH_FUND self=(C2050_GC_BUY_GROWTH_FUND)SLua.LuaObject.checkSelf(l);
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
			C2050_GC_BUY_GROWTH_FUND self=(C2050_GC_BUY_GROWTH_FUND)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// Slot 2 holds the assigned value. For example, msg.status = 3 arrives with msg in
			// slot 1 and 3 in slot 2, and the 3 is read as Int16 to match the field.
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			// Setters push nothing back to Lua, so they return 0.
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_buyCount(System.IntPtr l) {
		try {
			C2050_GC_BUY_GROWTH_FUND self=(C2050_GC_BUY_GROWTH_FUND)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.buyCount);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_buyCount(System.IntPtr l) {
		try {
			C2050_GC_BUY_GROWTH_FUND self=(C2050_GC_BUY_GROWTH_FUND)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// buyCount is an Int32, so the value is read at that width instead of the Int16 used
			// for status.
			SLua.LuaObject.checkType(l,2,out v);
			self.buyCount=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_fundId(System.IntPtr l) {
		try {
			C2050_GC_BUY_GROWTH_FUND self=(C2050_GC_BUY_GROWTH_FUND)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.fundId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_fundId(System.IntPtr l) {
		try {
			C2050_GC_BUY_GROWTH_FUND self=(C2050_GC_BUY_GROWTH_FUND)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.fundId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"C2050_GC_BUY_GROWTH_FUND");
		// CmdKey gets no setter and the false flag, so it is read-only and not per instance. The
		// fields below pass true.
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"buyCount",get_buyCount,set_buyCount,true);
		SLua.LuaObject.addMember(l,"fundId",get_fundId,set_fundId,true);
		// This call must come after getTypeTable and every addMember. It finishes the table opened
		// above and records ProtocolBase as the base type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2050_GC_BUY_GROWTH_FUND),typeof(Net.Package.ProtocolBase));
	}
}
