/*
 * Binds Gang_war_pathData to Lua through SLua so scripts can create instances, call Read and
 * Write, and get or set its six fields. Each callback takes the wrapped object from stack slot 1
 * and any argument from slot 2, then pushes its results and returns how many it pushed. Each
 * callback catches any exception and hands it to Lua as an error rather than letting it cross back
 * into native code. reg builds the Lua-side type once per state and must run before scripts touch
 * the type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Gang_war_pathData : LuaObject {
	/// <summary>
	/// Runs when Lua calls the type as a constructor; it reads no arguments, pushes a fresh default
	/// instance and returns 1, the number of values Lua receives.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Gang_war_pathData o;
			o=new Gang_war_pathData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Exception.ToString carries the message and stack trace, so the Lua error text shows
			// where the C# side failed.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Called from Lua as obj:Read(r): the colon syntax puts obj in slot 1 and r in slot 2. The
	/// return value is 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Gang_war_pathData self=(Gang_war_pathData)checkSelf(l);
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
	/// Same shape as Read, but it hands a WriteData from slot 2 to the object's Write.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Gang_war_pathData self=(Gang_war_pathData)checkSelf(l);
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
	/// <summary>
	/// Backs a Lua read of obj.id: it pushes the int field and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Gang_war_pathData self=(Gang_war_pathData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Backs obj.id = 7: slot 2 holds 7, and the field takes that value as given with no range
	/// check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			Gang_war_pathData self=(Gang_war_pathData)checkSelf(l);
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
	static public int get_through(IntPtr l) {
		try {
			Gang_war_pathData self=(Gang_war_pathData)checkSelf(l);
			pushValue(l,self.through);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_through(IntPtr l) {
		try {
			Gang_war_pathData self=(Gang_war_pathData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.through=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dis(IntPtr l) {
		try {
			Gang_war_pathData self=(Gang_war_pathData)checkSelf(l);
			pushValue(l,self.dis);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dis(IntPtr l) {
		try {
			Gang_war_pathData self=(Gang_war_pathData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.dis=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_speed(IntPtr l) {
		try {
			Gang_war_pathData self=(Gang_war_pathData)checkSelf(l);
			pushValue(l,self.speed);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_speed(IntPtr l) {
		try {
			Gang_war_pathData self=(Gang_war_pathData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.speed=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_to(IntPtr l) {
		try {
			Gang_war_pathData self=(Gang_war_pathData)checkSelf(l);
			pushValue(l,self.to);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_to(IntPtr l) {
		try {
			Gang_war_pathData self=(Gang_war_pathData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.to=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_from(IntPtr l) {
		try {
			Gang_war_pathData self=(Gang_war_pathData)checkSelf(l);
			pushValue(l,self.from);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_from(IntPtr l) {
		try {
			Gang_war_pathData self=(Gang_war_pathData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.from=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the table that the addMember calls below fill, so it has to come first.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Gang_war_pathData");
		addMember(l,Read);
		addMember(l,Write);
		// The trailing true registers each field as an instance property, so obj.id is routed to
		// get_id and obj.id = v to set_id.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"through",get_through,set_through,true);
		addMember(l,"dis",get_dis,set_dis,true);
		addMember(l,"speed",get_speed,set_speed,true);
		addMember(l,"to",get_to,set_to,true);
		addMember(l,"from",get_from,set_from,true);
		// Closes the type: it attaches constructor and names DataBase as the parent, so lookups
		// can fall through to the DataBase binding.
		createTypeMetatable(l,constructor, typeof(Gang_war_pathData),typeof(DataBase));
	}
}
