/*
 * Turns a Lua value at stack index p into a typed C# delegate so that Lua functions can be passed
 * wherever C# expects a callback. Every overload follows the same steps: a nil value gives a null
 * delegate, and userdata is cast back to the delegate it already holds. Any other value is handled
 * through the LuaDelegate wrapper that extractFunction leaves on top of the stack. The first time
 * a wrapper is seen, a C# lambda is built that calls the Lua function under pushTry, then restores
 * the stack. That lambda is cached in the wrapper's d field, so later conversions of the same
 * wrapper return that same delegate.
 */
using System;
using LuaInterface;

namespace SLua {
	/// <summary>
	/// Holds one checkDelegate overload per delegate type. Overload resolution on the out
	/// parameter's type picks the right one, and the overloads differ only in the casts and in how
	/// each lambda pushes arguments and reads results.
	/// </summary>
	public class LuaDelegation : LuaObject {
		/// <summary>
		/// Returns the value of extractFunction unchanged on every path, so the caller gets the
		/// same result whichever branch sets ua.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Callback<object> ua) {
			// Runs before the type checks because the wrapper branch below reads what this call
			// leaves at stack index -1.
			int ret = extractFunction(l, p);
			// A Lua nil becomes a null delegate, so a script can pass nil to clear a callback
			// slot.
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			// Userdata here holds a C# delegate object that was pushed into Lua earlier. The
			// explicit cast throws InvalidCastException if that object is a different delegate
			// type.
			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Callback<object>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			// Reads the LuaDelegate wrapper from the top of the stack (-1), not from p. The
			// wrapper owns the reference to the Lua function and the cached delegate in d.
			checkType(l, -1, out ld);
			// Reusing the cached delegate keeps one delegate instance per wrapper. Event removal
			// with -= compares delegates, so it only matches when the same instance comes back.
			if (ld.d != null) {
				ua = (Callback<object>)ld.d;
				return ret;
			}

			// Pops the wrapper that was read at -1. On this path it is no longer needed, because
			// the lambda keeps ld itself.
			LuaDLL.lua_pop(l, 1);

			// Each call pushes the error handler, pushes the argument, calls the Lua function
			// through the wrapper, then truncates the stack. The lambda captures the state pointer
			// l, so it always runs against that state.
			ua = (a1) => {
				// The returned index marks where the handler sits. For example, with a stack top
				// of 5 before the call, error is 6 if the handler lands there.
				int error = pushTry(l);
                pushValue(l, a1);
				ld.call(1, error);
				// Setting the top to error - 1 drops the handler and anything the call left above
				// it. With error 6 the stack goes back to 5, its height before the callback ran.
				LuaDLL.lua_settop(l, error - 1);
			};

