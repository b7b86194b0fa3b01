/*
 * Exposes Big_map_eventData to Lua scripts through SLua. Each static callback takes the Lua state
 * pointer, pulls the target object and any argument off the Lua stack, touches one member, and
 * pushes back any result. reg ties these together: it opens the type table, adds Read, Write and a
 * getter/setter pair for each field, then builds the metatable with constructor as the creator and
 * DataBase as the parent type. Every callback returns the number of values it leaves for Lua. Any
 * .NET exception is caught and passed to luaL_error with the exception's text. No state is kept in
 * this class; all data lives in the wrapped instances.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Inherits checkSelf, checkType, pushValue and the registration helpers from LuaObject. The class
/// declares no fields, so the callbacks share nothing except the Lua state each call receives.
/// </summary>
public class Lua_Big_map_eventData : LuaObject {
	/// <summary>
	/// The attribute marks each callback as one that native code calls through a LuaCSFunction
	/// delegate. Ahead-of-time compiled Mono targets need this for static methods handed to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Big_map_eventData o;
			// Built with the parameterless constructor. Any arguments the Lua caller passed are
			// never read.
			o=new Big_map_eventData();
			pushValue(l,o);
			// Returning 1 tells Lua that one value, the newly pushed instance, is the result.
			return 1;
		}
		catch(Exception e) {
			// Exception.ToString carries the type, message and stack trace into the Lua error, so
			// the script side can see where the C# call failed instead of the exception escaping
			// into native code.
			LuaDLL.luaL_error(l, e.ToString());
			// No values are pushed on this path, so the count returned is 0.
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// checkSelf reads the receiver at stack index 1, for example obj in obj:Read(r). The
			// cast throws if a different object type is there, and the catch below reports it.
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			ReadData a1;
			// Index 2 holds the first real argument after the receiver, and it must convert to
			// ReadData.
			checkType(l,2,out a1);
			// All decoding is delegated to the instance; this wrapper adds no field handling of
			// its own.
			self.Read(a1);
			// Read fills the object in place, so nothing is pushed and 0 results are reported.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			// This mirrors Read: the receiver at index 1 writes itself into the WriteData taken
			// from index 2.
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			self.Write(a1);
			// The output goes into the WriteData object rather than onto the Lua stack, hence 0
			// results.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// On success every getter in this class pushes exactly one value and returns 1, so Lua
			// sees the field's current value.
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			// The setters read the receiver from index 1 and the new value from index 2.
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.Int32 v;
			// The value must convert to Int32. It is assigned as given with no range check, so 0
			// or a negative id is kept.
			checkType(l,2,out v);
			self.id=v;
			// A setter leaves nothing for Lua to read, so it reports 0 results.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// icon is bound as a string, unlike second1_icon and second2_icon, which are Int32.
			pushValue(l,self.icon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			// Whatever string checkType yields is stored without trimming or validation.
			checkType(l,2,out v);
			self.icon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___btn2_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// The double-underscore members are separate fields from btn1_text, btn2_text, name
			// and the rest. This getter reads only __btn2_text.
			pushValue(l,self.__btn2_text);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___btn2_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only __btn2_text; btn2_text has its own getter and setter further down and
			// is not changed here.
			self.__btn2_text=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___btn1_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// Reads __btn1_text only, never btn1_text.
			pushValue(l,self.__btn1_text);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___btn1_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only __btn1_text; btn1_text keeps its current value.
			self.__btn1_text=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___second2_name(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// Reads __second2_name, which is distinct from second2_name.
			pushValue(l,self.__second2_name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___second2_name(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only __second2_name; second2_name has its own pair further down.
			self.__second2_name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_minLevel(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// minLevel is an Int32 and is returned exactly as stored.
			pushValue(l,self.minLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_minLevel(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// minLevel and maxLevel are set independently. Nothing here keeps minLevel at or below
			// maxLevel, so minLevel 10 with maxLevel 5 is accepted.
			self.minLevel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___second1_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// Reads __second1_text, which is distinct from second1_text.
			pushValue(l,self.__second1_text);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___second1_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only __second1_text; second1_text is unaffected.
			self.__second1_text=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_second2_icon(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// second2_icon is an Int32, whereas icon is a string.
			pushValue(l,self.second2_icon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_second2_icon(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Any Int32 is stored, including 0 or a negative number.
			self.second2_icon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_options(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// options is a single string field; this binding does not parse any structure inside
			// it.
			pushValue(l,self.options);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_options(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// The whole string replaces the previous options value.
			self.options=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// type is exposed to Lua under the plain key "type".
			pushValue(l,self.type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// type is stored as a plain Int32 with no check against a set of allowed values.
			self.type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_second1_icon(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// second1_icon is an Int32, like second2_icon.
			pushValue(l,self.second1_icon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_second1_icon(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Any Int32 is accepted and stored unchanged.
			self.second1_icon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_weight(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// weight is an Int32 returned as stored.
			pushValue(l,self.weight);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_weight(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Nothing here constrains weight, so 0 or a negative value is kept as is.
			self.weight=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___second2_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// Reads __second2_text, which is distinct from second2_text.
			pushValue(l,self.__second2_text);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___second2_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only __second2_text.
			self.__second2_text=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_allConsume(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// allConsume is an Int32 pushed as is.
			pushValue(l,self.allConsume);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_allConsume(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Any Int32 is stored; no minimum or maximum is enforced here.
			self.allConsume=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___name(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// __name and name are two separate fields, and this getter returns only __name.
			pushValue(l,self.__name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___name(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only __name; name is changed only through set_name.
			self.__name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___second1_name(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// Reads __second1_name, which is distinct from second1_name.
			pushValue(l,self.__second1_name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___second1_name(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only __second1_name.
			self.__second1_name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_maxLevel(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// maxLevel is the upper partner of minLevel, but the two are exposed independently.
			pushValue(l,self.maxLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_maxLevel(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// As with minLevel, no ordering between the two levels is enforced, so maxLevel 0 with
			// minLevel 3 is stored.
			self.maxLevel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___content(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// Reads __content, which is distinct from content.
			pushValue(l,self.__content);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___content(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only __content; content has its own pair at the end of the class.
			self.__content=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_btn2_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// Reads btn2_text, which is distinct from __btn2_text.
			pushValue(l,self.btn2_text);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_btn2_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only btn2_text.
			self.btn2_text=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_btn1_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// Reads btn1_text, which is distinct from __btn1_text.
			pushValue(l,self.btn1_text);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_btn1_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only btn1_text.
			self.btn1_text=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_second2_name(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// Reads second2_name, which is distinct from __second2_name.
			pushValue(l,self.second2_name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_second2_name(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only second2_name.
			self.second2_name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_second1_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// Reads second1_text, which is distinct from __second1_text.
			pushValue(l,self.second1_text);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_second1_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only second1_text.
			self.second1_text=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_second2_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// Reads second2_text, which is distinct from __second2_text.
			pushValue(l,self.second2_text);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_second2_text(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only second2_text.
			self.second2_text=v;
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
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// Reads name, which is distinct from __name.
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
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only name.
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_second1_name(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// Reads second1_name, which is distinct from __second1_name.
			pushValue(l,self.second1_name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_second1_name(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only second1_name.
			self.second1_name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_content(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			// Reads content, which is distinct from __content.
			pushValue(l,self.content);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_content(IntPtr l) {
		try {
			Big_map_eventData self=(Big_map_eventData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only content.
			self.content=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers every callback above on the Lua state l, so scripts can create Big_map_eventData
	/// objects and read or write their fields.
	/// </summary>
	static public void reg(IntPtr l) {
		// Opens the type table named Big_map_eventData. The addMember calls after it fill that
		// table, so they must stay between this call and createTypeMetatable.
		getTypeTable(l,"Big_map_eventData");
		// Read and Write are added without an explicit name string, unlike the fields below.
		addMember(l,Read);
		addMember(l,Write);
		// Each field is given its script-facing key, its getter and setter, and true. Changing a
		// key string changes the name Lua scripts must use.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"__btn2_text",get___btn2_text,set___btn2_text,true);
		addMember(l,"__btn1_text",get___btn1_text,set___btn1_text,true);
		addMember(l,"__second2_name",get___second2_name,set___second2_name,true);
		addMember(l,"minLevel",get_minLevel,set_minLevel,true);
		addMember(l,"__second1_text",get___second1_text,set___second1_text,true);
		addMember(l,"second2_icon",get_second2_icon,set_second2_icon,true);
		addMember(l,"options",get_options,set_options,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"second1_icon",get_second1_icon,set_second1_icon,true);
		addMember(l,"weight",get_weight,set_weight,true);
		addMember(l,"__second2_text",get___second2_text,set___second2_text,true);
		addMember(l,"allConsume",get_allConsume,set_allConsume,true);
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"__second1_name",get___second1_name,set___second1_name,true);
		addMember(l,"maxLevel",get_maxLevel,set_maxLevel,true);
		addMember(l,"__content",get___content,set___content,true);
		addMember(l,"btn2_text",get_btn2_text,set_btn2_text,true);
		addMember(l,"btn1_text",get_btn1_text,set_btn1_text,true);
		addMember(l,"second2_name",get_second2_name,set_second2_name,true);
		addMember(l,"second1_text",get_second1_text,set_second1_text,true);
		addMember(l,"second2_text",get_second2_text,set_second2_text,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"second1_name",get_second1_name,set_second1_name,true);
		addMember(l,"content",get_content,set_content,true);
		// Finishes the type: constructor becomes the creator callback for Big_map_eventData, and
		// typeof(DataBase) is passed as the parent type.
		createTypeMetatable(l,constructor, typeof(Big_map_eventData),typeof(DataBase));
	}
}
