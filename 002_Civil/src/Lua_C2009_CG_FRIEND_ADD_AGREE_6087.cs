/*
 * Binds C2009_CG_FRIEND_ADD_AGREE_6087 for Lua. The constructor pushes a new instance, and the
 * playerId getter and setter copy that one field between the object and the Lua stack.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_CG_FRIEND_ADD_AGREE_6087 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_CG_FRIEND_ADD_AGREE_6087 o;
			o=new C2009_CG_FRIEND_ADD_AGREE_6087();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			C2009_CG_FRIEND_ADD_AGREE_6087 self=(C2009_CG_FRIEND_ADD_AGREE_6087)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C2009_CG_FRIEND_ADD_AGREE_6087 self=(C2009_CG_FRIEND_ADD_AGREE_6087)checkSelf(l);
			System.Int64 v;
			// Stack slot 2 is read as Int64; it is the value side of obj.playerId = v, and slot 1
			// holds the object itself.
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_CG_FRIEND_ADD_AGREE_6087");
		addMember(l,"playerId",get_playerId,set_playerId,true);
		// Naming ProtocolBase as parent lets Lua reach that base type's registered members through
		// instances of this type.
		createTypeMetatable(l,constructor, typeof(C2009_CG_FRIEND_ADD_AGREE_6087),typeof(Net.Package.ProtocolBase));
	}
}
