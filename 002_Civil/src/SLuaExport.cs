/*
 * Exposes a set of network protocol message types to Lua scripts through SLua, with one wrapper
 * class per message type. Each wrapper's reg method builds a Lua type table and attaches getter
 * and setter callbacks for the message's fields. It then finishes with a metatable whose
 * constructor creates a new message and whose parent type is Net.Package.ProtocolBase. Lua calls
 * each static method with its state pointer, and the method reads arguments from the Lua stack,
 * reads or writes the message object, and returns how many values it pushed. Exceptions are caught
 * and raised as Lua errors, so they do not unwind through the native Lua caller.
 */
using LuaInterface;
using com.drateza.service.protocol.csproto;

/// <summary>
/// Wrapper for a message type with a constant CmdKey and three writable fields: status as a short,
/// and times and freeTimes as ints.
/// </summary>
public class Lua_C2056_GC_CONVERT_FARMLAND_SYSTEM : SLua.LuaObject {
	/// <summary>
	/// Lua-side constructor: builds a message with default field values and pushes it as the single
	/// result, hence the return of 1. It reads nothing from the stack, so any arguments passed from
	/// Lua are ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2056_GC_CONVERT_FARMLAND_SYSTEM o = new C2056_GC_CONVERT_FARMLAND_SYSTEM();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		} catch (System.Exception e) {
			// luaL_error raises a Lua error carrying the exception text, so script code sees the
			// failure as an ordinary Lua error; the return 0 below gives this C# path the value
			// every path must return.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes a fixed number and never calls checkSelf, so it needs no message instance; reg
	/// registers it with no setter, which makes it read-only from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l, 20561002);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getters share one shape: checkSelf takes the message from stack slot 1, the field is pushed,
	/// and 1 is returned as the result count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2056_GC_CONVERT_FARMLAND_SYSTEM self = (C2056_GC_CONVERT_FARMLAND_SYSTEM)SLua.LuaObject.checkSelf(l);			
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setters take the message from slot 1 and the new value from slot 2; checkType reads that
	/// value as a short to match the field. Returning 0 means the Lua assignment produces no result
	/// values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2056_GC_CONVERT_FARMLAND_SYSTEM self = (C2056_GC_CONVERT_FARMLAND_SYSTEM)SLua.LuaObject.checkSelf(l);
			short v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.status = v;
			return 0;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_times(System.IntPtr l) {
		try {
			C2056_GC_CONVERT_FARMLAND_SYSTEM self = (C2056_GC_CONVERT_FARMLAND_SYSTEM)SLua.LuaObject.checkSelf(l);			
			SLua.LuaObject.pushValue(l,self.times);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// times is an int, so slot 2 is read as int here rather than as short like status.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_times(System.IntPtr l) {
		try {
			C2056_GC_CONVERT_FARMLAND_SYSTEM self = (C2056_GC_CONVERT_FARMLAND_SYSTEM)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.times = v;
			return 0;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_freeTimes(System.IntPtr l) {
		try {
			C2056_GC_CONVERT_FARMLAND_SYSTEM self = (C2056_GC_CONVERT_FARMLAND_SYSTEM)SLua.LuaObject.checkSelf(l);			
			SLua.LuaObject.pushValue(l,self.freeTimes);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Same pattern for freeTimes; the C# object taken from slot 1 is changed in place rather than
	/// replaced.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_freeTimes(System.IntPtr l) {
		try {
			C2056_GC_CONVERT_FARMLAND_SYSTEM self = (C2056_GC_CONVERT_FARMLAND_SYSTEM)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.freeTimes = v;
			return 0;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Must run against the Lua state before scripts use this type name. getTypeTable opens the
	/// table, each addMember writes into it, and createTypeMetatable uses it last, so the calls
	/// keep this order. The final true on a member marks it as per-instance.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "C2056_GC_CONVERT_FARMLAND_SYSTEM");
		// false registers CmdKey on the type rather than on instances, and null leaves it without
		// a setter.
		SLua.LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
		SLua.LuaObject.addMember(l, "status", get_status, set_status,true);
		SLua.LuaObject.addMember(l, "times", get_times, set_times,true);
		SLua.LuaObject.addMember(l, "freeTimes", get_freeTimes, set_freeTimes,true);
		// The constructor passed here is what Lua invokes to create a new message; ProtocolBase is
		// named as the parent type so its registered members are reachable from this type.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2056_GC_CONVERT_FARMLAND_SYSTEM), typeof(Net.Package.ProtocolBase));
	}
}


/// <summary>
/// Wrapper for a message type with no fields bound here: Lua can construct it and use only what is
/// registered for ProtocolBase.
/// </summary>
public class Lua_C2057_CG_CONVERT_JEWEL_1003 : SLua.LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2057_CG_CONVERT_JEWEL_1003 o = new C2057_CG_CONVERT_JEWEL_1003();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// With no addMember calls, the table goes straight from getTypeTable to createTypeMetatable.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "C2057_CG_CONVERT_JEWEL_1003");
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2057_CG_CONVERT_JEWEL_1003), typeof(Net.Package.ProtocolBase));
	}
}


/// <summary>
/// Same field-less shape as the wrapper above, for a different message type.
/// </summary>
public class Lua_C2057_CG_CONVERT_JEWEL_MORE_1007 : SLua.LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2057_CG_CONVERT_JEWEL_MORE_1007 o = new C2057_CG_CONVERT_JEWEL_MORE_1007();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "C2057_CG_CONVERT_JEWEL_MORE_1007");
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2057_CG_CONVERT_JEWEL_MORE_1007), typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Wrapper whose only bound field is index, held as a byte; it has no CmdKey binding.
/// </summary>
public class Lua_C2057_CG_CONVERT_JEWEL_ONE_1005 : SLua.LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2057_CG_CONVERT_JEWEL_ONE_1005 o = new C2057_CG_CONVERT_JEWEL_ONE_1005();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_index(System.IntPtr l) {
		try {
			C2057_CG_CONVERT_JEWEL_ONE_1005 self = (C2057_CG_CONVERT_JEWEL_ONE_1005)SLua.LuaObject.checkSelf(l);			
			SLua.LuaObject.pushValue(l,self.index);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// checkType reads slot 2 as a byte, so the field it sets holds values from 0 to 255.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_index(System.IntPtr l) {
		try {
			C2057_CG_CONVERT_JEWEL_ONE_1005 self = (C2057_CG_CONVERT_JEWEL_ONE_1005)SLua.LuaObject.checkSelf(l);
			byte v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.index = v;
			return 0;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// index is the one instance member, with both a getter and a setter.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "C2057_CG_CONVERT_JEWEL_ONE_1005");
		SLua.LuaObject.addMember(l, "index", get_index, set_index,true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2057_CG_CONVERT_JEWEL_ONE_1005), typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Field-less wrapper: constructed from Lua and otherwise relying on ProtocolBase.
/// </summary>
public class Lua_C2057_CG_CONVERT_JEWEL_SYSTEM_1001 : SLua.LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2057_CG_CONVERT_JEWEL_SYSTEM_1001 o = new C2057_CG_CONVERT_JEWEL_SYSTEM_1001();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "C2057_CG_CONVERT_JEWEL_SYSTEM_1001");
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2057_CG_CONVERT_JEWEL_SYSTEM_1001), typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Wrapper with a constant CmdKey, a short status, and outputList, an array of listOutput.
/// </summary>
public class Lua_C2057_GC_CONVERT_JEWEL : SLua.LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL o = new C2057_GC_CONVERT_JEWEL();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes this type's own constant; each wrapper with a CmdKey pushes a different number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l, 20571004);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL self = (C2057_GC_CONVERT_JEWEL)SLua.LuaObject.checkSelf(l);			
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL self = (C2057_GC_CONVERT_JEWEL)SLua.LuaObject.checkSelf(l);
			short v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.status = v;
			return 0;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// pushValue hands Lua the listOutput[] field as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_outputList(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL self = (C2057_GC_CONVERT_JEWEL)SLua.LuaObject.checkSelf(l);			
			SLua.LuaObject.pushValue(l,self.outputList);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// checkType reads slot 2 as a listOutput[] and the result replaces the whole field; nothing is
	/// merged with the previous array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_outputList(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL self = (C2057_GC_CONVERT_JEWEL)SLua.LuaObject.checkSelf(l);
			listOutput[] v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.outputList = v;
			return 0;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers three members; outputList, like status, is readable and writable per instance.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "C2057_GC_CONVERT_JEWEL");
		SLua.LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
		SLua.LuaObject.addMember(l, "status", get_status, set_status,true);
		SLua.LuaObject.addMember(l, "outputList", get_outputList, set_outputList,true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2057_GC_CONVERT_JEWEL), typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Wrapper exposing only CmdKey and status.
