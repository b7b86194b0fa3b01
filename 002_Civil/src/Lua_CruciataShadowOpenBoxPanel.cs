/*
 * Lets Lua create a CruciataShadowOpenBoxPanel and call its four-argument SetData; reg installs
 * both and names JallavanDialogBase as the base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_CruciataShadowOpenBoxPanel : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CruciataShadowOpenBoxPanel o;
			o=new CruciataShadowOpenBoxPanel();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetData(IntPtr l) {
		try {
			CruciataShadowOpenBoxPanel self=(CruciataShadowOpenBoxPanel)checkSelf(l);
			System.Object a1;
			// The arguments are read from slots 2 to 5 in order: an object, two Int32 values and
			// an Int16, matching the order of SetData's parameters.
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			System.Int16 a4;
			checkType(l,5,out a4);
			self.SetData(a1,a2,a3,a4);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"CruciataShadowOpenBoxPanel");
		addMember(l,SetData);
		createTypeMetatable(l,constructor, typeof(CruciataShadowOpenBoxPanel),typeof(JallavanDialogBase));
	}
}
