/*
 * Exposes the UnityEngine.Object base type to Lua using the same pattern: static callbacks read
 * the Lua stack, call the Unity member and push any result, and reg builds the type table.
 * Instance callbacks get self through checkSelf, while the _s statics read their arguments from
 * slot 1. The overloaded ones dispatch on lua_gettop and matchType and take the first signature
 * that matches. Exceptions become Lua errors with the exception text, and this is the type named
 * as parent when GameObject's metatable is created.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_UnityEngine_Object : LuaObject {
	/// <summary>
	/// Takes no arguments; any extra Lua arguments are ignored because nothing on the stack is
	/// checked.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			UnityEngine.Object o;
			o=new UnityEngine.Object();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetInstanceID(IntPtr l) {
		try {
			UnityEngine.Object self=(UnityEngine.Object)checkSelf(l);
			var ret=self.GetInstanceID();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Compares the object with whatever Lua value sits at slot 2, read as System.Object;
	/// UnityEngine.Object's own Equals decides the result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Equals(IntPtr l) {
		try {
			UnityEngine.Object self=(UnityEngine.Object)checkSelf(l);
			System.Object a1;
			checkType(l,2,out a1);
			var ret=self.Equals(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetHashCode(IntPtr l) {
		try {
			UnityEngine.Object self=(UnityEngine.Object)checkSelf(l);
			var ret=self.GetHashCode();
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
			UnityEngine.Object self=(UnityEngine.Object)checkSelf(l);
			var ret=self.ToString();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Destroys the object at slot 1; the second form passes a float delay in seconds from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Destroy_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(UnityEngine.Object))){
				UnityEngine.Object a1;
				checkType(l,1,out a1);
				UnityEngine.Object.Destroy(a1);
				return 0;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Object),typeof(System.Single))){
				UnityEngine.Object a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				UnityEngine.Object.Destroy(a1,a2);
				return 0;
			}
			// Reached when the arguments fit neither the one-argument form nor the
			// object-plus-float form.
			LuaDLL.luaL_error(l,"No matched override function Destroy to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int DestroyObject_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(UnityEngine.Object))){
				UnityEngine.Object a1;
				checkType(l,1,out a1);
				UnityEngine.Object.DestroyObject(a1);
				return 0;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Object),typeof(System.Single))){
				UnityEngine.Object a1;
				checkType(l,1,out a1);
				System.Single a2;
				checkType(l,2,out a2);
				UnityEngine.Object.DestroyObject(a1,a2);
				return 0;
			}
			LuaDLL.luaL_error(l,"No matched override function DestroyObject to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The boolean at slot 2 is passed to Unity as the allowDestroyingAssets flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int DestroyImmediate_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(UnityEngine.Object))){
				UnityEngine.Object a1;
				checkType(l,1,out a1);
				UnityEngine.Object.DestroyImmediate(a1);
				return 0;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Object),typeof(System.Boolean))){
				UnityEngine.Object a1;
				checkType(l,1,out a1);
				System.Boolean a2;
				checkType(l,2,out a2);
				UnityEngine.Object.DestroyImmediate(a1,a2);
				return 0;
			}
			LuaDLL.luaL_error(l,"No matched override function DestroyImmediate to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Takes its single argument from slot 1 with no overload check, so any failed read surfaces
	/// through the catch block.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int DontDestroyOnLoad_s(IntPtr l) {
		try {
			UnityEngine.Object a1;
			checkType(l,1,out a1);
			UnityEngine.Object.DontDestroyOnLoad(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Five overloads checked in the order shown. A call with an original, a position and a
	/// rotation matches the fourth branch because its second slot holds a Vector3 rather than a
	/// Transform; adding a Transform at slot 4 reaches the last branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Instantiate_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,1,typeof(UnityEngine.Object))){
				UnityEngine.Object a1;
				checkType(l,1,out a1);
				var ret=UnityEngine.Object.Instantiate(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Object),typeof(UnityEngine.Transform))){
				UnityEngine.Object a1;
				checkType(l,1,out a1);
				UnityEngine.Transform a2;
				checkType(l,2,out a2);
				var ret=UnityEngine.Object.Instantiate(a1,a2);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Object),typeof(UnityEngine.Transform),typeof(System.Boolean))){
				UnityEngine.Object a1;
				checkType(l,1,out a1);
				UnityEngine.Transform a2;
				checkType(l,2,out a2);
				System.Boolean a3;
				checkType(l,3,out a3);
				var ret=UnityEngine.Object.Instantiate(a1,a2,a3);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Object),typeof(UnityEngine.Vector3),typeof(UnityEngine.Quaternion))){
				UnityEngine.Object a1;
				checkType(l,1,out a1);
				UnityEngine.Vector3 a2;
				checkType(l,2,out a2);
				UnityEngine.Quaternion a3;
				checkType(l,3,out a3);
				var ret=UnityEngine.Object.Instantiate(a1,a2,a3);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,1,typeof(UnityEngine.Object),typeof(UnityEngine.Vector3),typeof(UnityEngine.Quaternion),typeof(UnityEngine.Transform))){
				UnityEngine.Object a1;
				checkType(l,1,out a1);
				UnityEngine.Vector3 a2;
				checkType(l,2,out a2);
				UnityEngine.Quaternion a3;
				checkType(l,3,out a3);
				UnityEngine.Transform a4;
				checkType(l,4,out a4);
				var ret=UnityEngine.Object.Instantiate(a1,a2,a3,a4);
				pushValue(l,ret);
				return 1;
			}
			LuaDLL.luaL_error(l,"No matched override function Instantiate to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes an array of every loaded object of the System.Type at slot 1; FindObjectOfType below
	/// pushes just one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int FindObjectsOfType_s(IntPtr l) {
		try {
			System.Type a1;
			checkType(l,1,out a1);
			var ret=UnityEngine.Object.FindObjectsOfType(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int FindObjectOfType_s(IntPtr l) {
		try {
			System.Type a1;
			checkType(l,1,out a1);
			var ret=UnityEngine.Object.FindObjectOfType(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// HideFlags is pushed as its integer value through pushEnum and read back with checkEnum, so
	/// Lua handles the flags as a number, and combined flags are the bitwise OR of their members.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_hideFlags(IntPtr l) {
		try {
			UnityEngine.Object self=(UnityEngine.Object)checkSelf(l);
			pushEnum(l,(int)self.hideFlags);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_hideFlags(IntPtr l) {
		try {
			UnityEngine.Object self=(UnityEngine.Object)checkSelf(l);
			UnityEngine.HideFlags v;
			checkEnum(l,2,out v);
			self.hideFlags=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			UnityEngine.Object self=(UnityEngine.Object)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			UnityEngine.Object self=(UnityEngine.Object)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Binds the methods, the statics and the two read-write properties; createTypeMetatable
	/// receives only UnityEngine.Object, so this type is registered with no parent.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Object");
		addMember(l,GetInstanceID);
		addMember(l,Equals);
		addMember(l,GetHashCode);
		addMember(l,ToString);
		addMember(l,Destroy_s);
		addMember(l,DestroyObject_s);
		addMember(l,DestroyImmediate_s);
		addMember(l,DontDestroyOnLoad_s);
		addMember(l,Instantiate_s);
		addMember(l,FindObjectsOfType_s);
		addMember(l,FindObjectOfType_s);
		addMember(l,"hideFlags",get_hideFlags,set_hideFlags,true);
		addMember(l,"name",get_name,set_name,true);
		createTypeMetatable(l,constructor, typeof(UnityEngine.Object));
	}
}
