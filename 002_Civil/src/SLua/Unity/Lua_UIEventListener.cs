/*
 * Makes NGUI's UIEventListener usable from Lua scripts. Each static function here is a
 * Lua-callable entry: it reads its arguments off the Lua stack, calls the matching C# member, and
 * returns how many values it pushed back. reg is listed in BindDll. It fills the type table with
 * the static Get_s, the parameter field, and one get/set pair for each event delegate, then closes
 * the table with the constructor and MonoBehaviour as the base type. Every entry catches any
 * exception and re-raises it as a Lua error, so a C# failure reaches the script as an error and
 * not as an exception crossing native code.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_UIEventListener : LuaObject {
	/// <summary>
	/// The attribute marks each entry as a native callback of the LuaCSFunction shape.
	/// Ahead-of-time compiled platforms need this before a static method can be handed to the Lua
	/// runtime as a function pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			UIEventListener o;
			o=new UIEventListener();
			// One value was pushed, so returning 1 tells Lua the call has one result.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any failure, a wrong argument included, reaches Lua as an error carrying the
			// exception's ToString text with its stack trace.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Get_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			// Get_s is static and has no self, so the GameObject is read from stack index 1. The
			// instance entries below read their first argument from index 2.
			checkType(l,1,out a1);
			// NGUI's Get returns the listener already on the object or adds one. Lua therefore
			// receives the same component that C# code on that object uses.
			var ret=UIEventListener.Get(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_parameter(IntPtr l) {
		try {
			// checkSelf takes the value Lua called the member on, which sits at stack index 1. A
			// value of another type fails the cast and is reported through the catch.
			UIEventListener self=(UIEventListener)checkSelf(l);
			pushValue(l,self.parameter);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_parameter(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			System.Object v;
			// parameter is typed object, so any Lua value that converts to object is accepted and
			// stored.
			checkType(l,2,out v);
			self.parameter=v;
			// Setters push nothing back, so they return 0 results.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_onSubmit(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			// The delegate currently on the field is handed to Lua. It is null when no handler has
			// been set.
			pushValue(l,self.onSubmit);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_onSubmit(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			UIEventListener.VoidDelegate v;
			// checkType converts the Lua value at index 2 into a VoidDelegate, which is how a Lua
			// function becomes the handler.
			checkType(l,2,out v);
			// Plain assignment replaces every handler on the field, including any added from C#,
			// instead of adding to them.
			self.onSubmit=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_onClick(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			pushValue(l,self.onClick);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_onClick(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			UIEventListener.VoidDelegate v;
			checkType(l,2,out v);
			// Same replace rule as onSubmit: setting onClick from Lua drops any click handler
			// already on this listener.
			self.onClick=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_onDoubleClick(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			pushValue(l,self.onDoubleClick);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_onDoubleClick(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			UIEventListener.VoidDelegate v;
			checkType(l,2,out v);
			self.onDoubleClick=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_onHover(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			pushValue(l,self.onHover);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_onHover(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			// Hover, press and select use BoolDelegate rather than VoidDelegate, so the Lua
			// handler is converted to that delegate type.
			UIEventListener.BoolDelegate v;
			checkType(l,2,out v);
			self.onHover=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_onPress(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			pushValue(l,self.onPress);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_onPress(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			UIEventListener.BoolDelegate v;
			checkType(l,2,out v);
			// As with onClick, the press handler assigned here replaces any handler already stored
			// on the listener.
			self.onPress=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_onSelect(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			pushValue(l,self.onSelect);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_onSelect(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			UIEventListener.BoolDelegate v;
			checkType(l,2,out v);
			self.onSelect=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_onScroll(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			pushValue(l,self.onScroll);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_onScroll(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			// Scroll takes a FloatDelegate, so the value at index 2 is converted to that type.
			UIEventListener.FloatDelegate v;
			checkType(l,2,out v);
			self.onScroll=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_onDragStart(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			pushValue(l,self.onDragStart);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_onDragStart(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			UIEventListener.VoidDelegate v;
			checkType(l,2,out v);
			self.onDragStart=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_onDrag(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			pushValue(l,self.onDrag);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_onDrag(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			// Drag takes a VectorDelegate, unlike dragStart and dragEnd, which use VoidDelegate.
			UIEventListener.VectorDelegate v;
			checkType(l,2,out v);
			self.onDrag=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_onDragEnd(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			pushValue(l,self.onDragEnd);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_onDragEnd(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			UIEventListener.VoidDelegate v;
			checkType(l,2,out v);
			self.onDragEnd=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_onDrop(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			pushValue(l,self.onDrop);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_onDrop(IntPtr l) {
		try {
			UIEventListener self=(UIEventListener)checkSelf(l);
			// Drop takes an ObjectDelegate, the only event here with that delegate type.
			UIEventListener.ObjectDelegate v;
			checkType(l,2,out v);
			self.onDrop=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable must come first and createTypeMetatable last. The addMember calls between them
	/// fill the table that the first call opens, and the last call binds that table to the type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIEventListener");
		addMember(l,Get_s);
		// Each property pairs a getter with a setter, so every member listed here is both readable
		// and writable from Lua.
		addMember(l,"parameter",get_parameter,set_parameter,true);
		addMember(l,"onSubmit",get_onSubmit,set_onSubmit,true);
		addMember(l,"onClick",get_onClick,set_onClick,true);
		addMember(l,"onDoubleClick",get_onDoubleClick,set_onDoubleClick,true);
		addMember(l,"onHover",get_onHover,set_onHover,true);
		addMember(l,"onPress",get_onPress,set_onPress,true);
		addMember(l,"onSelect",get_onSelect,set_onSelect,true);
		addMember(l,"onScroll",get_onScroll,set_onScroll,true);
		addMember(l,"onDragStart",get_onDragStart,set_onDragStart,true);
		addMember(l,"onDrag",get_onDrag,set_onDrag,true);
		addMember(l,"onDragEnd",get_onDragEnd,set_onDragEnd,true);
		addMember(l,"onDrop",get_onDrop,set_onDrop,true);
		// MonoBehaviour is named as the base type, so lookups not found in this table go on to
		// that type's binding.
		createTypeMetatable(l,constructor, typeof(UIEventListener),typeof(UnityEngine.MonoBehaviour));
	}
}
