/// <summary>
/// Makes C2006_GC_QUALIFYING_REMOVE_MATCH usable from Lua with only a read-only CmdKey and a status
/// field. Scripts can create one, read its fixed key, and get or set status. reg must run on the
/// Lua state before scripts use the type name, because the type table and metatable are created
/// there.
/// </summary>
public class Lua_C2006_GC_QUALIFYING_REMOVE_MATCH : SLua.LuaObject {
	public Lua_C2006_GC_QUALIFYING_REMOVE_MATCH()
	{}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_REMOVE_MATCH o;
			o=new C2006_GC_QUALIFYING_REMOVE_MATCH();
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
			// This fixed command key is the same for every instance and is read without an object.
			SLua.LuaObject.pushValue(l,20061008);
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
			C2006_GC_QUALIFYING_REMOVE_MATCH self=(C2006_GC_QUALIFYING_REMOVE_MATCH)SLua.LuaObject.checkSelf(l);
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
			C2006_GC_QUALIFYING_REMOVE_MATCH self=(C2006_GC_QUALIFYING_REMOVE_MATCH)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// status is read as a 16-bit integer, matching the Int16 status field in the other
			// packet bindings.
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"C2006_GC_QUALIFYING_REMOVE_MATCH");
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		// Links this type to the ProtocolBase binding and sets constructor as the way to create
		// objects.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2006_GC_QUALIFYING_REMOVE_MATCH),typeof(Net.Package.ProtocolBase));
	}
}
