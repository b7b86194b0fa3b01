/*
 * Binds NoticePanel for Lua through SLua, registering a constructor and SetData. SetData takes a
 * SimpleJson.JsonArray from stack index 2 and passes it to the panel at index 1. Both callbacks
 * report managed exceptions to Lua as errors carrying the exception text.
 */
using System;
using UnityEngine;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_NoticePanel : LuaObject {
	public Lua_NoticePanel() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			NoticePanel o;
			o=new NoticePanel();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int SetData(IntPtr l) {
		try {
			NoticePanel self=(NoticePanel)checkSelf(l);
			SimpleJson.JsonArray a1;
			// A Lua argument that is not a JsonArray fails here and reaches the catch below.
			checkType<SimpleJson.JsonArray>(l,2,out a1);
			self.SetData(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"NoticePanel");
		addMember(l,SetData);
		// JallavanDialogBase is given as the base so dialog members inherited by NoticePanel stay
		// callable from Lua.
		createTypeMetatable(l,constructor, typeof(NoticePanel),typeof(JallavanDialogBase));
	}
}
