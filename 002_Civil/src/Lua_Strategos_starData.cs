/*
 * Lets Lua scripts create and use Strategos_starData objects through SLua. reg builds a Lua type
 * table holding Read, Write and a getter/setter pair for each exposed field, then turns it into a
 * metatable whose constructor is constructor and whose parent is DataBase. Read, Write and every
 * getter and setter follow one pattern: take the instance from stack slot 1 with checkSelf, read
 * any argument from slot 2, act on the managed object, and return how many values were pushed.
 * Each callback catches its own exceptions and reports them as Lua errors, so a managed failure
 * appears as an error in the calling script.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Strategos_starData : LuaObject {
	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be passed to native Lua as a
	/// LuaCSFunction pointer under ahead-of-time compilation, where only attributed static methods
	/// can be marshalled as callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Reads nothing from the stack; the new instance is pushed, and returning 1 tells Lua
			// that one result is waiting.
			Strategos_starData o;
			o=new Strategos_starData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// e.ToString() carries the exception type, message and stack trace into the Lua error,
			// and returning 0 means no results were pushed.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// checkSelf reads slot 1, so Lua must call this with colon syntax (obj:Read(x)); with
			// a dot call the argument would land in slot 1 and the cast would fail into the catch.
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			ReadData a1;
			// The argument in slot 2 must convert to ReadData; the call leaves nothing on the
			// stack, hence the return of 0.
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
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			WriteData a1;
			// Mirrors Read: slot 2 must hold a WriteData, and 0 is returned because no results are
			// pushed.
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
	static public int get_star(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			// A getter pushes the field's current value and returns 1, which Lua sees as the value
			// of obj.star.
			pushValue(l,self.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_star(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			System.Int32 v;
			// For a setter, Lua passes the instance in slot 1 and the assigned value in slot 2; if
			// the value does not convert to Int32, checkType fails before the next line runs, so
			// the field keeps its old value.
			checkType(l,2,out v);
			self.star=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___info(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			pushValue(l,self.__info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___info(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			System.String v;
			// Strings are stored exactly as checkType returns them from slot 2, with no further
			// checks in this class.
			checkType(l,2,out v);
			self.__info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_active_pos_numb(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			pushValue(l,self.active_pos_numb);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_active_pos_numb(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.active_pos_numb=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_need_strategos_star(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			pushValue(l,self.need_strategos_star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_need_strategos_star(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_strategos_star=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_need_strategos_numb(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			pushValue(l,self.need_strategos_numb);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_need_strategos_numb(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_strategos_numb=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_embattle_max_numb(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			pushValue(l,self.embattle_max_numb);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_embattle_max_numb(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.embattle_max_numb=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_consume_id(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			pushValue(l,self.consume_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_consume_id(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.consume_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_strategos_id(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			pushValue(l,self.strategos_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_strategos_id(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.strategos_id=v;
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
			Strategos_starData self=(Strategos_starData)checkSelf(l);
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
			Strategos_starData self=(Strategos_starData)checkSelf(l);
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
	static public int get_info(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			pushValue(l,self.info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_info(IntPtr l) {
		try {
			Strategos_starData self=(Strategos_starData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the type table, each addMember adds to it, and createTypeMetatable
	/// finishes it, so every addMember call has to sit between those two.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Strategos_starData");
		// Read and Write are added without an explicit name, so SLua uses the method's own name as
		// the Lua name.
		addMember(l,Read);
		addMember(l,Write);
		// The last argument, true, registers the getter/setter pair as an instance property, so
		// obj.star reads and writes the field of that particular object.
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"active_pos_numb",get_active_pos_numb,set_active_pos_numb,true);
		addMember(l,"need_strategos_star",get_need_strategos_star,set_need_strategos_star,true);
		addMember(l,"need_strategos_numb",get_need_strategos_numb,set_need_strategos_numb,true);
		addMember(l,"embattle_max_numb",get_embattle_max_numb,set_embattle_max_numb,true);
		addMember(l,"consume_id",get_consume_id,set_consume_id,true);
		addMember(l,"strategos_id",get_strategos_id,set_strategos_id,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"info",get_info,set_info,true);
		// constructor runs when Lua creates a new Strategos_starData, and typeof(DataBase) links
		// the parent type so that members registered for DataBase are reachable from this type
		// too.
		createTypeMetatable(l,constructor, typeof(Strategos_starData),typeof(DataBase));
	}
}
