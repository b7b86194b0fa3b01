/// <summary>
/// Gives Lua read and write access to the UserInfo member of UserInfoComponent, a MonoBehaviour,
/// through one SLua getter/setter pair.
/// </summary>
public class Lua_UserInfoComponent : SLua.LuaObject {

static public void reg(System.IntPtr l) {
	SLua.LuaObject.getTypeTable(l,"UserInfoComponent");
	SLua.LuaObject.addMember(l,"UserInfo",get_UserInfo,set_UserInfo,true);
	// The null constructor means Lua cannot create this component by calling the type. Instances
	// reach scripts some other way, with MonoBehaviour registered as the parent type.
	SLua.LuaObject.createTypeMetatable(l, null, typeof(UserInfoComponent),typeof(UnityEngine.MonoBehaviour));
}

[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_UserInfo(System.IntPtr l) {
	try {
		UserInfoComponent self=(UserInfoComponent)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.UserInfo);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_UserInfo(System.IntPtr l) {
	try {
		UserInfoComponent self=(UserInfoComponent)SLua.LuaObject.checkSelf(l);
		object v;
		// UserInfo is typed as object, so this setter enforces no particular type and stores
		// whatever value checkType produces.
		SLua.LuaObject.checkType<object>(l,2,out v);
		self.UserInfo=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
}
