/// <summary>
/// Makes the C2006_GC_QUALIFYING_OPPONENT packet type usable from Lua through SLua. reg builds a
/// Lua type table and adds a getter and setter pair for each data field, plus a read-only CmdKey.
/// It then turns that table into a metatable whose constructor is the constructor callback below.
/// Each callback takes the raw Lua state pointer, reads its arguments from the Lua stack, works on
/// the C# object directly and returns how many values it left on the stack. Every callback uses the
/// same try/catch, so any .NET exception is passed to luaL_error and becomes a Lua error.
/// </summary>
public class Lua_C2006_GC_QUALIFYING_OPPONENT : SLua.LuaObject {
	public Lua_C2006_GC_QUALIFYING_OPPONENT()
	{}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT o;
			o=new C2006_GC_QUALIFYING_OPPONENT();
			// Pushes the new object onto the Lua stack so the script receives it as the call's
			// result.
			SLua.LuaObject.pushValue(l,o);
			// Returning 1 tells Lua that exactly one value, the new object, is the call's result.
			return 1;
		}
		catch(System.Exception e) {
			// The exception's ToString text, which includes the message and stack trace, becomes
			// the Lua error message. The 0 that follows means no results were pushed.
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// Pushes a fixed integer literal instead of reading a field. No self is checked, so
			// every instance sees the same value.
			SLua.LuaObject.pushValue(l,20061010);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			// checkSelf fetches the C# object the script called through, which is stack slot 1. If
			// that object is not this packet type, the cast throws and the catch turns the
			// exception into a Lua error.
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			// Pushes the field's current value. Every getter below repeats this same
			// fetch-self-then-push pattern for its own field.
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			// Setters expect self in slot 1 and the new value in slot 2, which is how Lua passes
			// them for obj.field = value.
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// The type of the out variable picks which checkType overload converts the Lua value,
			// here a 16-bit integer for status.
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			// Returns 0 because an assignment gives Lua nothing back.
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_battleType(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.battleType);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_battleType(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.battleType=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_playerName(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.playerName);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_playerName(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			System.String v;
			// playerName is read through the String overload. serverName, the other string field,
			// uses the same one.
			SLua.LuaObject.checkType(l,2,out v);
			self.playerName=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_icon(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.icon);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_icon(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.icon=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_rankId(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.rankId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_rankId(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.rankId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_sword(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.sword);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_sword(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.sword=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_rank(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.rank);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_rank(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.rank=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isRobot(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.isRobot);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isRobot(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// isRobot is stored as an Int32, not a bool, so Lua reads and assigns it as a number
			// rather than true or false.
			self.isRobot=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_level(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.level);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_serverName(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.serverName);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_serverName(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_OPPONENT self=(C2006_GC_QUALIFYING_OPPONENT)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l,2,out v);
			self.serverName=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers the binding in the Lua state, and the order of calls matters. getTypeTable opens
	/// the type table that every addMember call writes into, and createTypeMetatable finishes it.
	/// Any new member must be added between those two calls.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"C2006_GC_QUALIFYING_OPPONENT");
		// The last argument to addMember marks instance members. CmdKey passes false and a null
		// setter, so it is read-only and belongs to the type.
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		// The string given here is the name scripts use, and it must be paired with the matching
		// get_ and set_ callbacks. Passing true makes the field a per-object property.
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"battleType",get_battleType,set_battleType,true);
		SLua.LuaObject.addMember(l,"playerName",get_playerName,set_playerName,true);
		SLua.LuaObject.addMember(l,"icon",get_icon,set_icon,true);
		SLua.LuaObject.addMember(l,"rankId",get_rankId,set_rankId,true);
		SLua.LuaObject.addMember(l,"sword",get_sword,set_sword,true);
		SLua.LuaObject.addMember(l,"rank",get_rank,set_rank,true);
		SLua.LuaObject.addMember(l,"isRobot",get_isRobot,set_isRobot,true);
		SLua.LuaObject.addMember(l,"level",get_level,set_level,true);
		SLua.LuaObject.addMember(l,"serverName",get_serverName,set_serverName,true);
		// Attaches constructor as the callable that creates objects and passes ProtocolBase as the
		// parent type, so this type's metatable is linked to the base type's binding.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2006_GC_QUALIFYING_OPPONENT),typeof(Net.Package.ProtocolBase));
	}
}
