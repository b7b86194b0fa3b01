/// <summary>
/// Binds six C2051 network protocol message classes to Lua through SLua, one binding class per
/// message, so scripts can create them and read or write their fields. Each binding has a
/// constructor callback, a CmdKey getter that pushes a fixed integer, a getter and setter pair per
/// message field, and a reg method that builds the Lua type table. A Lua field access on a message
/// runs the matching static callback. The callback takes the message from stack index 1 with
/// checkSelf, reads a new value from index 2 when setting, and pushes a result when getting. Every
/// callback turns a thrown exception into a Lua error.
/// </summary>
public class Lua_C2051_GC_CHANNEL_DATA : SLua.LuaObject {
	/// <summary>
	/// The binding instance holds no state; Lua only reaches the static callbacks below, which reg
	/// registers.
	/// </summary>
	public Lua_C2051_GC_CHANNEL_DATA() {
	}
	/// <summary>
	/// The attribute marks the method as a native callback of the LuaCSFunction delegate type,
	/// which ahead-of-time (Mono/IL2CPP) builds need to call a static C# method from native Lua
	/// code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			// Builds the message with its parameterless constructor; any arguments Lua passed to
			// the constructor call are left on the stack and not read.
			C2051_GC_CHANNEL_DATA o = new C2051_GC_CHANNEL_DATA();
			// Pushes the new object onto the Lua stack, and the return of 1 tells Lua that exactly
			// one value was produced.
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			// Any exception, including an InvalidCastException from a wrong self type, becomes a
			// Lua error whose message is the exception's full ToString text, stack trace included.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// The command key is a literal, not a field, and no checkSelf call precedes it, so the
			// same number comes back for every instance; changing it here changes what Lua sees
			// for this message type.
			SLua.LuaObject.pushValue(l,20511012);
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
			// Index 1 holds the object the field was read on; the cast throws if it is some other
			// type, and the catch below reports that as a Lua error.
			C2051_GC_CHANNEL_DATA self=(C2051_GC_CHANNEL_DATA)SLua.LuaObject.checkSelf(l);
			// status is pushed as whatever numeric value the message currently holds; the getter
			// changes nothing.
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
			// Setters get the object at index 1 and the assigned value at index 2, the order Lua
			// uses for a field assignment.
			C2051_GC_CHANNEL_DATA self=(C2051_GC_CHANNEL_DATA)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// status is read at Int16 width, narrower than the Int32 used by the other numeric
			// fields of this message, so any conversion happens inside checkType at that width.
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			// Returning 0 pushes nothing back, since an assignment in Lua yields no value.
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_buyTimes(System.IntPtr l) {
		try {
			// get_buyTimes follows the same path as get_status: look up self at index 1, then push
			// the field's value as the single result.
			C2051_GC_CHANNEL_DATA self=(C2051_GC_CHANNEL_DATA)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.buyTimes);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_buyTimes(System.IntPtr l) {
		try {
			// For example, Lua code `msg.buyTimes = 3` reaches this setter with msg at index 1 and
			// 3 at index 2. checkType reads 3 as Int32 and the field is set to 3, so a later
			// `msg.buyTimes` read through get_buyTimes pushes 3.
			C2051_GC_CHANNEL_DATA self=(C2051_GC_CHANNEL_DATA)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.buyTimes=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_fightTimes(System.IntPtr l) {
		try {
			// fightTimes is read straight from the message; the binding does not compare it with
			// limitFightTimes or any other field.
			C2051_GC_CHANNEL_DATA self=(C2051_GC_CHANNEL_DATA)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.fightTimes);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_fightTimes(System.IntPtr l) {
		try {
			// The setter stores the value as given; no range check against limitFightTimes or
			// buyFightTimes happens here, so a script can set any Int32.
			C2051_GC_CHANNEL_DATA self=(C2051_GC_CHANNEL_DATA)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.fightTimes=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_limitFightTimes(System.IntPtr l) {
		try {
			// limitFightTimes is exposed like any other Int32 field, with a getter and setter both
			// registered in reg.
			C2051_GC_CHANNEL_DATA self=(C2051_GC_CHANNEL_DATA)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.limitFightTimes);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_limitFightTimes(System.IntPtr l) {
		try {
			// Writing limitFightTimes from Lua changes only this C# object; the binding itself
			// sends nothing anywhere.
			C2051_GC_CHANNEL_DATA self=(C2051_GC_CHANNEL_DATA)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.limitFightTimes=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_limitSweepIntegral(System.IntPtr l) {
		try {
			// limitSweepIntegral uses the same checkSelf-then-push path as the other getters.
			C2051_GC_CHANNEL_DATA self=(C2051_GC_CHANNEL_DATA)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.limitSweepIntegral);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_limitSweepIntegral(System.IntPtr l) {
		try {
			// The Int32 value from index 2 replaces limitSweepIntegral outright; there is no
			// accumulation with an earlier value.
			C2051_GC_CHANNEL_DATA self=(C2051_GC_CHANNEL_DATA)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.limitSweepIntegral=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_buyFightTimes(System.IntPtr l) {
		try {
			// buyFightTimes is a separate field from buyTimes, and each has its own getter and
			// setter pair.
			C2051_GC_CHANNEL_DATA self=(C2051_GC_CHANNEL_DATA)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.buyFightTimes);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_buyFightTimes(System.IntPtr l) {
		try {
			// Like the other setters, a failure in checkSelf or checkType skips the assignment, so
			// the field keeps its earlier value.
			C2051_GC_CHANNEL_DATA self=(C2051_GC_CHANNEL_DATA)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.buyFightTimes=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		// getTypeTable opens the table for the Lua-visible name "C2051_GC_CHANNEL_DATA"; the
		// addMember calls that follow fill that open table, so they must come after this call and
		// before createTypeMetatable.
		SLua.LuaObject.getTypeTable(l,"C2051_GC_CHANNEL_DATA");
		// CmdKey gets a null setter, so assigning it from Lua has no setter to run, and it is
		// registered with false as the last argument, unlike the per-instance fields below, which
		// pass true.
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		// Each field name string must match what Lua scripts use; the getter and setter pair is
		// attached under that name with the instance flag true.
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"buyTimes",get_buyTimes,set_buyTimes,true);
		SLua.LuaObject.addMember(l,"fightTimes",get_fightTimes,set_fightTimes,true);
		SLua.LuaObject.addMember(l,"limitFightTimes",get_limitFightTimes,set_limitFightTimes,true);
		SLua.LuaObject.addMember(l,"limitSweepIntegral",get_limitSweepIntegral,set_limitSweepIntegral,true);
		SLua.LuaObject.addMember(l,"buyFightTimes",get_buyFightTimes,set_buyFightTimes,true);
		// Closes the type last: the constructor callback becomes what Lua calls to create a
		// message, and ProtocolBase is given as the parent type so members bound for that base can
		// be looked up through this type.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2051_GC_CHANNEL_DATA),typeof(Net.Package.ProtocolBase));
	}
}
/// <summary>
/// Binds the fight message, which exposes only its command key and a status field.
/// </summary>
public class Lua_C2051_GC_CHANNEL_FIGHT : SLua.LuaObject {
	public Lua_C2051_GC_CHANNEL_FIGHT() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			// A new fight message is built without arguments and handed to Lua as the single
			// return value.
			C2051_GC_CHANNEL_FIGHT o = new C2051_GC_CHANNEL_FIGHT();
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
			// Fixed command key for this message, pushed without touching any instance.
			SLua.LuaObject.pushValue(l,20511004);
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
			// status again lives at index 1's object; a wrong object type fails the cast and
			// becomes a Lua error.
			C2051_GC_CHANNEL_FIGHT self=(C2051_GC_CHANNEL_FIGHT)SLua.LuaObject.checkSelf(l);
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
			C2051_GC_CHANNEL_FIGHT self=(C2051_GC_CHANNEL_FIGHT)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// status is read at Int16 width, matching the status setter of every message in this
			// group.
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		// The registration order repeats here: open the table, add CmdKey and status, then build
		// the metatable.
		SLua.LuaObject.getTypeTable(l,"C2051_GC_CHANNEL_FIGHT");
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		// ProtocolBase is again the parent type, so all six messages share the same base in Lua.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2051_GC_CHANNEL_FIGHT),typeof(Net.Package.ProtocolBase));
	}
}
/// <summary>
/// Binds the fight-finish message: command key, status and dunModelId.
/// </summary>
public class Lua_C2051_GC_CHANNEL_FIGHT_FINISH : SLua.LuaObject {
	public Lua_C2051_GC_CHANNEL_FIGHT_FINISH() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2051_GC_CHANNEL_FIGHT_FINISH o = new C2051_GC_CHANNEL_FIGHT_FINISH();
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
			// The command key literal differs from the other messages' literals, and it is the
			// only thing this getter returns.
			SLua.LuaObject.pushValue(l,20511005);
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
			C2051_GC_CHANNEL_FIGHT_FINISH self=(C2051_GC_CHANNEL_FIGHT_FINISH)SLua.LuaObject.checkSelf(l);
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
			C2051_GC_CHANNEL_FIGHT_FINISH self=(C2051_GC_CHANNEL_FIGHT_FINISH)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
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
	static public int get_dunModelId(System.IntPtr l) {
		try {
			C2051_GC_CHANNEL_FIGHT_FINISH self=(C2051_GC_CHANNEL_FIGHT_FINISH)SLua.LuaObject.checkSelf(l);
			// dunModelId is pushed as an Int32 from the message instance.
			SLua.LuaObject.pushValue(l,self.dunModelId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_dunModelId(System.IntPtr l) {
		try {
			C2051_GC_CHANNEL_FIGHT_FINISH self=(C2051_GC_CHANNEL_FIGHT_FINISH)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// dunModelId is read as Int32 from index 2 and replaces the stored id.
			SLua.LuaObject.checkType(l,2,out v);
			self.dunModelId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"C2051_GC_CHANNEL_FIGHT_FINISH");
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		// dunModelId is registered with the same getter and setter names used for it in the
		// fight-result binding, but each binding reads its own message type.
		SLua.LuaObject.addMember(l,"dunModelId",get_dunModelId,set_dunModelId,true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2051_GC_CHANNEL_FIGHT_FINISH),typeof(Net.Package.ProtocolBase));
	}
}
/// <summary>
/// Binds the fight-result message, which carries status, fightResult, dunModelId and integral.
/// </summary>
public class Lua_C2051_GC_CHANNEL_FIGHT_RESULT : SLua.LuaObject {
	public Lua_C2051_GC_CHANNEL_FIGHT_RESULT() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2051_GC_CHANNEL_FIGHT_RESULT o = new C2051_GC_CHANNEL_FIGHT_RESULT();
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
			// Fixed command key for the result message, independent of its fields.
			SLua.LuaObject.pushValue(l,20511006);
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
			C2051_GC_CHANNEL_FIGHT_RESULT self=(C2051_GC_CHANNEL_FIGHT_RESULT)SLua.LuaObject.checkSelf(l);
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
			C2051_GC_CHANNEL_FIGHT_RESULT self=(C2051_GC_CHANNEL_FIGHT_RESULT)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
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
	static public int get_fightResult(System.IntPtr l) {
		try {
			C2051_GC_CHANNEL_FIGHT_RESULT self=(C2051_GC_CHANNEL_FIGHT_RESULT)SLua.LuaObject.checkSelf(l);
			// fightResult is a Byte field, so Lua always gets a value from 0 to 255 from this
			// getter.
			SLua.LuaObject.pushValue(l,self.fightResult);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_fightResult(System.IntPtr l) {
		try {
			C2051_GC_CHANNEL_FIGHT_RESULT self=(C2051_GC_CHANNEL_FIGHT_RESULT)SLua.LuaObject.checkSelf(l);
			System.Byte v;
			// fightResult is read at Byte width, narrower than the Int16 status and the Int32
			// fields, so any conversion of the Lua number happens inside checkType for that type.
			SLua.LuaObject.checkType(l,2,out v);
			self.fightResult=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_dunModelId(System.IntPtr l) {
		try {
			C2051_GC_CHANNEL_FIGHT_RESULT self=(C2051_GC_CHANNEL_FIGHT_RESULT)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.dunModelId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_dunModelId(System.IntPtr l) {
		try {
			C2051_GC_CHANNEL_FIGHT_RESULT self=(C2051_GC_CHANNEL_FIGHT_RESULT)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.dunModelId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_integral(System.IntPtr l) {
		try {
			C2051_GC_CHANNEL_FIGHT_RESULT self=(C2051_GC_CHANNEL_FIGHT_RESULT)SLua.LuaObject.checkSelf(l);
			// integral is pushed as an Int32 straight from the message.
			SLua.LuaObject.pushValue(l,self.integral);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_integral(System.IntPtr l) {
		try {
			C2051_GC_CHANNEL_FIGHT_RESULT self=(C2051_GC_CHANNEL_FIGHT_RESULT)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// integral is overwritten with the given Int32; nothing in this binding ties it to
			// limitSweepIntegral on the data message.
			SLua.LuaObject.checkType(l,2,out v);
			self.integral=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"C2051_GC_CHANNEL_FIGHT_RESULT");
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"fightResult",get_fightResult,set_fightResult,true);
		SLua.LuaObject.addMember(l,"dunModelId",get_dunModelId,set_dunModelId,true);
		SLua.LuaObject.addMember(l,"integral",get_integral,set_integral,true);
		// All four fields and CmdKey must be added before this call, because it finalizes the
		// table that getTypeTable opened.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2051_GC_CHANNEL_FIGHT_RESULT),typeof(Net.Package.ProtocolBase));
	}
}
/// <summary>
/// Binds the sweep message, which, like the fight message, has only a command key and status.
/// </summary>
public class Lua_C2051_GC_CHANNEL_SWEEP : SLua.LuaObject {
	public Lua_C2051_GC_CHANNEL_SWEEP() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2051_GC_CHANNEL_SWEEP o = new C2051_GC_CHANNEL_SWEEP();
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
			// Command key literal for the sweep message, pushed with no self lookup.
			SLua.LuaObject.pushValue(l,20511008);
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
			C2051_GC_CHANNEL_SWEEP self=(C2051_GC_CHANNEL_SWEEP)SLua.LuaObject.checkSelf(l);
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
			C2051_GC_CHANNEL_SWEEP self=(C2051_GC_CHANNEL_SWEEP)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// Int16 status read from index 2; the setter returns no Lua values.
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"C2051_GC_CHANNEL_SWEEP");
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		// Registers the sweep message with the shared constructor-and-parent pattern.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2051_GC_CHANNEL_SWEEP),typeof(Net.Package.ProtocolBase));
	}
}
/// <summary>
/// Binds the sweep-detail message, whose sweepList field is an array of listSweep rather than a
/// number.
/// </summary>
public class Lua_C2051_GC_CHANNEL_SWEEP_DETAIL : SLua.LuaObject {
	public Lua_C2051_GC_CHANNEL_SWEEP_DETAIL() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2051_GC_CHANNEL_SWEEP_DETAIL o = new C2051_GC_CHANNEL_SWEEP_DETAIL();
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
			// Fixed command key for the sweep-detail message.
			SLua.LuaObject.pushValue(l,20511009);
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
			C2051_GC_CHANNEL_SWEEP_DETAIL self=(C2051_GC_CHANNEL_SWEEP_DETAIL)SLua.LuaObject.checkSelf(l);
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
			C2051_GC_CHANNEL_SWEEP_DETAIL self=(C2051_GC_CHANNEL_SWEEP_DETAIL)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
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
	static public int get_sweepList(System.IntPtr l) {
		try {
			C2051_GC_CHANNEL_SWEEP_DETAIL self=(C2051_GC_CHANNEL_SWEEP_DETAIL)SLua.LuaObject.checkSelf(l);
			// pushValue receives the listSweep array as stored on the message, and how SLua
			// represents the array in Lua is decided inside pushValue.
			SLua.LuaObject.pushValue(l,self.sweepList);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_sweepList(System.IntPtr l) {
		try {
			C2051_GC_CHANNEL_SWEEP_DETAIL self=(C2051_GC_CHANNEL_SWEEP_DETAIL)SLua.LuaObject.checkSelf(l);
			listSweep[] v;
			// checkType reads index 2 as a listSweep array; a value it cannot turn into that array
			// type throws, and the catch reports it.
			SLua.LuaObject.checkType(l,2,out v);
			// The field is replaced by the array from checkType, so the earlier array is no longer
			// referenced by this message.
			self.sweepList=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"C2051_GC_CHANNEL_SWEEP_DETAIL");
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		// sweepList is registered with the instance flag true, like the numeric fields, even
		// though it holds an array.
		SLua.LuaObject.addMember(l,"sweepList",get_sweepList,set_sweepList,true);
		// Finishes the sweep-detail type with its constructor and ProtocolBase as the parent, as
		// every reg in this file does.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2051_GC_CHANNEL_SWEEP_DETAIL),typeof(Net.Package.ProtocolBase));
	}
}
