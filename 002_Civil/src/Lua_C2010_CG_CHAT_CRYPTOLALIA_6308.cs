/*
 * Binds C2010_CG_CHAT_CRYPTOLALIA_6308 for Lua through SLua. Unlike a type that registers CmdKey
 * and status, it exposes only two read/write instance fields: playerId (Int64) and msgContent
 * (String). Getters push one field and return 1, setters assign the converted stack slot 2 and
 * return 0, and exceptions become Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2010_CG_CHAT_CRYPTOLALIA_6308 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2010_CG_CHAT_CRYPTOLALIA_6308 o;
			o=new C2010_CG_CHAT_CRYPTOLALIA_6308();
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
			C2010_CG_CHAT_CRYPTOLALIA_6308 self=(C2010_CG_CHAT_CRYPTOLALIA_6308)checkSelf(l);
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
			C2010_CG_CHAT_CRYPTOLALIA_6308 self=(C2010_CG_CHAT_CRYPTOLALIA_6308)checkSelf(l);
			System.Int64 v;
			// The Lua value is converted to Int64 before it is stored in playerId. A conversion
			// failure stops the assignment and raises a Lua error.
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_msgContent(IntPtr l) {
		try {
			C2010_CG_CHAT_CRYPTOLALIA_6308 self=(C2010_CG_CHAT_CRYPTOLALIA_6308)checkSelf(l);
			pushValue(l,self.msgContent);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_msgContent(IntPtr l) {
		try {
			C2010_CG_CHAT_CRYPTOLALIA_6308 self=(C2010_CG_CHAT_CRYPTOLALIA_6308)checkSelf(l);
			System.String v;
			// msgContent receives the string from slot 2 as converted by checkType; no length or
			// content check is made here.
			checkType(l,2,out v);
			self.msgContent=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2010_CG_CHAT_CRYPTOLALIA_6308");
		// Only the two instance fields are registered for this type, so Lua cannot reach a CmdKey
		// member through this binding.
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"msgContent",get_msgContent,set_msgContent,true);
		createTypeMetatable(l,constructor, typeof(C2010_CG_CHAT_CRYPTOLALIA_6308),typeof(Net.Package.ProtocolBase));
	}
}
