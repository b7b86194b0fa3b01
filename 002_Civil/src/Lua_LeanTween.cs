/*
 * Exposes static LeanTween tween functions to Lua. Each _s callback reads a GameObject from slot
 * 1, then a target value and a float from slots 2 and 3. It calls the matching LeanTween method
 * and pushes the resulting LTDescr, which scripts then configure through the Lua_LTDescr binding.
 * cancel takes only the GameObject and returns nothing. reg also registers a constructor and
 * MonoBehaviour as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_LeanTween : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			LeanTween o;
			o=new LeanTween();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int move_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			// Static functions have no object slot, so the GameObject arrives at slot 1.
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			// Slot 2 holds the destination as a Vector3, and slot 3 holds the float passed as
			// LeanTween's third argument.
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			var ret=LeanTween.move(a1,a2,a3);
			// The tween descriptor is returned so the script can chain setEase, setDelay or
			// setRepeat on it.
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int moveLocal_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			var ret=LeanTween.moveLocal(a1,a2,a3);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int moveLocalX_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			// The X and Y variants take a single float target in slot 2 instead of a Vector3, and
			// move one local axis.
			var ret=LeanTween.moveLocalX(a1,a2,a3);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int moveLocalY_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			var ret=LeanTween.moveLocalY(a1,a2,a3);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int scale_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			var ret=LeanTween.scale(a1,a2,a3);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int rotate_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			var ret=LeanTween.rotate(a1,a2,a3);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int rotateZ_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			// rotateZ takes a single float in slot 2 for the Z axis, rather than a Vector3.
			var ret=LeanTween.rotateZ(a1,a2,a3);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int alpha_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			var ret=LeanTween.alpha(a1,a2,a3);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int cancel_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			// Cancels tweens on the given object; nothing is pushed, so the Lua call yields no
			// values.
			LeanTween.cancel(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"LeanTween");
		addMember(l,move_s);
		addMember(l,moveLocal_s);
		addMember(l,moveLocalX_s);
		addMember(l,moveLocalY_s);
		addMember(l,scale_s);
		addMember(l,rotate_s);
		addMember(l,rotateZ_s);
		addMember(l,alpha_s);
		addMember(l,cancel_s);
		// Each static function is stored under its _s name, and the descriptor type is registered
		// separately by Lua_LTDescr.
		createTypeMetatable(l,constructor, typeof(LeanTween),typeof(UnityEngine.MonoBehaviour));
	}
}
