/*
 * Exposes Unity's Transform to Lua scripts through SLua. Each static method is a Lua-callable C
 * function: it reads its receiver from stack slot 1 with checkSelf, reads any arguments from slot
 * 2 onward, calls the matching Transform member, pushes any result and returns how many values it
 * pushed. Methods with several Unity overloads first count the stack with lua_gettop and then test
 * argument types branch by branch with matchType. Every wrapper turns a .NET exception into a Lua
 * error. None of these functions are reachable from Lua until reg has run on a Lua state, binding
 * them and the get_/set_ pairs into the table for UnityEngine.Transform.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Holds only static functions and takes its stack helpers from LuaObject. It keeps no fields of
/// its own, so the same functions serve any Lua state passed in as l.
/// </summary>
public class Lua_UnityEngine_Transform : LuaObject {
	/// <summary>
	/// The attribute marks the method as a native callback of the LuaCSFunction delegate type,
	/// which ahead-of-time compiled runtimes such as IL2CPP need for methods handed to native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Builds a Transform with new and pushes it; returning 1 tells Lua that one value on
			// the stack is the call's result.
			UnityEngine.Transform o;
			o=new UnityEngine.Transform();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises a Lua error carrying e.ToString(), which holds the exception type,
			// message and stack trace. Every wrapper below closes with this same catch, so a C#
			// failure reaches the Lua caller as an ordinary script error.
			LuaDLL.luaL_error(l, e.ToString());
			// Satisfies the int return type and reports no results.
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int TransformPoint(IntPtr l) {
		try {
			// lua_gettop gives the stack height, which counts self too: t:TransformPoint(v) gives
			// 2 and t:TransformPoint(1, 2, 3) gives 4.
			int argc = LuaDLL.lua_gettop(l);
			// The branches are tried in source order against the arguments from slot 2 on, and the
			// first whose types match is called. Reordering the branches can therefore change
			// which Unity overload a given Lua call reaches.
			if(matchType(l,argc,2,typeof(UnityEngine.Vector3))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				UnityEngine.Vector3 a1;
				checkType(l,2,out a1);
				// Take a transform at (1,0,0) with no rotation and scale 2.
				// TransformPoint((1,0,0)) yields (3,0,0), because Unity applies scale, then
				// rotation, then position to go from local to world space.
				var ret=self.TransformPoint(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.Single),typeof(System.Single),typeof(System.Single))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				System.Single a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				var ret=self.TransformPoint(a1,a2,a3);
				pushValue(l,ret);
				return 1;
			}
			// Reached when no branch matched, for example with a string argument or a wrong count;
			// the Lua caller gets this message as an error.
			LuaDLL.luaL_error(l,"No matched override function TransformPoint to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int InverseTransformPoint(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(UnityEngine.Vector3))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				UnityEngine.Vector3 a1;
				checkType(l,2,out a1);
				// Inverse of TransformPoint: with the transform above,
				// InverseTransformPoint((3,0,0)) gives back (1,0,0).
				var ret=self.InverseTransformPoint(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.Single),typeof(System.Single),typeof(System.Single))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				System.Single a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				var ret=self.InverseTransformPoint(a1,a2,a3);
				pushValue(l,ret);
				return 1;
			}
			LuaDLL.luaL_error(l,"No matched override function InverseTransformPoint to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int TransformDirection(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			// Applies rotation only and ignores position and scale, so with the transform above
			// TransformDirection((1,0,0)) is still (1,0,0). Only one overload is bound, so no
			// argument count is taken and the Vector3 is read straight from slot 2.
			var ret=self.TransformDirection(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int InverseTransformDirection(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			var ret=self.InverseTransformDirection(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int TransformVector(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			// Applies rotation and scale but not position: with the same transform,
			// TransformVector((1,0,0)) gives (2,0,0). That lies between the results of
			// TransformPoint and TransformDirection.
			var ret=self.TransformVector(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int InverseTransformVector(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			// Undoes rotation and scale only, so (2,0,0) maps back to (1,0,0) for that transform.
			var ret=self.InverseTransformVector(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetPositionAndRotation(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Vector3 a1;
			// Slot 2 holds the world position and slot 3 the world rotation as a Quaternion. Both
			// are read before the Unity call, so a failed read of either leaves the transform
			// unchanged.
			checkType(l,2,out a1);
			UnityEngine.Quaternion a2;
			checkType(l,3,out a2);
			self.SetPositionAndRotation(a1,a2);
			// Returns 0 because the Unity method returns nothing, so the Lua call yields no
			// values.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Translate(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// The four branches cover Translate's overloads: a Vector3 or three numbers, each with
			// or without a Space in the last slot. When the Space is left out, Unity moves in
			// Space.Self.
			if(matchType(l,argc,2,typeof(UnityEngine.Vector3))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				UnityEngine.Vector3 a1;
				checkType(l,2,out a1);
				self.Translate(a1);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(UnityEngine.Vector3),typeof(UnityEngine.Space))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				UnityEngine.Vector3 a1;
				checkType(l,2,out a1);
				UnityEngine.Space a2;
				// The Space argument is an enum, so it is read with checkEnum rather than
				// checkType.
				checkEnum(l,3,out a2);
				self.Translate(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.Single),typeof(System.Single),typeof(System.Single))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				System.Single a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				self.Translate(a1,a2,a3);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.Single),typeof(System.Single),typeof(System.Single),typeof(UnityEngine.Space))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				System.Single a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				UnityEngine.Space a4;
				checkEnum(l,5,out a4);
				self.Translate(a1,a2,a3,a4);
				return 0;
			}
			LuaDLL.luaL_error(l,"No matched override function Translate to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Rotate(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Six branches mirror Rotate's overloads, and the two two-argument forms are told
			// apart only by the type in slot 3. With (Vector3, Space) the vector is Euler angles;
			// with (Vector3, Single) the vector is an axis and the number an angle.
			if(matchType(l,argc,2,typeof(UnityEngine.Vector3))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				UnityEngine.Vector3 a1;
				checkType(l,2,out a1);
				self.Rotate(a1);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(UnityEngine.Vector3),typeof(UnityEngine.Space))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				UnityEngine.Vector3 a1;
				checkType(l,2,out a1);
				UnityEngine.Space a2;
				checkEnum(l,3,out a2);
				self.Rotate(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(UnityEngine.Vector3),typeof(System.Single))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				UnityEngine.Vector3 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				// a1 is the axis and a2 the angle in degrees.
				self.Rotate(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.Single),typeof(System.Single),typeof(System.Single))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				System.Single a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				self.Rotate(a1,a2,a3);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(UnityEngine.Vector3),typeof(System.Single),typeof(UnityEngine.Space))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				UnityEngine.Vector3 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				UnityEngine.Space a3;
				checkEnum(l,4,out a3);
				self.Rotate(a1,a2,a3);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.Single),typeof(System.Single),typeof(System.Single),typeof(UnityEngine.Space))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				System.Single a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				UnityEngine.Space a4;
				checkEnum(l,5,out a4);
				// Euler angles in degrees about x, y and z, applied in the Space given in slot 5.
				self.Rotate(a1,a2,a3,a4);
				return 0;
			}
			LuaDLL.luaL_error(l,"No matched override function Rotate to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int RotateAround(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,3,out a2);
			System.Single a3;
			checkType(l,4,out a3);
			// Turns the transform by a3 degrees about the axis a2 through the world point a1. This
			// changes its position as well as its rotation.
			self.RotateAround(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int LookAt(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// The Transform branches are tested before the Vector3 ones. A transform argument aims
			// the forward axis at that object's current position. In the two-argument forms, the
			// Vector3 in slot 3 is the up hint for the new orientation.
			if(matchType(l,argc,2,typeof(UnityEngine.Transform))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				UnityEngine.Transform a1;
				checkType(l,2,out a1);
				self.LookAt(a1);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(UnityEngine.Vector3))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				UnityEngine.Vector3 a1;
				checkType(l,2,out a1);
				self.LookAt(a1);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(UnityEngine.Transform),typeof(UnityEngine.Vector3))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				UnityEngine.Transform a1;
				checkType(l,2,out a1);
				UnityEngine.Vector3 a2;
				checkType(l,3,out a2);
				self.LookAt(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(UnityEngine.Vector3),typeof(UnityEngine.Vector3))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				UnityEngine.Vector3 a1;
				checkType(l,2,out a1);
				UnityEngine.Vector3 a2;
				checkType(l,3,out a2);
				self.LookAt(a1,a2);
				return 0;
			}
			LuaDLL.luaL_error(l,"No matched override function LookAt to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetParent(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// With one argument, Unity keeps the world position and rotation while reparenting. In
			// the two-argument form, the Boolean in slot 3 chooses between that and keeping the
			// local values instead.
			if(matchType(l,argc,2,typeof(UnityEngine.Transform))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				UnityEngine.Transform a1;
				checkType(l,2,out a1);
				self.SetParent(a1);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(UnityEngine.Transform),typeof(System.Boolean))){
				UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
				UnityEngine.Transform a1;
				checkType(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				self.SetParent(a1,a2);
				return 0;
			}
			LuaDLL.luaL_error(l,"No matched override function SetParent to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetChild(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// The index counts direct children from 0. For an index outside 0 to childCount - 1
			// Unity throws, and the catch below reports it to Lua.
			var ret=self.GetChild(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Find(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// Unity matches a child name, or a slash-separated path through descendants, and
			// returns null when nothing matches; that null is pushed as the result.
			var ret=self.Find(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int FindChild(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// Takes the name from slot 2 and pushes whatever Unity's FindChild returns, null
			// included.
			var ret=self.FindChild(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int IsChildOf(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Transform a1;
			checkType(l,2,out a1);
			// Unity returns true not only for the direct parent but also for any ancestor further
			// up and for the transform itself.
			var ret=self.IsChildOf(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetSiblingIndex(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			// The position among the parent's children, starting at 0; for an object with no
			// parent it is its order among the scene's root objects.
			var ret=self.GetSiblingIndex();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetSiblingIndex(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// Moves this transform within its parent's child list and shifts the others, which
			// changes the indexes GetChild uses for them.
			self.SetSiblingIndex(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetAsFirstSibling(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			// Equivalent to SetSiblingIndex(0).
			self.SetAsFirstSibling();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetAsLastSibling(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			// Moves the transform to the end of the list, where GetSiblingIndex then gives the
			// parent's childCount - 1.
			self.SetAsLastSibling();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int DetachChildren(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			// Unparents every direct child and makes each a root object; afterwards childCount is
			// 0.
			self.DetachChildren();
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
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			// The enumerator walks direct children only. The wrapper pushes the enumerator object
			// itself rather than building a table.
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
	static public int get_hasChanged(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			// Unity sets this flag when the transform changes but never clears it, so a script
			// that polls it must reset it through set_hasChanged after reading.
			pushValue(l,self.hasChanged);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_hasChanged(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			System.Boolean v;
			// Each property setter reads the new value from slot 2, after self in slot 1.
			checkType(l,2,out v);
			self.hasChanged=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_localPosition(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			// Local values are relative to the parent; for a transform with no parent they equal
			// the world values.
			pushValue(l,self.localPosition);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_localPosition(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			self.localPosition=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_localRotation(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			pushValue(l,self.localRotation);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_localRotation(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Quaternion v;
			checkType(l,2,out v);
			self.localRotation=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_localScale(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			pushValue(l,self.localScale);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_localScale(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			self.localScale=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_localEulerAngles(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			pushValue(l,self.localEulerAngles);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_localEulerAngles(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			// Angles are stored as a rotation, so reading them back may give an equivalent set,
			// such as 270 where -90 was written.
			self.localEulerAngles=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_position(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			pushValue(l,self.position);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_position(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			// Setting the world position changes localPosition through the parent. Under a parent
			// at (5,0,0) with no rotation and unit scale, setting (6,0,0) leaves localPosition at
			// (1,0,0).
			self.position=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rotation(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			pushValue(l,self.rotation);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rotation(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Quaternion v;
			checkType(l,2,out v);
			self.rotation=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_eulerAngles(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			pushValue(l,self.eulerAngles);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_eulerAngles(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			// As with the local angles, the value read back may be an equivalent set rather than
			// the one written.
			self.eulerAngles=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_lossyScale(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			// The world scale, approximated as a vector from the scales of the parents. reg gives
			// it no setter.
			pushValue(l,self.lossyScale);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_right(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			// right, up and forward are the transform's x, y and z axes expressed in world space;
			// of the three, only forward is given a setter in reg.
			pushValue(l,self.right);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_up(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			pushValue(l,self.up);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_forward(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			pushValue(l,self.forward);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_forward(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			// Rotates the transform so that its z axis points along v.
			self.forward=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_localToWorldMatrix(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			// Both matrices are read-only here; worldToLocalMatrix is the inverse of
			// localToWorldMatrix.
			pushValue(l,self.localToWorldMatrix);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_worldToLocalMatrix(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			pushValue(l,self.worldToLocalMatrix);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_parent(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			pushValue(l,self.parent);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_parent(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			UnityEngine.Transform v;
			checkType(l,2,out v);
			// Assigning parent keeps the world position, as the one-argument SetParent does.
			self.parent=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_root(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			// The topmost ancestor, or the transform itself when it has no parent.
			pushValue(l,self.root);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_childCount(IntPtr l) {
		try {
			UnityEngine.Transform self=(UnityEngine.Transform)checkSelf(l);
			// The number of direct children only, not of all descendants.
			pushValue(l,self.childCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Starts the table for the name UnityEngine.Transform; every addMember call below sits
		// between this call and createTypeMetatable.
		getTypeTable(l,"UnityEngine.Transform");
		// Plain methods are registered by delegate alone, under the C# method name.
		addMember(l,TransformPoint);
		addMember(l,InverseTransformPoint);
		addMember(l,TransformDirection);
		addMember(l,InverseTransformDirection);
		addMember(l,TransformVector);
		addMember(l,InverseTransformVector);
		addMember(l,SetPositionAndRotation);
		addMember(l,Translate);
		addMember(l,Rotate);
		addMember(l,RotateAround);
		addMember(l,LookAt);
		addMember(l,SetParent);
		addMember(l,GetChild);
		addMember(l,Find);
		addMember(l,FindChild);
		addMember(l,IsChildOf);
		addMember(l,GetSiblingIndex);
		addMember(l,SetSiblingIndex);
		addMember(l,SetAsFirstSibling);
		addMember(l,SetAsLastSibling);
		addMember(l,DetachChildren);
		addMember(l,GetEnumerator);
		// Property entries pair a getter with a setter under the name Lua scripts use; every entry
		// here passes true as the last argument.
		addMember(l,"hasChanged",get_hasChanged,set_hasChanged,true);
		addMember(l,"localPosition",get_localPosition,set_localPosition,true);
		addMember(l,"localRotation",get_localRotation,set_localRotation,true);
		addMember(l,"localScale",get_localScale,set_localScale,true);
		addMember(l,"localEulerAngles",get_localEulerAngles,set_localEulerAngles,true);
		addMember(l,"position",get_position,set_position,true);
		addMember(l,"rotation",get_rotation,set_rotation,true);
		addMember(l,"eulerAngles",get_eulerAngles,set_eulerAngles,true);
		// A null setter leaves lossyScale without one, so Lua cannot assign it. The same holds for
		// right, up, both matrices, root and childCount.
		addMember(l,"lossyScale",get_lossyScale,null,true);
		addMember(l,"right",get_right,null,true);
		addMember(l,"up",get_up,null,true);
		addMember(l,"forward",get_forward,set_forward,true);
		addMember(l,"localToWorldMatrix",get_localToWorldMatrix,null,true);
		addMember(l,"worldToLocalMatrix",get_worldToLocalMatrix,null,true);
		addMember(l,"parent",get_parent,set_parent,true);
		addMember(l,"root",get_root,null,true);
		addMember(l,"childCount",get_childCount,null,true);
		// Ends registration, passing constructor and naming Component as the base type of
		// UnityEngine.Transform.
		createTypeMetatable(l,constructor, typeof(UnityEngine.Transform),typeof(UnityEngine.Component));
	}
}
