/// <summary>
/// Exposes listPath to Lua through SLua as a pair of Single coordinates, x and y, each with its own
/// getter and setter. reg registers both under those names with ProtocolBase as the parent, and
/// constructor creates a new instance for scripts.
/// </summary>
public class Lua_listPath : SLua.LuaObject {
	public Lua_listPath() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			listPath self = new listPath();
			SLua.LuaObject.pushValue(l, self);
			return 1;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_x(System.IntPtr l) {
		try {
			listPath self = (listPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.x);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_x(System.IntPtr l) {
		try {
			listPath self = (listPath)SLua.LuaObject.checkSelf(l);
			// Single means a Lua number assigned here is narrowed to float precision. A script
			// that writes 0.1 and reads it back gets the nearest float, not the exact double it
			// wrote.
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.x = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_y(System.IntPtr l) {
		try {
			listPath self = (listPath)SLua.LuaObject.checkSelf(l);
			// Mirrors get_x: one float is pushed and one result is returned.
			SLua.LuaObject.pushValue(l, self.y);
			return 1;
		}
		 catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_y(System.IntPtr l) {
		try {
			listPath self = (listPath)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.y = v;
			return 0;
		}
		catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"listPath");
		// x and y are registered as separate members, so each one is read and written on its own.
		SLua.LuaObject.addMember(l,"x",get_x,set_x,true);
		SLua.LuaObject.addMember(l,"y",get_y,set_y,true);
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(listPath),typeof(Net.Package.ProtocolBase));
	}
}
