/// <summary>
/// Binds listPlant to Lua through SLua with four members: landIndex, seedId and receiveCount as
/// Int32, and endTime as Int64. reg opens the listPlant type table, adds each name with its getter
/// and setter as an instance member, and links the metatable to ProtocolBase, with constructor as
/// the creation function. Getters read the object at stack index 1, push one field and return 1;
/// setters read the new value at stack index 2 and return 0.
/// </summary>
public class Lua_listPlant : SLua.LuaObject {
	public Lua_listPlant() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			// Scripts get a new listPlant this way, then fill landIndex, seedId, receiveCount and
			// endTime through the setters.
			listPlant self = new listPlant();
			SLua.LuaObject.pushValue(l, self);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_landIndex(System.IntPtr l) {
		try {
			listPlant self = (listPlant)SLua.LuaObject.checkSelf(l);
			// If checkSelf finds an object of another bound type, the failed cast lands in the
			// catch below and surfaces as a Lua error.
			SLua.LuaObject.pushValue(l, self.landIndex);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_landIndex(System.IntPtr l) {
		try {
			listPlant self = (listPlant)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.landIndex = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_seedId(System.IntPtr l) {
		try {
			listPlant self = (listPlant)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.seedId);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_seedId(System.IntPtr l) {
		try {
			listPlant self = (listPlant)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.seedId = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_receiveCount(System.IntPtr l) {
		try {
			listPlant self = (listPlant)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.receiveCount);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_receiveCount(System.IntPtr l) {
		try {
			listPlant self = (listPlant)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// receiveCount is stored exactly as given; the binding enforces no minimum, such as
			// zero.
			self.receiveCount = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_endTime(System.IntPtr l) {
		try {
			listPlant self = (listPlant)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.endTime);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_endTime(System.IntPtr l) {
		try {
			listPlant self = (listPlant)SLua.LuaObject.checkSelf(l);
			// Int64 matches endTime and selects the 64-bit checkType overload. An Int32 local
			// would still compile here, but it would read the value through the 32-bit overload.
			System.Int64 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.endTime = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"listPlant");
		SLua.LuaObject.addMember(l,"landIndex",get_landIndex,set_landIndex,true);
		SLua.LuaObject.addMember(l,"seedId",get_seedId,set_seedId,true);
		SLua.LuaObject.addMember(l,"receiveCount",get_receiveCount,set_receiveCount,true);
		SLua.LuaObject.addMember(l,"endTime",get_endTime,set_endTime,true);
		// This call must come last, because it completes the type whose table getTypeTable opened
		// and the addMember calls filled.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(listPlant),typeof(Net.Package.ProtocolBase));
	}
}
