/*
 * Exposes the C2001_GC_OUTPUT message type to Lua through SLua. reg builds a Lua type table,
 * attaches a getter for each field and a setter for every field but CmdKey, then links the
 * constructor and the Net.Package.ProtocolBase parent type. Each callback gets the Lua state
 * pointer, reads its arguments from the Lua stack and returns how many values it pushed back.
 * Instance accessors find the target object at stack index 1, and setters read the new value from
 * index 2 and store it directly on the object. Any exception is caught and raised as a Lua error
 * carrying the exception text, so a C# failure shows up in the calling script instead of leaving a
 * callback that native Lua code invoked.
 */
using System;

using LuaInterface;
using SLua;


/// <summary>
/// Every member that Lua calls is static, and instances of this wrapper class carry no state.
/// </summary>
public class Lua_C2001_GC_OUTPUT : LuaObject {
	public Lua_C2001_GC_OUTPUT() {
	}

	/// <summary>
	/// MonoPInvokeCallback lets the method be handed to native Lua as a function pointer, which
	/// ahead-of-time compiled Mono and IL2CPP builds require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Runs when Lua calls the type as a constructor. It builds a new message with its
			// parameterless constructor and pushes it as the single result, hence the return of 1.
			C2001_GC_OUTPUT o = new C2001_GC_OUTPUT();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e) {
			// ToString includes the exception type, message and stack trace in the Lua error text.
			// The 0 that follows reports that nothing was pushed.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// CmdKey is read from the type, not from an instance, so no receiver is checked. reg
			// registers it as static with no setter, which keeps it read-only from Lua.
			pushValue(l, C2001_GC_OUTPUT.CmdKey);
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
			// checkSelf takes the receiver from stack index 1, the object in an obj.status style
			// access. If that slot does not hold a C2001_GC_OUTPUT, the cast fails and the catch
			// reports it as a Lua error.
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			// A getter pushes exactly one value, the current field value, so Lua always receives
			// one result.
			pushValue(l, self.status);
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
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			// status is the only 16-bit field in this message; every other scalar setter reads a
			// 32-bit integer. Lua scripts write both with plain numbers, and checkType does the
			// conversion.
			System.Int16 v;
			// Argument 2 is the assigned value. A setter pushes nothing, so it returns 0.
			checkType(l, 2, out v);
			self.status = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_source(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			pushValue(l, self.source);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_source(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.source = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_outputModelID(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			pushValue(l, self.outputModelID);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_outputModelID(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			// Like each scalar setter here, this writes straight to the field with no check beyond
			// what checkType applies, and it does not touch any other field.
			self.outputModelID = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			pushValue(l, self.exp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.exp = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gold(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			pushValue(l, self.gold);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gold(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.gold = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_diamond(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			pushValue(l, self.diamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_diamond(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.diamond = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_meritoriousCoin(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			pushValue(l, self.meritoriousCoin);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_meritoriousCoin(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.meritoriousCoin = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangCoin(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			pushValue(l, self.gangCoin);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangCoin(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.gangCoin = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ration(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			pushValue(l, self.ration);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ration(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.ration = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_strategosModelId(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			pushValue(l, self.strategosModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_strategosModelId(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			// strategosModelId and strategosExp are set independently. Nothing here keeps them
			// consistent with each other or with the other fields.
			self.strategosModelId = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_strategosExp(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			pushValue(l, self.strategosExp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_strategosExp(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.strategosExp = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_outputCardList(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			// Lists are exposed as whole values: reading gives the current array, and writing
			// through set_outputCardList replaces it.
			pushValue(l, self.outputCardList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_outputCardList(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			listOutputCard[] v;
			// checkType reads the whole list from argument 2 as a listOutputCard array.
			checkType(l, 2, out v);
			// The field takes the new array reference as a whole. Earlier elements are neither
			// merged nor kept.
			self.outputCardList = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_outputItemList(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			pushValue(l, self.outputItemList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_outputItemList(IntPtr l) {
		try {
			C2001_GC_OUTPUT self = (C2001_GC_OUTPUT)checkSelf(l);
			listOutputItem[] v;
			checkType(l, 2, out v);
			// Same replacement rule as outputCardList, here with listOutputItem elements.
			self.outputItemList = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// getTypeTable opens the table for the type name, each addMember attaches a getter and setter
	/// pair, and createTypeMetatable finishes the table, so the addMember calls sit between those
	/// two.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_OUTPUT");
		// The last argument marks an instance member (true) or a static one (false). CmdKey is the
		// only static member and is passed null as its setter.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"source",get_source,set_source,true);
		addMember(l,"outputModelID",get_outputModelID,set_outputModelID,true);
		addMember(l,"exp",get_exp,set_exp,true);
		addMember(l,"gold",get_gold,set_gold,true);
		addMember(l,"diamond",get_diamond,set_diamond,true);
		addMember(l,"meritoriousCoin",get_meritoriousCoin,set_meritoriousCoin,true);
		addMember(l,"gangCoin",get_gangCoin,set_gangCoin,true);
		addMember(l,"ration",get_ration,set_ration,true);
		addMember(l,"strategosModelId",get_strategosModelId,set_strategosModelId,true);
		addMember(l,"strategosExp",get_strategosExp,set_strategosExp,true);
		addMember(l,"outputCardList",get_outputCardList,set_outputCardList,true);
		addMember(l,"outputItemList",get_outputItemList,set_outputItemList,true);
		// Passing constructor lets Lua create new messages by calling the type. Naming
		// Net.Package.ProtocolBase as the parent links this type to the bindings registered for
		// that base class.
		createTypeMetatable(l,constructor, typeof(C2001_GC_OUTPUT),typeof(Net.Package.ProtocolBase));
	}
}
