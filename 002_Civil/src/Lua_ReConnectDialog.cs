/*
 * Exposes three methods of ReConnectDialog to Lua. No constructor is registered, so scripts can
 * call them only on a ReConnectDialog obtained from C#, and the type is linked to WindowLayerBase
 * as its parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ReConnectDialog : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ShowAutoConnection(IntPtr l) {
		try {
			ReConnectDialog self=(ReConnectDialog)checkSelf(l);
			self.ShowAutoConnection();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ShowMannualConnect(IntPtr l) {
		try {
			ReConnectDialog self=(ReConnectDialog)checkSelf(l);
			System.Action a1;
			// checkDelegate turns the Lua function at slot 2 into a System.Action, which
			// ShowMannualConnect then receives as an ordinary C# delegate.
			LuaDelegation.checkDelegate(l,2,out a1);
			self.ShowMannualConnect(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int HideAll(IntPtr l) {
		try {
			ReConnectDialog self=(ReConnectDialog)checkSelf(l);
			self.HideAll();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ReConnectDialog");
		addMember(l,ShowAutoConnection);
		addMember(l,ShowMannualConnect);
		addMember(l,HideAll);
		createTypeMetatable(l,null, typeof(ReConnectDialog),typeof(WindowLayerBase));
	}
}
