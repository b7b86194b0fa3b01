/*
 * Exposes UnityEngine.GameObject to Lua scripts. Each static callback takes the Lua state pointer,
 * reads its arguments from the Lua stack, calls the matching GameObject member, pushes any result
 * back and returns how many values it pushed. Callbacks with several overloads read the stack
 * height with lua_gettop and try each signature in turn through matchType, running the first one
 * that fits. Any exception thrown inside a callback is turned into a Lua error that carries the
 * exception text. reg must run against a Lua state so that it builds the type table, binds every
 * callback by name and attaches the constructor, with UnityEngine.Object named as the parent type.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Holds no state; every member is either a static Lua callback or the reg method that binds them.
/// </summary>
public class Lua_UnityEngine_GameObject : LuaObject {
	/// <summary>
	/// Called from Lua to create a GameObject. Argument matching starts at stack slot 2, so slot 1
	/// is left out of the match. No further arguments run the parameterless constructor, a string
	/// names the new object, and a string followed by types also adds those component types.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Branches are tried top to bottom and the first signature that matchType accepts
			// wins, so changing their order can change which constructor a call reaches.
			if(matchType(l,argc,2)){
				UnityEngine.GameObject o;
				o=new UnityEngine.GameObject();
				pushValue(l,o);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.String))){
				System.String a1;
				checkType(l,2,out a1);
				UnityEngine.GameObject o;
				o=new UnityEngine.GameObject(a1);
				pushValue(l,o);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Type[]))){
				System.String a1;
				checkType(l,2,out a1);
				System.Type[] a2;
				// Reads the variadic tail from slot 3 onward into a Type array, so a call with a
				// name and two types gives a two-element array.
				checkParams(l,3,out a2);
				UnityEngine.GameObject o;
				o=new UnityEngine.GameObject(a1,a2);
				pushValue(l,o);
				return 1;
			}
			// Reached only when no signature matched; luaL_error raises a Lua error in the calling
			// script, and the 0 reports no return values.
			LuaDLL.luaL_error(l,"New object failed.");
			return 0;
		}
		catch(Exception e) {
			// Any managed exception, including a failed argument check, becomes a Lua error whose
			// message is the full exception text with its stack trace.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Instance callbacks get the target object through checkSelf and read their arguments from
	/// slot 2; this one pushes the boolean result of comparing the object's tag with the string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CompareTag(IntPtr l) {
		try {
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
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
	/// <summary>
	/// Pushes nothing, so it returns 0 and the Lua call yields no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetActive(IntPtr l) {
		try {
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.SetActive(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Adds a component of the System.Type found at slot 2 and pushes the new component back to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddComponent(IntPtr l) {
		try {
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			System.Type a1;
			checkType(l,2,out a1);
			var ret=self.AddComponent(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Accepts either a Type or a type name string at slot 2; self is read only after a branch has
	/// been chosen, so a call that fits neither form fails with the overload error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetComponent(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.Type))){
				UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
				System.Type a1;
				checkType(l,2,out a1);
				var ret=self.GetComponent(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.String))){
				UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.GetComponent(a1);
				pushValue(l,ret);
				return 1;
			}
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
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			System.Type a1;
			checkType(l,2,out a1);
			var ret=self.GetComponents(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// With only a Type, Unity's default for inactive children applies; the second form passes the
	/// boolean at slot 3 as the include-inactive flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetComponentInChildren(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.Type))){
				UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
				System.Type a1;
				checkType(l,2,out a1);
				var ret=self.GetComponentInChildren(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.Type),typeof(System.Boolean))){
				UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
				System.Type a1;
				checkType(l,2,out a1);
				System.Boolean a2;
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
	/// <summary>
	/// Same two-form dispatch as GetComponentInChildren, but it pushes the array of every matching
	/// component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetComponentsInChildren(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.Type))){
				UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
				System.Type a1;
				checkType(l,2,out a1);
				var ret=self.GetComponentsInChildren(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.Type),typeof(System.Boolean))){
				UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
				System.Type a1;
				checkType(l,2,out a1);
				System.Boolean a2;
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
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			System.Type a1;
			checkType(l,2,out a1);
			var ret=self.GetComponentInParent(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Unlike GetComponentInParent, this binding has one fixed signature, so Lua must always pass
	/// both the type and the boolean at slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetComponentsInParent(IntPtr l) {
		try {
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			System.Type a1;
			checkType(l,2,out a1);
			System.Boolean a2;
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
	/// <summary>
	/// Four overloads chosen by argument shape. Because branches are tried in order, a third
	/// argument that both System.Object and SendMessageOptions accept goes to the Object overload,
	/// not the options one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SendMessage(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.String))){
				UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				self.SendMessage(a1);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Object))){
				UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				self.SendMessage(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(UnityEngine.SendMessageOptions))){
				UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				UnityEngine.SendMessageOptions a2;
				checkEnum(l,3,out a2);
				self.SendMessage(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Object),typeof(UnityEngine.SendMessageOptions))){
				UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				UnityEngine.SendMessageOptions a3;
				checkEnum(l,4,out a3);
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
	/// <summary>
	/// Only the three-argument form is bound, so scripts must pass the name, a value and the
	/// options on every call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SendMessageUpwards(IntPtr l) {
		try {
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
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
	/// <summary>
	/// Same four-way dispatch as SendMessage, with the same order-dependent choice between the
	/// Object form and the SendMessageOptions form.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int BroadcastMessage(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.String))){
				UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				self.BroadcastMessage(a1);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Object))){
				UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				self.BroadcastMessage(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(UnityEngine.SendMessageOptions))){
				UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				UnityEngine.SendMessageOptions a2;
				checkEnum(l,3,out a2);
				self.BroadcastMessage(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Object),typeof(UnityEngine.SendMessageOptions))){
				UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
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
	/// <summary>
	/// Static bindings carry an _s suffix and have no self, so their first argument sits at slot 1;
	/// this one looks up a GameObject by name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Find_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=UnityEngine.GameObject.Find(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int FindWithTag_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=UnityEngine.GameObject.FindWithTag(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int FindGameObjectWithTag_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=UnityEngine.GameObject.FindGameObjectWithTag(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the array of every object that carries the tag, rather than a single object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int FindGameObjectsWithTag_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=UnityEngine.GameObject.FindGameObjectsWithTag(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Property getters push one value and return 1; the setters below read the new value from slot
	/// 2 and return 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_transform(IntPtr l) {
		try {
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			pushValue(l,self.transform);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For a GameObject this property is the object itself, so Lua gets back the same object it
	/// passed in.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gameObject(IntPtr l) {
		try {
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			pushValue(l,self.gameObject);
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
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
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
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.tag=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_layer(IntPtr l) {
		try {
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			pushValue(l,self.layer);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_layer(IntPtr l) {
		try {
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.layer=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isStatic(IntPtr l) {
		try {
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			pushValue(l,self.isStatic);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isStatic(IntPtr l) {
		try {
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isStatic=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_activeSelf(IntPtr l) {
		try {
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			pushValue(l,self.activeSelf);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// activeSelf is read-only here, but active also has a setter, set_active, so scripts can
	/// change the state through either SetActive or the active property.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_active(IntPtr l) {
		try {
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			pushValue(l,self.active);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_active(IntPtr l) {
		try {
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.active=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Unlike activeSelf, this is also false when any parent in the hierarchy is inactive.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_activeInHierarchy(IntPtr l) {
		try {
			UnityEngine.GameObject self=(UnityEngine.GameObject)checkSelf(l);
			pushValue(l,self.activeInHierarchy);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Must run on a Lua state before scripts use GameObject: it opens the type table and then
	/// binds each callback to it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.GameObject");
		addMember(l,CompareTag);
		addMember(l,SetActive);
		addMember(l,AddComponent);
		addMember(l,GetComponent);
		addMember(l,GetComponents);
		addMember(l,GetComponentInChildren);
		addMember(l,GetComponentsInChildren);
		addMember(l,GetComponentInParent);
		addMember(l,GetComponentsInParent);
		addMember(l,SendMessage);
		addMember(l,SendMessageUpwards);
		addMember(l,BroadcastMessage);
		// Statics are passed by delegate in the same way as instance methods; the _s suffix is the
		// only thing that marks them as static in this class.
		addMember(l,Find_s);
		addMember(l,FindWithTag_s);
		addMember(l,FindGameObjectWithTag_s);
		addMember(l,FindGameObjectsWithTag_s);
		// Each property pairs a getter with a setter; a null setter gives Lua no write handler, so
		// transform, gameObject, activeSelf and activeInHierarchy are read-only.
		addMember(l,"transform",get_transform,null,true);
		addMember(l,"gameObject",get_gameObject,null,true);
		addMember(l,"tag",get_tag,set_tag,true);
		addMember(l,"layer",get_layer,set_layer,true);
		addMember(l,"isStatic",get_isStatic,set_isStatic,true);
		addMember(l,"activeSelf",get_activeSelf,null,true);
		addMember(l,"active",get_active,set_active,true);
		addMember(l,"activeInHierarchy",get_activeInHierarchy,null,true);
		// Attaches the constructor and names UnityEngine.Object as the parent type, which
		// Lua_UnityEngine_Object registers; name, hideFlags, Destroy and Instantiate are bound
		// only there.
		createTypeMetatable(l,constructor, typeof(UnityEngine.GameObject),typeof(UnityEngine.Object));
	}
}
