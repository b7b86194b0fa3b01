/*
 * Makes UnityEngine.Component usable from Lua. Each entry reads self at stack index 1 and any
 * arguments after it, calls the component, and returns how many values it pushed. Overloaded
 * methods are resolved at call time: the entry counts the stack and tests argument types with
 * matchType in a fixed order, and the first match wins. A call no branch accepts becomes a Lua
 * error that names the method. The gameObject, transform and tag properties are bound through reg,
 * which BindUnity lists right after UnityEngine.Object. reg closes the table with Object as the
 * base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_UnityEngine_Component : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			UnityEngine.Component o;
			// Backs calling Component as a constructor from Lua. The new object is pushed as the
			// one result.
			o=new UnityEngine.Component();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CompareTag(IntPtr l) {
		try {
			UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.CompareTag(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetComponent(IntPtr l) {
		try {
			// lua_gettop gives the number of values on the stack, self included. argc is therefore
			// one more than the number of arguments Lua passed.
			int argc = LuaDLL.lua_gettop(l);
			// matchType checks the values from index 2 through argc against the listed types. A
			// single System.Type argument selects the typed overload.
			if(matchType(l,argc,2,typeof(System.Type))){
				UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
				System.Type a1;
				checkType(l,2,out a1);
				var ret=self.GetComponent(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.String))){
				UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.GetComponent(a1);
				pushValue(l,ret);
				return 1;
			}
			// Reached only when no branch matched, for example a number or no argument at all. The
			// message names the method so the Lua error shows which call failed.
			LuaDLL.luaL_error(l,"No matched override function GetComponent to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetComponents(IntPtr l) {
		try {
			UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
			System.Type a1;
			checkType(l,2,out a1);
			// GetComponents is bound in one form only: the Type at index 2 is read directly, with
			// no dispatch.
			var ret=self.GetComponents(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetComponentInChildren(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// matchType is given argc, so the one-argument form and the Type-plus-Boolean form are
			// told apart by how many values follow self.
			if(matchType(l,argc,2,typeof(System.Type))){
				UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
				System.Type a1;
				checkType(l,2,out a1);
				var ret=self.GetComponentInChildren(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.Type),typeof(System.Boolean))){
				UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
				System.Type a1;
				checkType(l,2,out a1);
				System.Boolean a2;
				// The Boolean at index 3 is Unity's includeInactive flag, passed straight to
				// GetComponentInChildren.
				checkType(l,3,out a2);
				var ret=self.GetComponentInChildren(a1,a2);
				pushValue(l,ret);
				return 1;
			}
			LuaDLL.luaL_error(l,"No matched override function GetComponentInChildren to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetComponentsInChildren(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.Type))){
				UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
				System.Type a1;
				checkType(l,2,out a1);
				var ret=self.GetComponentsInChildren(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.Type),typeof(System.Boolean))){
				UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
				System.Type a1;
				checkType(l,2,out a1);
				System.Boolean a2;
				// The same includeInactive flag, here for the plural lookup.
				checkType(l,3,out a2);
				var ret=self.GetComponentsInChildren(a1,a2);
				pushValue(l,ret);
				return 1;
			}
			LuaDLL.luaL_error(l,"No matched override function GetComponentsInChildren to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetComponentInParent(IntPtr l) {
		try {
			UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
			System.Type a1;
			checkType(l,2,out a1);
			// GetComponentInParent is bound only with the Type argument.
			var ret=self.GetComponentInParent(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetComponentsInParent(IntPtr l) {
		try {
			UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
			System.Type a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			// GetComponentsInParent is bound only in its two-argument form, so the Boolean is
			// always read from index 3.
			checkType(l,3,out a2);
			var ret=self.GetComponentsInParent(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SendMessage(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Four forms are tested in order: name alone, name with a value, name with options,
			// then name with value and options. The first match wins.
			if(matchType(l,argc,2,typeof(System.String))){
				UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				self.SendMessage(a1);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Object))){
				UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				self.SendMessage(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(UnityEngine.SendMessageOptions))){
				UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				UnityEngine.SendMessageOptions a2;
				// checkEnum reads SendMessageOptions from the number at index 3.
				checkEnum(l,3,out a2);
				self.SendMessage(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Object),typeof(UnityEngine.SendMessageOptions))){
				UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				UnityEngine.SendMessageOptions a3;
				checkEnum(l,4,out a3);
				// The three-argument form reads its options from index 4.
				self.SendMessage(a1,a2,a3);
				return 0;
			}
			LuaDLL.luaL_error(l,"No matched override function SendMessage to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SendMessageUpwards(IntPtr l) {
		try {
			// SendMessageUpwards is bound only in its three-argument form, so Lua must pass the
			// name, the value and the options.
			UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Object a2;
			checkType(l,3,out a2);
			UnityEngine.SendMessageOptions a3;
			checkEnum(l,4,out a3);
			self.SendMessageUpwards(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int BroadcastMessage(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// BroadcastMessage is dispatched through the same four forms, in the same order, as
			// SendMessage.
			if(matchType(l,argc,2,typeof(System.String))){
				UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				self.BroadcastMessage(a1);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Object))){
				UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				self.BroadcastMessage(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(UnityEngine.SendMessageOptions))){
				UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				UnityEngine.SendMessageOptions a2;
				checkEnum(l,3,out a2);
				self.BroadcastMessage(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Object),typeof(UnityEngine.SendMessageOptions))){
				UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				UnityEngine.SendMessageOptions a3;
				checkEnum(l,4,out a3);
				self.BroadcastMessage(a1,a2,a3);
				return 0;
			}
			LuaDLL.luaL_error(l,"No matched override function BroadcastMessage to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gameObject(IntPtr l) {
		try {
			UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
			// gameObject is only read. reg gives it no setter.
			pushValue(l,self.gameObject);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_transform(IntPtr l) {
		try {
			UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
			pushValue(l,self.transform);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_tag(IntPtr l) {
		try {
			UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
			pushValue(l,self.tag);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_tag(IntPtr l) {
		try {
			UnityEngine.Component self=(UnityEngine.Component)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// The string at index 2 becomes the tag. Unity throws for a tag not defined in the
			// project, and the catch turns that into a Lua error.
			self.tag=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Component");
		addMember(l,CompareTag);
		addMember(l,GetComponent);
		addMember(l,GetComponents);
		addMember(l,GetComponentInChildren);
		addMember(l,GetComponentsInChildren);
		addMember(l,GetComponentInParent);
		addMember(l,GetComponentsInParent);
		addMember(l,SendMessage);
		addMember(l,SendMessageUpwards);
		addMember(l,BroadcastMessage);
		// gameObject and transform get null setters, so Lua can read them but not assign them.
		addMember(l,"gameObject",get_gameObject,null,true);
		addMember(l,"transform",get_transform,null,true);
		addMember(l,"tag",get_tag,set_tag,true);
		// UnityEngine.Object is named as the base type, so lookups not found in this table go on
		// to the Object binding that BindUnity registers just before this one.
		createTypeMetatable(l,constructor, typeof(UnityEngine.Component),typeof(UnityEngine.Object));
	}
}
