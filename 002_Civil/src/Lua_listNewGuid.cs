/// <summary>
/// Binds the listNewGuid package to Lua through SLua with one Int32 member, newGuidModelId, that
/// scripts can both read and write. reg names the type, adds that member and sets ProtocolBase as
/// its parent, and the callbacks copy the value between the Lua stack and the object.
/// </summary>
public class Lua_listNewGuid : SLua.LuaObject {
	public Lua_listNewGuid() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			listNewGuid self = new listNewGuid();
			SLua.LuaObject.pushValue(l, self);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_newGuidModelId(System.IntPtr l) {
		try {
			listNewGuid self = (listNewGuid)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.newGuidModelId);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_newGuidModelId(System.IntPtr l) {
		try {
			listNewGuid self = (listNewGuid)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// Reads the assigned value from stack index 2 as an Int32; index 1 holds the object
			// itself.
			SLua.LuaObject.checkType(l,2,out v);
			self.newGuidModelId = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"listNewGuid");
		SLua.LuaObject.addMember(l,"newGuidModelId",get_newGuidModelId,set_newGuidModelId,true);
		// The type becomes usable from Lua only once this call has completed the type table that
		// getTypeTable opened.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(listNewGuid),typeof(Net.Package.ProtocolBase));
	}
}
