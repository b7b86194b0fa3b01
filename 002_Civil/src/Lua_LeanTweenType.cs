/*
 * Publishes the LeanTweenType enum to Lua as a table mapping each name to its integer value, which
 * Lua_LTDescr.setEase reads back with checkEnum.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_LeanTweenType : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"LeanTweenType");
		addMember(l,(int)LeanTweenType.linear,"linear");
		addMember(l,(int)LeanTweenType.easeInQuart,"easeInQuart");
		addMember(l,(int)LeanTweenType.easeOutQuart,"easeOutQuart");
		addMember(l,(int)LeanTweenType.easeOutSine,"easeOutSine");
		addMember(l,(int)LeanTweenType.easeOutBounce,"easeOutBounce");
		addMember(l,(int)LeanTweenType.easeInBack,"easeInBack");
		addMember(l,(int)LeanTweenType.easeOutBack,"easeOutBack");
		addMember(l,(int)LeanTweenType.easeOutElastic,"easeOutElastic");
		// Pops the enum table that getEnumTable left on the stack, keeping the stack balanced
		// after registration.
		LuaDLL.lua_pop(l, 1);
	}
}
