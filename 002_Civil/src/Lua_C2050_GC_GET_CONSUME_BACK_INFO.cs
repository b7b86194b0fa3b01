/*
 * Exposes the C2050_GC_GET_CONSUME_BACK_INFO message class to Lua through SLua. Lua code builds an
 * instance by calling the type, then reads and writes its fields through callbacks that take the
 * object from stack slot 1 and any new value from slot 2. CmdKey is read-only and returns a fixed
 * number without touching an instance. reg fills the type table first and only then builds the
 * metatable, which binds the constructor and the Net.Package.ProtocolBase parent.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2050_GC_GET_CONSUME_BACK_INFO : LuaObject {
	/// <summary>
	/// Each callback carries this attribute so native Lua can call the static method directly; the
	/// int it returns is how many values it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Runs when Lua calls the type table as a function; the new object is pushed as the
			// single result.
			C2050_GC_GET_CONSUME_BACK_INFO o = new C2050_GC_GET_CONSUME_BACK_INFO();
			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			// Any exception, including a bad cast or a failed argument conversion, becomes a Lua
			// error carrying the exception text instead of escaping into native code.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// Only a constant is pushed and no self is read, so the value does not depend on any
			// object.
			pushValue(l,20501050);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			// checkSelf takes the object from stack slot 1; if that slot holds something that is
			// not this message type, the cast throws and the catch reports it to Lua.
			C2050_GC_GET_CONSUME_BACK_INFO self=(C2050_GC_GET_CONSUME_BACK_INFO)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2050_GC_GET_CONSUME_BACK_INFO self=(C2050_GC_GET_CONSUME_BACK_INFO)checkSelf(l);
			System.Int16 v;
			// Slot 2 holds the assigned value: for msg.status = 3 the stack is [msg, 3], so v
			// becomes 3 and is stored as an Int16.
			checkType(l,2,out v);
			self.status=v;
			// A setter returns 0 because it pushes nothing back to Lua.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_activityId(IntPtr l) {
		try {
			C2050_GC_GET_CONSUME_BACK_INFO self=(C2050_GC_GET_CONSUME_BACK_INFO)checkSelf(l);
			pushValue(l,self.activityId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_activityId(IntPtr l) {
		try {
			C2050_GC_GET_CONSUME_BACK_INFO self=(C2050_GC_GET_CONSUME_BACK_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.activityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_startDate(IntPtr l) {
		try {
			C2050_GC_GET_CONSUME_BACK_INFO self=(C2050_GC_GET_CONSUME_BACK_INFO)checkSelf(l);
			pushValue(l,self.startDate);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_startDate(IntPtr l) {
		try {
			C2050_GC_GET_CONSUME_BACK_INFO self=(C2050_GC_GET_CONSUME_BACK_INFO)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.startDate=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_endDate(IntPtr l) {
		try {
			C2050_GC_GET_CONSUME_BACK_INFO self=(C2050_GC_GET_CONSUME_BACK_INFO)checkSelf(l);
			pushValue(l,self.endDate);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_endDate(IntPtr l) {
		try {
			C2050_GC_GET_CONSUME_BACK_INFO self=(C2050_GC_GET_CONSUME_BACK_INFO)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.endDate=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_opnDay(IntPtr l) {
		try {
			C2050_GC_GET_CONSUME_BACK_INFO self=(C2050_GC_GET_CONSUME_BACK_INFO)checkSelf(l);
			pushValue(l,self.opnDay);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_opnDay(IntPtr l) {
		try {
			C2050_GC_GET_CONSUME_BACK_INFO self=(C2050_GC_GET_CONSUME_BACK_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.opnDay=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lisConsumeBack(IntPtr l) {
		try {
			C2050_GC_GET_CONSUME_BACK_INFO self=(C2050_GC_GET_CONSUME_BACK_INFO)checkSelf(l);
			pushValue(l,self.lisConsumeBack);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_lisConsumeBack(IntPtr l) {
		try {
			C2050_GC_GET_CONSUME_BACK_INFO self=(C2050_GC_GET_CONSUME_BACK_INFO)checkSelf(l);
			consumeBackList[] v;
			// The generic checkType converts the Lua value in slot 2 to a consumeBackList array,
			// and the field is replaced by that array as a whole rather than merged.
			checkType<consumeBackList[]>(l,2,out v);
			self.lisConsumeBack=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_receiveState(IntPtr l) {
		try {
			C2050_GC_GET_CONSUME_BACK_INFO self=(C2050_GC_GET_CONSUME_BACK_INFO)checkSelf(l);
			pushValue(l,self.receiveState);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_receiveState(IntPtr l) {
		try {
			C2050_GC_GET_CONSUME_BACK_INFO self=(C2050_GC_GET_CONSUME_BACK_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.receiveState=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable must come first, because every addMember call below registers into the
		// table it opens.
		getTypeTable(l,"C2050_GC_GET_CONSUME_BACK_INFO");
		// CmdKey gets no setter and the false flag, so it is registered as a type-level member;
		// every other field is an instance member with a getter and a setter.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"activityId",get_activityId,set_activityId,true);
		addMember(l,"startDate",get_startDate,set_startDate,true);
		addMember(l,"endDate",get_endDate,set_endDate,true);
		addMember(l,"opnDay",get_opnDay,set_opnDay,true);
		addMember(l,"lisConsumeBack",get_lisConsumeBack,set_lisConsumeBack,true);
		addMember(l,"receiveState",get_receiveState,set_receiveState,true);
		// Binds the constructor and names Net.Package.ProtocolBase as parent, so members not
		// listed here are looked up through the parent's binding.
		createTypeMetatable(l,constructor, typeof(C2050_GC_GET_CONSUME_BACK_INFO),typeof(Net.Package.ProtocolBase));
	}
}