			// Stores the new lambda on the wrapper so the ld.d check above returns it next time.
			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Same conversion for a delegate with no parameters, so the lambda pushes nothing between
		/// pushTry and the call.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Callback ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Callback)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Callback)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = () => {
				int error = pushTry(l);
				// An argument count of 0 calls the Lua function with no parameters. Any values it
				// returns are discarded by the settop that follows.
				ld.call(0, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Three-argument variant. Arguments are pushed in order a1, a2, a3 and arrive as the Lua
		/// function's first, second and third parameters.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Callback1 ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Callback1)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Callback1)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1, a2, a3) => {
				int error = pushTry(l);
				pushValue(l, a1);
				pushValue(l, a2);
				pushValue(l, a3);
				// The count 3 must match the number of pushValue calls above it, because it tells
				// the call how many stack slots above the function are arguments.
				ld.call(3, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Two-argument variant. The flow is the same as the overloads above, with a1 pushed before
		/// a2.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Callback2 ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Callback2)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Callback2)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1, a2) => {
				int error = pushTry(l);
				pushValue(l, a1);
				pushValue(l, a2);
				ld.call(2, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// One-argument variant for a nested delegate type. Only the casts and the parameter type
		/// differ from the generic single-argument overloads.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out CustomList.OnCenterCallback ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (CustomList.OnCenterCallback)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (CustomList.OnCenterCallback)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1) => {
				int error = pushTry(l);
				pushValue(l, a1);
				ld.call(1, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Parameterless nested delegate type, built the same way as the zero-argument Callback
		/// overload.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out CustomList.OnDragStartedCallback ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (CustomList.OnDragStartedCallback)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (CustomList.OnDragStartedCallback)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = () => {
				int error = pushTry(l);
				ld.call(0, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// The one overload whose delegate has out parameters. The Lua function's several return
		/// values are spread over the delegate's return value and its out parameters.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Deleg.GetBundleInfoDelegate ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Deleg.GetBundleInfoDelegate)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Deleg.GetBundleInfoDelegate)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			// Only a1 is passed to Lua, because the out parameters have no input value. Lua must
			// return three values in this order: a bool, a string and an int.
			ua = (string a1, out string a2, out int a3) => {
				int error = pushTry(l);
				pushValue(l, a1);
				ld.call(1, error);
				bool ret2;
				// Results are read from error + 1 upward. Given error 6, the bool is at 7, a2 at 8
				// and a3 at 9, so the order of these checkType calls fixes how the results map.
				checkType(l, error + 1, out ret2);
				checkType(l, error + 2, out a2);
				checkType(l, error + 3, out a3);
				// The stack is truncated only after all three results are copied into C# values,
				// since settop discards them.
				LuaDLL.lua_settop(l, error - 1);
				return ret2;
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Two-argument nested delegate type. The lambda pushes a1 then a2 and discards any return
		/// values.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Deleg.SimpleDelegate ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Deleg.SimpleDelegate)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Deleg.SimpleDelegate)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1, a2) => {
				int error = pushTry(l);
				pushValue(l, a1);
				pushValue(l, a2);
				ld.call(2, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Single-argument delegate that returns a string. The first value the Lua function returns
		/// becomes that string.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out LSTransfer.LSGet ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (LSTransfer.LSGet)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (LSTransfer.LSGet)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1) => {
				int error = pushTry(l);
				pushValue(l, a1);
				ld.call(1, error);
				string ret2;
				// Reads the first result directly above the handler at error + 1, before settop
				// removes it.
				checkType(l, error + 1, out ret2);
				LuaDLL.lua_settop(l, error - 1);
				return ret2;
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Single-argument callback. Instances of this type can also reach Lua as userdata and come
		/// back through the checkObj branch.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out ProtocolAction ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (ProtocolAction)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (ProtocolAction)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1) => {
				int error = pushTry(l);
				pushValue(l, a1);
				ld.call(1, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Parameterless nested delegate type, built the same way as the plain Action overload
		/// below.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out SpringPanel.OnFinished ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (SpringPanel.OnFinished)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (SpringPanel.OnFinished)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = () => {
				int error = pushTry(l);
				ld.call(0, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Plain System.Action. A Lua function becomes a callback with no arguments whose return
		/// values are ignored.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = () => {
				int error = pushTry(l);
				ld.call(0, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// One-argument Action. pushValue decides how the argument is represented on the Lua stack.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action<LTEvent> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action<LTEvent>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action<LTEvent>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1) => {
				int error = pushTry(l);
				pushValue(l, a1);
				ld.call(1, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// The list argument is handed to pushValue as a single value, so the Lua function receives
		/// one parameter rather than one per element.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action<System.Collections.Generic.List<UnityEngine.Vector3>> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action<System.Collections.Generic.List<UnityEngine.Vector3>>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action<System.Collections.Generic.List<UnityEngine.Vector3>>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1) => {
				int error = pushTry(l);
				pushValue(l, a1);
				ld.call(1, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Action taking object. The argument's runtime type decides what pushValue puts on the
		/// stack.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action<object> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action<object>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action<object>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1) => {
				int error = pushTry(l);
				pushValue(l, a1);
				ld.call(1, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Single-argument Action for a colour value. It follows the same push, call and settop
		/// steps as the other one-argument overloads.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action<UnityEngine.Color> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action<UnityEngine.Color>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action<UnityEngine.Color>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1) => {
				int error = pushTry(l);
				pushValue(l, a1);
				ld.call(1, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Single-argument Action for a vector, otherwise the same as the colour overload.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action<UnityEngine.Vector3> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action<UnityEngine.Vector3>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action<UnityEngine.Vector3>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1) => {
				int error = pushTry(l);
				pushValue(l, a1);
				ld.call(1, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Single-argument Action for a float. The value goes to Lua through pushValue.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action<float> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action<float>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action<float>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1) => {
				int error = pushTry(l);
				pushValue(l, a1);
				ld.call(1, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Single-argument Action for an int. It is built the same way as the float overload.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action<int> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action<int>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action<int>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1) => {
				int error = pushTry(l);
				pushValue(l, a1);
				ld.call(1, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Single-argument Action for a string, written with the System namespace but the same type
		/// as Action.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out System.Action<string> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (System.Action<string>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (System.Action<string>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1) => {
				int error = pushTry(l);
				pushValue(l, a1);
				ld.call(1, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Two-argument Action. The vector is pushed first and the Hashtable second, matching the
		/// Lua parameter order.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action<UnityEngine.Vector3, System.Collections.Hashtable> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action<UnityEngine.Vector3, System.Collections.Hashtable>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action<UnityEngine.Vector3, System.Collections.Hashtable>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1,a2) => {
				int error = pushTry(l);
				pushValue(l, a1);
				pushValue(l, a2);
				ld.call(2, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Like the overload above, but the second argument is an object, so its runtime type
		/// decides how it is pushed.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action<UnityEngine.Vector3, object> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action<UnityEngine.Vector3, object>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action<UnityEngine.Vector3, object>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1,a2) => {
				int error = pushTry(l);
				pushValue(l, a1);
				pushValue(l, a2);
				ld.call(2, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Two-argument Action with a float first and a Hashtable second.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action<float, System.Collections.Hashtable> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action<float, System.Collections.Hashtable>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action<float, System.Collections.Hashtable>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1,a2) => {
				int error = pushTry(l);
				pushValue(l, a1);
				pushValue(l, a2);
				ld.call(2, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Two-argument Action with a float first and an object second.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action<float, object> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action<float, object>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action<float, object>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1,a2) => {
				int error = pushTry(l);
				pushValue(l, a1);
				pushValue(l, a2);
				ld.call(2, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// The dictionary goes to Lua as the second parameter, after the int key.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action<int, System.Collections.Generic.Dictionary<int,object>> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action<int, System.Collections.Generic.Dictionary<int,object>>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action<int, System.Collections.Generic.Dictionary<int,object>>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1,a2) => {
				int error = pushTry(l);
				pushValue(l, a1);
				pushValue(l, a2);
				ld.call(2, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// The second argument is itself a delegate. pushValue hands it to Lua, and passing it back
		/// later goes through the userdata branch of the ProtocolAction overload.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action<int, ProtocolAction> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action<int, ProtocolAction>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action<int, ProtocolAction>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1,a2) => {
				int error = pushTry(l);
				pushValue(l, a1);
				pushValue(l, a2);
				ld.call(2, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Int-then-string argument order. It is kept apart from the string-then-int overload below
		/// because the push order differs.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action<int, string> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action<int, string>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action<int, string>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);
			ua =(a1,a2) => {
				int error = pushTry(l);
				pushValue(l, a1);
				pushValue(l, a2);
				ld.call(2, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Mirror of the previous overload, with the string pushed first and the int second.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Action<string, int> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Action<string, int>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Action<string, int>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1,a2) => {
				int error = pushTry(l);
				pushValue(l, a1);
				pushValue(l, a2);
				ld.call(2, error);
				LuaDLL.lua_settop(l, error - 1);
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Parameterless function returning int. Lua must return a value that checkType can read as
		/// an int at the first result slot.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Func<int> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Func<int>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Func<int>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = () => {
				int error = pushTry(l);
				ld.call(0, error);
				int ret2;
				// With error 6, the returned int is read from index 7, just above the handler, and
				// settop(5) then removes it.
				checkType(l, error+1, out ret2);
				LuaDLL.lua_settop(l, error - 1);
				return ret2;
			};

			ld.d = ua;
			return ret;
		}

		/// <summary>
		/// Two-argument function returning bool. It combines the push order of the int-then-string
		/// Action with a single result read.
		/// </summary>
		static public int checkDelegate(IntPtr l, int p, out Func<int,string,bool> ua) {
			int ret = extractFunction(l, p);
			if (LuaDLL.lua_isnil(l, p)) {
				ua = null;
				return ret;
			}

			if (LuaDLL.lua_isuserdata(l, p) == 1) {
				ua = (Func<int,string,bool>)checkObj(l, p);
				return ret;
			}

			LuaDelegate ld;
			checkType(l, -1, out ld);
			if (ld.d != null) {
				ua = (Func<int,string,bool>)ld.d;
				return ret;
			}

			LuaDLL.lua_pop(l, 1);

			ua = (a1,a2) => {
				int error = pushTry(l);
				pushValue(l, a1);
				pushValue(l, a2);
				ld.call(2, error);
				bool ret2;
				// The bool result is read at error + 1 before the stack is truncated. Any further
				// values Lua returns are ignored.
				checkType(l, error+1, out ret2);
				LuaDLL.lua_settop(l, error - 1);
				return ret2;
			};

			ld.d = ua;
			return ret;
		}
	}
}
