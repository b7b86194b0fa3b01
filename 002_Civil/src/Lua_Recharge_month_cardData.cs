/// <summary>
/// Exposes Recharge_month_cardData to Lua scripts through SLua. reg builds a type table named after
/// the class and attaches Read and Write as instance methods. It then adds six fields as get/set
/// members and creates the metatable, with constructor as the Lua-side constructor and DataBase as
/// the base type. Each callback receives the Lua state, takes the instance from stack slot 1 via
/// checkSelf, reads any argument from slot 2, and returns how many values it pushed back. Every
/// callback wraps its body in a try/catch that turns exceptions into a Lua error carrying the
/// exception text.
/// </summary>
public class Lua_Recharge_month_cardData : SLua.LuaObject {
	public Lua_Recharge_month_cardData() {}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be handed to native Lua as a C
	/// function under ahead-of-time compilation, and every callback below carries it for the same
	/// reason. No arguments are read from the stack. A fresh instance is pushed and 1 is returned
	/// because exactly one value is left for the Lua caller.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			Recharge_month_cardData o = new Recharge_month_cardData();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		} catch (System.Exception e) {
			// Any exception, including one thrown by the constructor itself, is reported as a Lua
			// error whose message is the full exception text with its stack trace.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Forwards the ReadData found at stack slot 2 to the instance's Read. It returns 0 because
	/// nothing is pushed, so the Lua call yields no results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(System.IntPtr l) {
		try {
			// The explicit cast throws if slot 1 holds some other bound type, and the catch below
			// turns that into a Lua error.
			Recharge_month_cardData self = (Recharge_month_cardData)SLua.LuaObject.checkSelf(l);
			ReadData a1;
			SLua.LuaObject.checkType<ReadData>(l, 2, out a1);
			self.Read(a1);
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Mirror of Read: passes the WriteData at slot 2 to the instance's Write and returns no
	/// values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Write(System.IntPtr l) {
		try {
			Recharge_month_cardData self = (Recharge_month_cardData)SLua.LuaObject.checkSelf(l);
			WriteData a1;
			SLua.LuaObject.checkType<WriteData>(l, 2, out a1);
			self.Write(a1);
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Getter pattern used for all six fields: push the current field value and return 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get___yuekaTips(System.IntPtr l) {
		try {
			Recharge_month_cardData self = (Recharge_month_cardData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.__yuekaTips);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Setter pattern: read slot 2 as the field's type, store it, and return 0. Slot 1 is the
	/// instance, so a Lua assignment obj.__yuekaTips = "x" arrives here with "x" at slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set___yuekaTips(System.IntPtr l) {
		try {
			Recharge_month_cardData self = (Recharge_month_cardData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.__yuekaTips = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// monthCardDiamond and id are ints, so their setters read slot 2 into an int local rather than
	/// a string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_monthCardDiamond(System.IntPtr l) {
		try {
			Recharge_month_cardData self = (Recharge_month_cardData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.monthCardDiamond);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_monthCardDiamond(System.IntPtr l) {
		try {
			Recharge_month_cardData self = (Recharge_month_cardData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.monthCardDiamond = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// __yuekaInfo and yuekaInfo are bound as separate Lua members, each with its own getter and
	/// setter, as are __yuekaTips and yuekaTips.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get___yuekaInfo(System.IntPtr l) {
		try {
			Recharge_month_cardData self = (Recharge_month_cardData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.__yuekaInfo);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set___yuekaInfo(System.IntPtr l) {
		try {
			Recharge_month_cardData self = (Recharge_month_cardData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.__yuekaInfo = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l) {
		try {
			Recharge_month_cardData self = (Recharge_month_cardData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.id);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l) {
		try {
			Recharge_month_cardData self = (Recharge_month_cardData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.id = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_yuekaTips(System.IntPtr l) {
		try {
			Recharge_month_cardData self = (Recharge_month_cardData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.yuekaTips);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_yuekaTips(System.IntPtr l) {
		try {
			Recharge_month_cardData self = (Recharge_month_cardData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.yuekaTips = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_yuekaInfo(System.IntPtr l) {
		try {
			Recharge_month_cardData self = (Recharge_month_cardData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.yuekaInfo);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_yuekaInfo(System.IntPtr l) {
		try {
			Recharge_month_cardData self = (Recharge_month_cardData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.yuekaInfo = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// getTypeTable opens the table that the addMember calls fill, and createTypeMetatable finishes
	/// it. Any new member therefore has to be added between those two calls.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "Recharge_month_cardData");
		SLua.LuaObject.addMember(l, Read);
		SLua.LuaObject.addMember(l, Write);
		// The name string is the key Lua code uses, and the trailing true registers the member on
		// instances rather than on the type.
		SLua.LuaObject.addMember(l, "__yuekaTips", get___yuekaTips, set___yuekaTips, true);
		SLua.LuaObject.addMember(l, "monthCardDiamond", get_monthCardDiamond, set_monthCardDiamond, true);
		SLua.LuaObject.addMember(l, "__yuekaInfo", get___yuekaInfo, set___yuekaInfo, true);
		SLua.LuaObject.addMember(l, "id", get_id, set_id, true);
		SLua.LuaObject.addMember(l, "yuekaTips", get_yuekaTips, set_yuekaTips, true);
		SLua.LuaObject.addMember(l, "yuekaInfo", get_yuekaInfo, set_yuekaInfo, true);
		// Passing DataBase as the parent type lets members bound for DataBase resolve on these
		// objects from Lua. constructor becomes what Lua calls to create a new instance.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(Recharge_month_cardData), typeof(DataBase));
	}
}
