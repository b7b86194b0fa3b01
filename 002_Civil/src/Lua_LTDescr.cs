/*
 * Binds LeanTween's LTDescr to Lua. Each setter method calls the matching C# method and pushes the
 * descriptor it returns, so scripts can chain calls like tween:setEase(t):setDelay(d). onComplete
 * is bound as a delegate property.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_LTDescr : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int setEase(IntPtr l) {
		try {
			LTDescr self=(LTDescr)checkSelf(l);
			LeanTweenType a1;
			// checkEnum reads the LeanTweenType from slot 2 as an enum, using the integer values
			// that Lua_LeanTweenType publishes.
			checkEnum(l,2,out a1);
			var ret=self.setEase(a1);
			// Pushing the returned descriptor is what allows method chaining on the Lua side.
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int setDelay(IntPtr l) {
		try {
			LTDescr self=(LTDescr)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			var ret=self.setDelay(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int setLoopPingPong(IntPtr l) {
		try {
			LTDescr self=(LTDescr)checkSelf(l);
			var ret=self.setLoopPingPong();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int setRepeat(IntPtr l) {
		try {
			LTDescr self=(LTDescr)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.setRepeat(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_onComplete(IntPtr l) {
		try {
			LTDescr self=(LTDescr)checkSelf(l);
			pushValue(l,self.onComplete);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_onComplete(IntPtr l) {
		try {
			LTDescr self=(LTDescr)checkSelf(l);
			System.Action v;
			// checkDelegate reports the operation as op: 0 replaces the callback, 1 adds v to it,
			// 2 removes v. Any other value leaves onComplete unchanged.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.onComplete=v;
			else if(op==1) self.onComplete+=v;
			else if(op==2) self.onComplete-=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"LTDescr");
		addMember(l,setEase);
		addMember(l,setDelay);
		addMember(l,setLoopPingPong);
		addMember(l,setRepeat);
		addMember(l,"onComplete",get_onComplete,set_onComplete,true);
		// A null constructor means LTDescr cannot be created from Lua; scripts obtain one from the
		// LeanTween functions.
		createTypeMetatable(l,null, typeof(LTDescr));
	}
}
