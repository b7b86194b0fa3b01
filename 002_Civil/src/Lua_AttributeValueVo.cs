/*
 * Lets Lua scripts make and use AttributeValueVo through SLua. Each static function gets the Lua
 * state, takes the object from stack slot 1 with checkSelf and its arguments from slot 2 on, and
 * calls the matching member. It returns how many values it pushed back: 1 for a getter or a method
 * with a result, 0 otherwise. Any exception becomes a Lua error carrying the exception's text. reg
 * puts all of these functions in the type's table and builds the metatable with constructor.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_AttributeValueVo : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Only the class itself on the stack (argc 1) calls the constructor without arguments;
			// a string and a number after it (argc 3) call the two-argument one.
			if(matchType(l,argc,2)){
				AttributeValueVo o;
				o=new AttributeValueVo();
				pushValue(l,o);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Single))){
				System.String a1;
				// checkType fills a1 and a2 from slots 2 and 3, after the class in slot 1.
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				AttributeValueVo o;
				o=new AttributeValueVo(a1,a2);
				pushValue(l,o);
				return 1;
			}
			// Any other argument list, e.g. a single string, ends in this error.
			LuaDLL.luaL_error(l,"New object failed.");
			return 0;
		}
		catch(Exception e) {
			// e.ToString() puts the exception's type, message and stack trace into the Lua error.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddAttrValue(IntPtr l) {
		try {
			// Called from Lua as obj:AddAttrValue(name, value): obj is slot 1, the string slot 2
			// and the number slot 3.
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			self.AddAttrValue(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddAttrValueVo(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			AttributeValueVo a1;
			// The argument must itself be an AttributeValueVo, read from slot 2.
			checkType(l,2,out a1);
			self.AddAttrValueVo(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetTotalValue(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			AttributeValueVo a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			// Takes an AttributeValueVo and a number, in that order; nothing goes back to Lua.
			self.SetTotalValue(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetTotalAttrValue(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			AttributeValueVo a1;
			checkType(l,2,out a1);
			var ret=self.GetTotalAttrValue(a1);
			// The result is pushed, and the return value 1 tells Lua that one value came back.
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetTotalValue(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			// GetTotalValue takes no argument beyond the object itself.
			var ret=self.GetTotalValue();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Clear(IntPtr l) {
		try {
			// Clear takes no arguments and returns nothing to Lua.
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			self.Clear();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Base(IntPtr l) {
		try {
			// Each property has a get_ function that pushes the field's value and a set_ function
			// that reads a number from slot 2 and stores it.
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			pushValue(l,self.Base);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Base(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Base=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_BasePt(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			pushValue(l,self.BasePt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_BasePt(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.BasePt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Add(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			pushValue(l,self.Add);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Add(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Add=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_AddPt(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			pushValue(l,self.AddPt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_AddPt(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.AddPt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Pt(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			pushValue(l,self.Pt);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Pt(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.Pt=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ServerAttrValue(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			// ServerAttrValue is read and written like the other numbers; only TotalAttrValue is
			// kept read-only.
			pushValue(l,self.ServerAttrValue);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ServerAttrValue(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.ServerAttrValue=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_TotalAttrValue(IntPtr l) {
		try {
			AttributeValueVo self=(AttributeValueVo)checkSelf(l);
			pushValue(l,self.TotalAttrValue);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"AttributeValueVo");
		// Methods are registered under their own names, so Lua calls them as obj:Clear() and the
		// like.
		addMember(l,AddAttrValue);
		addMember(l,AddAttrValueVo);
		addMember(l,SetTotalValue);
		addMember(l,GetTotalAttrValue);
		addMember(l,GetTotalValue);
		addMember(l,Clear);
		// The last argument marks these as members of each object rather than of the class.
		addMember(l,"Base",get_Base,set_Base,true);
		addMember(l,"BasePt",get_BasePt,set_BasePt,true);
		addMember(l,"Add",get_Add,set_Add,true);
		addMember(l,"AddPt",get_AddPt,set_AddPt,true);
		addMember(l,"Pt",get_Pt,set_Pt,true);
		addMember(l,"ServerAttrValue",get_ServerAttrValue,set_ServerAttrValue,true);
		// TotalAttrValue gets no setter, so Lua can read it but not assign it.
		addMember(l,"TotalAttrValue",get_TotalAttrValue,null,true);
		// Registers constructor as the way Lua makes new AttributeValueVo objects.
		createTypeMetatable(l,constructor, typeof(AttributeValueVo));
	}
}
