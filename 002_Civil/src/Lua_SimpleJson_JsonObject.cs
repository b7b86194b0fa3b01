/*
 * Exposes SimpleJson.JsonObject to Lua as a keyed collection. Add and Remove each pick a C#
 * overload by testing argument shapes in a fixed order. The other methods forward directly. Keys,
 * Values, Count and IsReadOnly are registered read-only. No parent type is given at registration.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_SimpleJson_JsonObject : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			SimpleJson.JsonObject o;
			o=new SimpleJson.JsonObject();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Add(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// The KeyValuePair form is tested first and needs exactly one argument after self.
			// obj:Add("a", 1) has two arguments, so it fails this test and matches the
			// string-and-object branch.
			if(matchType(l,argc,2,typeof(System.Collections.Generic.KeyValuePair<System.String,System.Object>))){
				SimpleJson.JsonObject self=(SimpleJson.JsonObject)checkSelf(l);
				System.Collections.Generic.KeyValuePair<System.String,System.Object> a1;
				checkType(l,2,out a1);
				self.Add(a1);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Object))){
				SimpleJson.JsonObject self=(SimpleJson.JsonObject)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				self.Add(a1,a2);
				return 0;
			}
			// Any other argument count or type raises a Lua error naming Add.
			LuaDLL.luaL_error(l,"No matched override function Add to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ContainsKey(IntPtr l) {
		try {
			SimpleJson.JsonObject self=(SimpleJson.JsonObject)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.ContainsKey(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Remove(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// A single string is tried first and removes by key. Only a non-string single argument
			// that is a KeyValuePair reaches the second branch. Either branch pushes Remove's
			// result.
			if(matchType(l,argc,2,typeof(System.String))){
				SimpleJson.JsonObject self=(SimpleJson.JsonObject)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.Remove(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.Collections.Generic.KeyValuePair<System.String,System.Object>))){
				SimpleJson.JsonObject self=(SimpleJson.JsonObject)checkSelf(l);
				System.Collections.Generic.KeyValuePair<System.String,System.Object> a1;
				checkType(l,2,out a1);
				var ret=self.Remove(a1);
				pushValue(l,ret);
				return 1;
			}
			LuaDLL.luaL_error(l,"No matched override function Remove to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Clear(IntPtr l) {
		try {
			SimpleJson.JsonObject self=(SimpleJson.JsonObject)checkSelf(l);
			self.Clear();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Contains(IntPtr l) {
		try {
			SimpleJson.JsonObject self=(SimpleJson.JsonObject)checkSelf(l);
			System.Collections.Generic.KeyValuePair<System.String,System.Object> a1;
			// Contains takes a whole KeyValuePair from slot 2. ContainsKey, by contrast, checks
			// only the key string.
			checkType(l,2,out a1);
			var ret=self.Contains(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CopyTo(IntPtr l) {
		try {
			SimpleJson.JsonObject self=(SimpleJson.JsonObject)checkSelf(l);
			System.Collections.Generic.KeyValuePair<System.String,System.Object>[] a1;
			// The destination array is read from slot 2 and the start index from slot 3. Entries
			// are written into that C# array, so the script must keep a reference to it to read
			// them.
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.CopyTo(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetEnumerator(IntPtr l) {
		try {
			SimpleJson.JsonObject self=(SimpleJson.JsonObject)checkSelf(l);
			// The enumerator object is pushed as a single value; iterating it is left to the
			// script.
			var ret=self.GetEnumerator();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ToString(IntPtr l) {
		try {
			SimpleJson.JsonObject self=(SimpleJson.JsonObject)checkSelf(l);
			var ret=self.ToString();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Keys(IntPtr l) {
		try {
			SimpleJson.JsonObject self=(SimpleJson.JsonObject)checkSelf(l);
			// Keys and Values are pushed as collection objects, each as the single result.
			pushValue(l,self.Keys);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Values(IntPtr l) {
		try {
			SimpleJson.JsonObject self=(SimpleJson.JsonObject)checkSelf(l);
			pushValue(l,self.Values);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Count(IntPtr l) {
		try {
			SimpleJson.JsonObject self=(SimpleJson.JsonObject)checkSelf(l);
			// Count reports the current number of entries at the time of the call.
			pushValue(l,self.Count);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_IsReadOnly(IntPtr l) {
		try {
			SimpleJson.JsonObject self=(SimpleJson.JsonObject)checkSelf(l);
			pushValue(l,self.IsReadOnly);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"SimpleJson.JsonObject");
		addMember(l,Add);
		addMember(l,ContainsKey);
		addMember(l,Remove);
		addMember(l,Clear);
		addMember(l,Contains);
		addMember(l,CopyTo);
		addMember(l,GetEnumerator);
		addMember(l,ToString);
		// The null setters make Keys, Values, Count and IsReadOnly readable from Lua but not
		// assignable.
		addMember(l,"Keys",get_Keys,null,true);
		addMember(l,"Values",get_Values,null,true);
		addMember(l,"Count",get_Count,null,true);
		addMember(l,"IsReadOnly",get_IsReadOnly,null,true);
		// Only the JsonObject type is passed, with no parent, so lookups stop at this table and
		// its metatable.
		createTypeMetatable(l,constructor, typeof(SimpleJson.JsonObject));
	}
}
