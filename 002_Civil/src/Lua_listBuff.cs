/*
 * Exposes listBuff to Lua as a type of the same name with five readable and writable fields: three
 * int identifiers and two 64-bit time values. reg opens the type table, adds one getter and setter
 * per field, and then creates the metatable with the constructor and ProtocolBase as parent.
 * Getters push one value and return 1. Setters read the new value from stack slot 2, assign it and
 * return 0. An exception in any callback is raised in Lua as an error holding the exception text.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_listBuff : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"listBuff");
		addMember(l,"attackId",get_attackId,set_attackId,true);
		addMember(l,"effectId",get_effectId,set_effectId,true);
		addMember(l,"effectModelId",get_effectModelId,set_effectModelId,true);
		addMember(l,"beginTime",get_beginTime,set_beginTime,true);
		addMember(l,"endTime",get_endTime,set_endTime,true);
		// The metatable is created last so that it includes all five accessor pairs added above,
		// with ProtocolBase as parent type.
		createTypeMetatable(l,constructor, typeof(listBuff),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listBuff o;
			// No Lua arguments are read, so the object always starts with default field values and
			// scripts must set each field afterwards.
			o=new listBuff();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_attackId(IntPtr l) {
		try {
			// The object whose field is read comes from stack slot 1; the cast to listBuff throws
			// if checkSelf returns some other type, and the catch turns that into a Lua error.
			listBuff self=(listBuff)checkSelf(l);
			pushValue(l, self.attackId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_effectId(IntPtr l) {
		try {
			listBuff self=(listBuff)checkSelf(l);
			pushValue(l, self.effectId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_effectModelId(IntPtr l) {
		try {
			listBuff self=(listBuff)checkSelf(l);
			pushValue(l, self.effectModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_beginTime(IntPtr l) {
		try {
			listBuff self=(listBuff)checkSelf(l);
			// The value is pushed as the field's own type, so a time stored through the Int64
			// setter below comes back without narrowing to int.
			pushValue(l, self.beginTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_endTime(IntPtr l) {
		try {
			listBuff self=(listBuff)checkSelf(l);
			pushValue(l, self.endTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int set_attackId(IntPtr l) {
		try {
			listBuff self=(listBuff)checkSelf(l);
			int v;
			// Only the three id fields are read as int; the time fields below use Int64.
			checkType(l,2,out v);
			self.attackId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int set_effectId(IntPtr l) {
		try {
			listBuff self=(listBuff)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.effectId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int set_effectModelId(IntPtr l) {
		try {
			listBuff self=(listBuff)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.effectModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int set_beginTime(IntPtr l) {
		try {
			listBuff self=(listBuff)checkSelf(l);
			// beginTime is read from slot 2 as a 64-bit integer, so values beyond the int range
			// can be stored here, unlike in the id setters.
			System.Int64 v;
			checkType(l,2,out v);
			self.beginTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int set_endTime(IntPtr l) {
		try {
			listBuff self=(listBuff)checkSelf(l);
			// endTime is read the same way as beginTime; nothing here checks that it comes after
			// beginTime, so any pair of values is stored as given.
			System.Int64 v;
			checkType(l,2,out v);
			self.endTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
}
