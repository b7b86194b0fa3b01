/*
 * Exposes Event_rewardData to Lua through SLua: reg fills a type table with the Read and Write
 * wrappers and seven Int32 properties, then builds the metatable with constructor as the creation
 * handler and DataBase as the parent type. Every callback works the same way: it takes the C#
 * object from stack slot 1 with checkSelf, reads any argument from slot 2, acts on the object, and
 * returns how many values it pushed for Lua. Each callback catches its own exceptions and turns
 * them into Lua errors, so no managed exception crosses into the native Lua runtime.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Event_rewardData : LuaObject {
	/// <summary>
	/// The attribute lets this static method be passed to native Lua as a LuaCSFunction pointer in
	/// ahead-of-time compiled builds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Event_rewardData o;
			o=new Event_rewardData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception text, stack trace included, becomes the Lua error message, so a script
			// sees the managed cause of the failure.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// With colon syntax, obj:Read(r) puts obj in slot 1 and r in slot 2, which is why the
			// argument is read from index 2.
			Event_rewardData self=(Event_rewardData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			self.Read(a1);
			// Read acts only on self, so nothing is pushed and the count is 0.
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
			Event_rewardData self=(Event_rewardData)checkSelf(l);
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
	static public int get_maxLevel(IntPtr l) {
		try {
			Event_rewardData self=(Event_rewardData)checkSelf(l);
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
			Event_rewardData self=(Event_rewardData)checkSelf(l);
			System.Int32 v;
			// For e.maxLevel = 10, the value 10 sits in slot 2 under self. A value that cannot be
			// read as Int32 fails here, before the assignment, so the field keeps its old value.
			checkType(l,2,out v);
			self.maxLevel=v;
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
			Event_rewardData self=(Event_rewardData)checkSelf(l);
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
			Event_rewardData self=(Event_rewardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.minLevel=v;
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
			Event_rewardData self=(Event_rewardData)checkSelf(l);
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
			Event_rewardData self=(Event_rewardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.weight=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_val(IntPtr l) {
		try {
			Event_rewardData self=(Event_rewardData)checkSelf(l);
			pushValue(l,self.val);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_val(IntPtr l) {
		try {
			Event_rewardData self=(Event_rewardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.val=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_itemId(IntPtr l) {
		try {
			Event_rewardData self=(Event_rewardData)checkSelf(l);
			pushValue(l,self.itemId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_itemId(IntPtr l) {
		try {
			Event_rewardData self=(Event_rewardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.itemId=v;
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
			Event_rewardData self=(Event_rewardData)checkSelf(l);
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
			Event_rewardData self=(Event_rewardData)checkSelf(l);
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
	static public int get_type(IntPtr l) {
		try {
			Event_rewardData self=(Event_rewardData)checkSelf(l);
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
			Event_rewardData self=(Event_rewardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the table that the addMember calls fill, and createTypeMetatable closes
	/// it, so members must be added between those two calls. This has to run before any script uses
	/// Event_rewardData.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Event_rewardData");
		addMember(l,Read);
		addMember(l,Write);
		// The string is the name scripts use. The final true registers the pair as an instance
		// property, so it is read and written on an object rather than on the type table.
		addMember(l,"maxLevel",get_maxLevel,set_maxLevel,true);
		addMember(l,"minLevel",get_minLevel,set_minLevel,true);
		addMember(l,"weight",get_weight,set_weight,true);
		addMember(l,"val",get_val,set_val,true);
		addMember(l,"itemId",get_itemId,set_itemId,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"type",get_type,set_type,true);
		// Passing DataBase as the parent links this metatable to that type's binding. Members
		// declared on DataBase are therefore not repeated here.
		createTypeMetatable(l,constructor, typeof(Event_rewardData),typeof(DataBase));
	}
}
