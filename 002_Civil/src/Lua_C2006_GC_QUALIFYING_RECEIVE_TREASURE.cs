/// <summary>
/// Makes C2006_GC_QUALIFYING_RECEIVE_TREASURE usable from Lua, following the same pattern as the
/// other packet bindings. reg adds a read-only CmdKey and a getter and setter pair for each of the
/// six fields, whose types range from a byte and a long to an array of RewardList. It then builds
/// the metatable with this class's constructor and ProtocolBase as parent. Every accessor takes the
/// object from stack slot 1, setters read the new value from slot 2, and exceptions are reported
/// through luaL_error.
/// </summary>
public class Lua_C2006_GC_QUALIFYING_RECEIVE_TREASURE : SLua.LuaObject {
	public Lua_C2006_GC_QUALIFYING_RECEIVE_TREASURE()
	{}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_RECEIVE_TREASURE o;
			o=new C2006_GC_QUALIFYING_RECEIVE_TREASURE();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// This constant differs from the CmdKey values of the other packet bindings. It is
			// pushed without looking at any object.
			SLua.LuaObject.pushValue(l,20061012);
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
			C2006_GC_QUALIFYING_RECEIVE_TREASURE self=(C2006_GC_QUALIFYING_RECEIVE_TREASURE)SLua.LuaObject.checkSelf(l);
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
			C2006_GC_QUALIFYING_RECEIVE_TREASURE self=(C2006_GC_QUALIFYING_RECEIVE_TREASURE)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_RECEIVE_TREASURE self=(C2006_GC_QUALIFYING_RECEIVE_TREASURE)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_RECEIVE_TREASURE self=(C2006_GC_QUALIFYING_RECEIVE_TREASURE)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_treasureType(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_RECEIVE_TREASURE self=(C2006_GC_QUALIFYING_RECEIVE_TREASURE)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.treasureType);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_treasureType(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_RECEIVE_TREASURE self=(C2006_GC_QUALIFYING_RECEIVE_TREASURE)SLua.LuaObject.checkSelf(l);
			// treasureType is a Byte, so checkType converts the Lua value with the 8-bit unsigned
			// overload.
			System.Byte v;
			SLua.LuaObject.checkType(l,2,out v);
			self.treasureType=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_nextCwNum(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_RECEIVE_TREASURE self=(C2006_GC_QUALIFYING_RECEIVE_TREASURE)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.nextCwNum);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_nextCwNum(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_RECEIVE_TREASURE self=(C2006_GC_QUALIFYING_RECEIVE_TREASURE)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.nextCwNum=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cbResetTime(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_RECEIVE_TREASURE self=(C2006_GC_QUALIFYING_RECEIVE_TREASURE)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.cbResetTime);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cbResetTime(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_RECEIVE_TREASURE self=(C2006_GC_QUALIFYING_RECEIVE_TREASURE)SLua.LuaObject.checkSelf(l);
			// cbResetTime is the only Int64 field in this binding, so it is read through the long
			// overload of checkType.
			System.Int64 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.cbResetTime=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_rewardList(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_RECEIVE_TREASURE self=(C2006_GC_QUALIFYING_RECEIVE_TREASURE)SLua.LuaObject.checkSelf(l);
			// Pushes the whole array as one Lua value instead of pushing its elements one by one.
			SLua.LuaObject.pushValue(l,self.rewardList);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_rewardList(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_RECEIVE_TREASURE self=(C2006_GC_QUALIFYING_RECEIVE_TREASURE)SLua.LuaObject.checkSelf(l);
			RewardList[] v;
			// The array is read with the generic checkType<RewardList[]>, unlike the scalar
			// fields, which use typed overloads.
			SLua.LuaObject.checkType<RewardList[]>(l,2,out v);
			// Replaces the whole array at once. No per-element checks happen here.
			self.rewardList=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Uses the same order as the other bindings: open the type table, add members, then create the
	/// metatable.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"C2006_GC_QUALIFYING_RECEIVE_TREASURE");
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"treasureType",get_treasureType,set_treasureType,true);
		SLua.LuaObject.addMember(l,"nextCwNum",get_nextCwNum,set_nextCwNum,true);
		SLua.LuaObject.addMember(l,"cbResetTime",get_cbResetTime,set_cbResetTime,true);
		SLua.LuaObject.addMember(l,"rewardList",get_rewardList,set_rewardList,true);
		// ProtocolBase is passed as the parent type, as in the other packet bindings.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2006_GC_QUALIFYING_RECEIVE_TREASURE),typeof(Net.Package.ProtocolBase));
	}
}
