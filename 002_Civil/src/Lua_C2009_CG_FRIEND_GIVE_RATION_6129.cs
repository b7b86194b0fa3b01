/*
 * Binds C2009_CG_FRIEND_GIVE_RATION_6129 for Lua. It has a constructor and read-write access to
 * friendId, whose value moves between the object and the Lua stack as an Int64.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_CG_FRIEND_GIVE_RATION_6129 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_CG_FRIEND_GIVE_RATION_6129 o;
			o=new C2009_CG_FRIEND_GIVE_RATION_6129();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_friendId(IntPtr l) {
		try {
			C2009_CG_FRIEND_GIVE_RATION_6129 self=(C2009_CG_FRIEND_GIVE_RATION_6129)checkSelf(l);
			pushValue(l,self.friendId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_friendId(IntPtr l) {
		try {
			C2009_CG_FRIEND_GIVE_RATION_6129 self=(C2009_CG_FRIEND_GIVE_RATION_6129)checkSelf(l);
			System.Int64 v;
			// Slot 2 is the new value. A failed conversion throws before the assignment, so
			// friendId stays unchanged and Lua receives the exception text as an error.
			checkType(l,2,out v);
			self.friendId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_CG_FRIEND_GIVE_RATION_6129");
		addMember(l,"friendId",get_friendId,set_friendId,true);
		// This type's only instance member is friendId; anything else must come from the
		// ProtocolBase parent.
		createTypeMetatable(l,constructor, typeof(C2009_CG_FRIEND_GIVE_RATION_6129),typeof(Net.Package.ProtocolBase));
	}
}
