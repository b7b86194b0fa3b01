/*
 * Exposes Gang_worshipData to Lua scripts: construction, Read and Write forwarding, and get/set
 * pairs for __desc, desc, outputId, consumeId and id. Each callback pulls the object from stack
 * slot 1 and, for setters and Read/Write, one argument from slot 2. Any exception is reported as a
 * Lua error. reg wires the callbacks into a type table and must run before scripts use the type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Gang_worshipData : LuaObject {
	/// <summary>
	/// Pushes a new default instance and returns 1, so local w = Gang_worshipData() gets the
	/// object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Gang_worshipData o;
			o=new Gang_worshipData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Forwards the ReadData in slot 2, as in obj:Read(r), to the object's Read; it pushes nothing
	/// and returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Gang_worshipData self=(Gang_worshipData)checkSelf(l);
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
	/// Counterpart of Read for output: the WriteData in slot 2 goes to the object's Write.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Gang_worshipData self=(Gang_worshipData)checkSelf(l);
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
	static public int get___desc(IntPtr l) {
		try {
			Gang_worshipData self=(Gang_worshipData)checkSelf(l);
			pushValue(l,self.__desc);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___desc(IntPtr l) {
		try {
			Gang_worshipData self=(Gang_worshipData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__desc=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing outputId as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_outputId(IntPtr l) {
		try {
			Gang_worshipData self=(Gang_worshipData)checkSelf(l);
			pushValue(l,self.outputId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_outputId(IntPtr l) {
		try {
			Gang_worshipData self=(Gang_worshipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.outputId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_consumeId(IntPtr l) {
		try {
			Gang_worshipData self=(Gang_worshipData)checkSelf(l);
			pushValue(l,self.consumeId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_consumeId(IntPtr l) {
		try {
			Gang_worshipData self=(Gang_worshipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.consumeId=v;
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
			Gang_worshipData self=(Gang_worshipData)checkSelf(l);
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
			Gang_worshipData self=(Gang_worshipData)checkSelf(l);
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
	static public int get_desc(IntPtr l) {
		try {
			Gang_worshipData self=(Gang_worshipData)checkSelf(l);
			pushValue(l,self.desc);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_desc(IntPtr l) {
		try {
			Gang_worshipData self=(Gang_worshipData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.desc=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable must open the table before the addMember calls, and createTypeMetatable closes
	/// it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Gang_worshipData");
		addMember(l,Read);
		addMember(l,Write);
		// true marks these as instance properties, so w.__desc and w.desc reach different accessor
		// pairs.
		addMember(l,"__desc",get___desc,set___desc,true);
		addMember(l,"outputId",get_outputId,set_outputId,true);
		addMember(l,"consumeId",get_consumeId,set_consumeId,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"desc",get_desc,set_desc,true);
		// Attaches constructor and names DataBase as the parent type for lookups not found here.
		createTypeMetatable(l,constructor, typeof(Gang_worshipData),typeof(DataBase));
	}
}
