/*
 * Gives Lua scripts access to General_troop_audioData: a constructor, Read and Write forwarding,
 * an int id, and six string fields (s, atk2, __info, burnning, dead, info). Each accessor finds
 * the instance in stack slot 1; a setter reads its new value from slot 2. Getters push one value
 * and return 1, while setters, Read and Write push nothing and return 0. Each callback converts an
 * exception into a Lua error. reg registers all of this under the type's name, with DataBase as
 * parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_General_troop_audioData : LuaObject {
	/// <summary>
	/// Reached when Lua calls the type as a function; it ignores arguments and returns 1 for the
	/// new instance it pushes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			General_troop_audioData o;
			o=new General_troop_audioData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Raises the exception's text, which includes its stack trace, as a Lua error.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For obj:Read(r), r arrives in slot 2 and is handed to the object's Read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For obj:Write(w), w arrives in slot 2 and is handed to the object's Write; no values come
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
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
	static public int get_id(IntPtr l) {
		try {
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Takes an int from slot 2 and stores it in id unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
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
	static public int get_s(IntPtr l) {
		try {
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
			pushValue(l,self.s);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_s(IntPtr l) {
		try {
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.s=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_atk2(IntPtr l) {
		try {
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
			pushValue(l,self.atk2);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_atk2(IntPtr l) {
		try {
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.atk2=v;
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
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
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
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
			System.String v;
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
	static public int get_burnning(IntPtr l) {
		try {
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
			pushValue(l,self.burnning);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_burnning(IntPtr l) {
		try {
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.burnning=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dead(IntPtr l) {
		try {
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
			pushValue(l,self.dead);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dead(IntPtr l) {
		try {
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.dead=v;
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
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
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
			General_troop_audioData self=(General_troop_audioData)checkSelf(l);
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
	/// Has to be run on a state before any script builds or indexes this type. getTypeTable opens
	/// the table that the addMember calls fill.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"General_troop_audioData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"s",get_s,set_s,true);
		addMember(l,"atk2",get_atk2,set_atk2,true);
		// Both __info and info are registered under their own names, each with its own getter and
		// setter.
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"burnning",get_burnning,set_burnning,true);
		addMember(l,"dead",get_dead,set_dead,true);
		addMember(l,"info",get_info,set_info,true);
		// Closes the table, attaching constructor and chaining to the DataBase binding as the
		// parent type.
		createTypeMetatable(l,constructor, typeof(General_troop_audioData),typeof(DataBase));
	}
}
