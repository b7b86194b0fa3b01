/*
 * Exposes DomamolDialogBase to Lua with a constructor and two read-write instance properties,
 * allowMaskClick and openEffect. Anything else a script reaches on the object comes through the
 * WindowBase parent binding set up in reg.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_DomamolDialogBase : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			DomamolDialogBase o;
			o=new DomamolDialogBase();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_allowMaskClick(IntPtr l) {
		try {
			DomamolDialogBase self=(DomamolDialogBase)checkSelf(l);
			pushValue(l,self.allowMaskClick);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_allowMaskClick(IntPtr l) {
		try {
			DomamolDialogBase self=(DomamolDialogBase)checkSelf(l);
			System.Boolean v;
			// checkType needs a Lua value convertible to Boolean in slot 2; otherwise it throws
			// and the flag is not changed.
			checkType(l,2,out v);
			self.allowMaskClick=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_openEffect(IntPtr l) {
		try {
			DomamolDialogBase self=(DomamolDialogBase)checkSelf(l);
			pushValue(l,self.openEffect);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_openEffect(IntPtr l) {
		try {
			DomamolDialogBase self=(DomamolDialogBase)checkSelf(l);
			// openEffect takes a UnityEngine.GameObject userdata from slot 2 and stores it on the
			// dialog.
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.openEffect=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"DomamolDialogBase");
		addMember(l,"allowMaskClick",get_allowMaskClick,set_allowMaskClick,true);
		addMember(l,"openEffect",get_openEffect,set_openEffect,true);
		// Linking to WindowBase lets scripts use window members not bound in this class on a
		// DomamolDialogBase.
		createTypeMetatable(l,constructor, typeof(DomamolDialogBase),typeof(WindowBase));
	}
}