/// </summary>
public class Lua_C2057_GC_CONVERT_JEWEL_MORE : SLua.LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL_MORE o = new C2057_GC_CONVERT_JEWEL_MORE();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads nothing from the stack, so the result does not depend on any message instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l, 20571008);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL_MORE self = (C2057_GC_CONVERT_JEWEL_MORE)SLua.LuaObject.checkSelf(l);			
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL_MORE self = (C2057_GC_CONVERT_JEWEL_MORE)SLua.LuaObject.checkSelf(l);
			short v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.status = v;
			return 0;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CmdKey goes in as a read-only type member, and status as an instance member with a setter.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "C2057_GC_CONVERT_JEWEL_MORE");
		SLua.LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
		SLua.LuaObject.addMember(l, "status", get_status, set_status,true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2057_GC_CONVERT_JEWEL_MORE), typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Wrapper combining CmdKey, a short status, and a byte index like the one bound on
/// Lua_C2057_CG_CONVERT_JEWEL_ONE_1005.
/// </summary>
public class Lua_C2057_GC_CONVERT_JEWEL_ONE : SLua.LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL_ONE o = new C2057_GC_CONVERT_JEWEL_ONE();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l, 20571006);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL_ONE self = (C2057_GC_CONVERT_JEWEL_ONE)SLua.LuaObject.checkSelf(l);			
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL_ONE self = (C2057_GC_CONVERT_JEWEL_ONE)SLua.LuaObject.checkSelf(l);
			short v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.status = v;
			return 0;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the byte index of the message in slot 1 as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_index(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL_ONE self = (C2057_GC_CONVERT_JEWEL_ONE)SLua.LuaObject.checkSelf(l);			
			SLua.LuaObject.pushValue(l,self.index);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// As in the other index setter, slot 2 is read as a byte before it is stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_index(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL_ONE self = (C2057_GC_CONVERT_JEWEL_ONE)SLua.LuaObject.checkSelf(l);
			byte v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.index = v;
			return 0;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CmdKey is registered as a read-only type member; status and index are instance members with
	/// setters.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "C2057_GC_CONVERT_JEWEL_ONE");
		SLua.LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
		SLua.LuaObject.addMember(l, "status", get_status, set_status,true);
		SLua.LuaObject.addMember(l, "index", get_index, set_index,true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2057_GC_CONVERT_JEWEL_ONE), typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Wrapper with the same member set as Lua_C2056_GC_CONVERT_FARMLAND_SYSTEM: a constant CmdKey, a
/// short status, and int times and freeTimes.
/// </summary>
public class Lua_C2057_GC_CONVERT_JEWEL_SYSTEM : SLua.LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL_SYSTEM o = new C2057_GC_CONVERT_JEWEL_SYSTEM();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Constant pushed without an instance, like every CmdKey getter in these wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l, 20571002);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL_SYSTEM self = (C2057_GC_CONVERT_JEWEL_SYSTEM)SLua.LuaObject.checkSelf(l);			
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL_SYSTEM self = (C2057_GC_CONVERT_JEWEL_SYSTEM)SLua.LuaObject.checkSelf(l);
			short v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.status = v;
			return 0;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_times(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL_SYSTEM self = (C2057_GC_CONVERT_JEWEL_SYSTEM)SLua.LuaObject.checkSelf(l);			
			SLua.LuaObject.pushValue(l,self.times);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// times is read from slot 2 as an int and written into the message from slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_times(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL_SYSTEM self = (C2057_GC_CONVERT_JEWEL_SYSTEM)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.times = v;
			return 0;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_freeTimes(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL_SYSTEM self = (C2057_GC_CONVERT_JEWEL_SYSTEM)SLua.LuaObject.checkSelf(l);			
			SLua.LuaObject.pushValue(l,self.freeTimes);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// freeTimes uses the same int read as times; the two fields are set independently.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_freeTimes(System.IntPtr l) {
		try {
			C2057_GC_CONVERT_JEWEL_SYSTEM self = (C2057_GC_CONVERT_JEWEL_SYSTEM)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.freeTimes = v;
			return 0;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Four members in all; only CmdKey lacks a setter and is bound to the type instead of
	/// instances.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "C2057_GC_CONVERT_JEWEL_SYSTEM");
		SLua.LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
		SLua.LuaObject.addMember(l, "status", get_status, set_status,true);
		SLua.LuaObject.addMember(l, "times", get_times, set_times,true);
		SLua.LuaObject.addMember(l, "freeTimes", get_freeTimes, set_freeTimes,true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2057_GC_CONVERT_JEWEL_SYSTEM), typeof(Net.Package.ProtocolBase));
	}
}


/// <summary>
/// Field-less wrapper: Lua can construct it but reads and writes no fields through this binding.
/// </summary>
public class Lua_C2058_CG_BATTLE_DIGDIAMOND_1003 : SLua.LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2058_CG_BATTLE_DIGDIAMOND_1003 o = new C2058_CG_BATTLE_DIGDIAMOND_1003();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Only the constructor and the ProtocolBase parent are registered.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "C2058_CG_BATTLE_DIGDIAMOND_1003");
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2058_CG_BATTLE_DIGDIAMOND_1003), typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Field-less wrapper, built like the other constructor-only bindings.
/// </summary>
public class Lua_C2058_CG_BATTLE_DIGDIAMOND_SYSTEM_1001 : SLua.LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2058_CG_BATTLE_DIGDIAMOND_SYSTEM_1001 o = new C2058_CG_BATTLE_DIGDIAMOND_SYSTEM_1001();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		} catch (System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers the type name, the constructor and the ProtocolBase parent, with no members of its
	/// own.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "C2058_CG_BATTLE_DIGDIAMOND_SYSTEM_1001");
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2058_CG_BATTLE_DIGDIAMOND_SYSTEM_1001), typeof(Net.Package.ProtocolBase));
	}
}
