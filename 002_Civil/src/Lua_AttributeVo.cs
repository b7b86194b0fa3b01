/*
 * Exposes AttributeVo to Lua through SLua. reg opens the AttributeVo type table, adds SetData,
 * GetAttributeValueVo and the AttributeValue property, then builds the metatable around the
 * constructor. Each callback gets its object with checkSelf, converts further arguments from stack
 * slot 2, calls the C# member and returns how many values it pushed; a thrown exception becomes a
 * Lua error carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_AttributeVo : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Matching starts at slot 2, so a call with nothing after the first slot takes the
			// parameterless constructor, one string takes the string constructor, and any other
			// arguments end in the "New object failed." error.
			if(matchType(l,argc,2)){
				AttributeVo o;
				o=new AttributeVo();
				pushValue(l,o);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.String))){
				System.String a1;
				checkType(l,2,out a1);
				AttributeVo o;
				o=new AttributeVo(a1);
				pushValue(l,o);
				return 1;
			}
			LuaDLL.luaL_error(l,"New object failed.");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetData(IntPtr l) {
		try {
			AttributeVo self=(AttributeVo)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.SetData(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetAttributeValueVo(IntPtr l) {
		try {
			AttributeVo self=(AttributeVo)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetAttributeValueVo(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_AttributeValue(IntPtr l) {
		try {
			AttributeVo self=(AttributeVo)checkSelf(l);
			pushValue(l,self.AttributeValue);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_AttributeValue(IntPtr l) {
		try {
			AttributeVo self=(AttributeVo)checkSelf(l);
			System.Collections.Generic.Dictionary<System.String,AttributeValueVo> v;
			// The whole AttributeValue dictionary is replaced by what Lua passes at slot 2; no
			// entries are merged.
			checkType(l,2,out v);
			self.AttributeValue=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"AttributeVo");
		addMember(l,SetData);
		addMember(l,GetAttributeValueVo);
		addMember(l,"AttributeValue",get_AttributeValue,set_AttributeValue,true);
		// Must run after getTypeTable and every addMember call, since it finishes the table they
		// filled.
		createTypeMetatable(l,constructor, typeof(AttributeVo));
	}
}
