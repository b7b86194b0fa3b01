/*
 * Binds ItemToolTipsItemManager for Lua with a constructor and one method, SetItemModuleId. That
 * method forwards two Int32 values and a Byte from slots 2 to 4. UnityEngine.MonoBehaviour is
 * registered as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ItemToolTipsItemManager : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ItemToolTipsItemManager o;
			o=new ItemToolTipsItemManager();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetItemModuleId(IntPtr l) {
		try {
			ItemToolTipsItemManager self=(ItemToolTipsItemManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.Byte a3;
			checkType(l,4,out a3);
			// Arguments are passed in stack order; the call returns nothing, so no value is
			// pushed.
			self.SetItemModuleId(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ItemToolTipsItemManager");
		addMember(l,SetItemModuleId);
		// With MonoBehaviour as parent, Lua can reach that type's bound members on this object.
		createTypeMetatable(l,constructor, typeof(ItemToolTipsItemManager),typeof(UnityEngine.MonoBehaviour));
	}
}
