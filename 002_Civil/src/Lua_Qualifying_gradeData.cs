/*
 * Exposes Qualifying_gradeData to Lua through SLua: a constructor, the Read and Write methods, and
 * a getter and setter for each of its five fields. Each wrapper is a static callback that receives
 * the Lua state pointer, takes its arguments off the Lua stack, calls the real object and returns
 * how many values it pushed back. reg runs while the Lua state is being set up and builds the type
 * table from these callbacks, with DataBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Qualifying_gradeData : LuaObject {
	/// <summary>
	/// The attribute lets the runtime hand this static method to native Lua as a function pointer,
	/// which ahead-of-time compiled builds need for callbacks. It returns 1 because exactly one
	/// value, the new object, is left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Qualifying_gradeData o;
			o=new Qualifying_gradeData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Raises a Lua error carrying the exception's full ToString text (type, message and
			// stack trace), so the script sees the failure instead of the exception crossing into
			// native code.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Qualifying_gradeData self=(Qualifying_gradeData)checkSelf(l);
			ReadData a1;
			// Slot 1 holds the receiver of a colon call and slot 2 must convert to ReadData. If it
			// does not, checkType fails and the catch below reports it. Nothing is pushed, so the
			// wrapper returns 0 results.
			checkType(l,2,out a1);
			self.Read(a1);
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
			Qualifying_gradeData self=(Qualifying_gradeData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cards(IntPtr l) {
		try {
			Qualifying_gradeData self=(Qualifying_gradeData)checkSelf(l);
			pushValue(l,self.cards);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cards(IntPtr l) {
		try {
			Qualifying_gradeData self=(Qualifying_gradeData)checkSelf(l);
			System.String v;
			// In Lua, obj.cards = "x" arrives here with obj in slot 1 and "x" in slot 2, converted
			// to a C# string before the assignment.
			checkType(l,2,out v);
			self.cards=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___description(IntPtr l) {
		try {
			Qualifying_gradeData self=(Qualifying_gradeData)checkSelf(l);
			pushValue(l,self.__description);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___description(IntPtr l) {
		try {
			Qualifying_gradeData self=(Qualifying_gradeData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__description=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_icon_id(IntPtr l) {
		try {
			Qualifying_gradeData self=(Qualifying_gradeData)checkSelf(l);
			pushValue(l,self.icon_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_icon_id(IntPtr l) {
		try {
			Qualifying_gradeData self=(Qualifying_gradeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.icon_id=v;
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
			Qualifying_gradeData self=(Qualifying_gradeData)checkSelf(l);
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
			Qualifying_gradeData self=(Qualifying_gradeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_description(IntPtr l) {
		try {
			Qualifying_gradeData self=(Qualifying_gradeData)checkSelf(l);
			pushValue(l,self.description);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_description(IntPtr l) {
		try {
			Qualifying_gradeData self=(Qualifying_gradeData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.description=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Qualifying_gradeData");
		addMember(l,Read);
		addMember(l,Write);
		// Each property entry pairs a getter and a setter under the name Lua uses. The trailing
		// true registers it as an instance property rather than a static one.
		addMember(l,"cards",get_cards,set_cards,true);
		addMember(l,"__description",get___description,set___description,true);
		addMember(l,"icon_id",get_icon_id,set_icon_id,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"description",get_description,set_description,true);
		// This must come after every addMember call. It closes the table opened above, installs
		// constructor as the Lua-side way to create instances, and makes members registered for
		// DataBase reachable through the parent link.
		createTypeMetatable(l,constructor, typeof(Qualifying_gradeData),typeof(DataBase));
	}
}
