/// <summary>
/// Binds listOutputItem to Lua through SLua with four members of three widths: itemModelId and numb
/// as Int32, quality as Byte and overTime as Int64. reg registers each Lua name with its getter and
/// setter, gives the type ProtocolBase as its parent, and lets constructor create instances. Each
/// callback fetches the object from stack index 1, moves one value between the stack and the field,
/// and turns any exception into a Lua error.
/// </summary>
public class Lua_listOutputItem : SLua.LuaObject {
	public Lua_listOutputItem() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			listOutputItem self = new listOutputItem();
			SLua.LuaObject.pushValue(l, self);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_itemModelId(System.IntPtr l) {
		try {
			listOutputItem self = (listOutputItem)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.itemModelId);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemModelId(System.IntPtr l) {
		try {
			listOutputItem self = (listOutputItem)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.itemModelId = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_numb(System.IntPtr l) {
		try {
			listOutputItem self = (listOutputItem)SLua.LuaObject.checkSelf(l);
			// numb is pushed unchanged; the binding does no rounding or range check.
			SLua.LuaObject.pushValue(l, self.numb);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_numb(System.IntPtr l) {
		try {
			listOutputItem self = (listOutputItem)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.numb = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_quality(System.IntPtr l) {
		try {
			listOutputItem self = (listOutputItem)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.quality);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_quality(System.IntPtr l) {
		try {
			listOutputItem self = (listOutputItem)SLua.LuaObject.checkSelf(l);
			// Byte must match the quality field so that the byte overload of checkType is picked.
			// On listMyMercenary the same Lua name is bound to an Int32, so the two bindings
			// cannot be swapped.
			System.Byte v;
			SLua.LuaObject.checkType(l,2,out v);
			self.quality = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_overTime(System.IntPtr l) {
		try {
			listOutputItem self = (listOutputItem)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.overTime);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_overTime(System.IntPtr l) {
		try {
			listOutputItem self = (listOutputItem)SLua.LuaObject.checkSelf(l);
			// overTime is an Int64, one of only two 64-bit fields in these bindings along with
			// listPlant.endTime. The local must stay Int64 to select that checkType overload.
			System.Int64 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.overTime = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Follows the order these helpers need: open the named table, add the four members, then
	/// finish with createTypeMetatable.
	/// </summary>
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"listOutputItem");
		SLua.LuaObject.addMember(l,"itemModelId",get_itemModelId,set_itemModelId,true);
		SLua.LuaObject.addMember(l,"numb",get_numb,set_numb,true);
		SLua.LuaObject.addMember(l,"quality",get_quality,set_quality,true);
		SLua.LuaObject.addMember(l,"overTime",get_overTime,set_overTime,true);
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(listOutputItem),typeof(Net.Package.ProtocolBase));
	}
}
