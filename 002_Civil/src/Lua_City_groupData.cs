/*
 * Exposes City_groupData to Lua through SLua. Each static callback takes the instance from stack
 * slot 1 and any argument from slot 2, then returns how many values it pushed back. Getters push
 * one value and return 1; setters, Read and Write push nothing and return 0. Every callback
 * catches any exception and raises it as a Lua error, so the exception does not cross into native
 * code. reg must run against a Lua state before any of these callbacks can be reached from a
 * script.
 */
using System;
public class Lua_City_groupData : SLua.LuaObject {
	public Lua_City_groupData() {
	}
	/// <summary>
	/// The attribute lets an ahead-of-time compiled runtime pass this static method to native Lua
	/// as a function pointer. Every callback below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			City_groupData o;
			o=new City_groupData();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception text, stack trace included, becomes the Lua error message, so a script
			// failure shows the C# cause.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			// The 0 gives this path an int result like the success path.
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			City_groupData self=(City_groupData)SLua.LuaObject.checkSelf(l);
			ReadData b;
			SLua.LuaObject.checkType<ReadData>(l,2,out b);
			self.Read(b);
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			City_groupData self=(City_groupData)SLua.LuaObject.checkSelf(l);
			WriteData b;
			SLua.LuaObject.checkType<WriteData>(l,2,out b);
			self.Write(b);
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			City_groupData self=(City_groupData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			City_groupData self=(City_groupData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_position(IntPtr l) {
		try {
			City_groupData self=(City_groupData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.position);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_position(IntPtr l) {
		try {
			City_groupData self=(City_groupData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.position=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_explore_dungeon(IntPtr l) {
		try {
			City_groupData self=(City_groupData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.explore_dungeon);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_explore_dungeon(IntPtr l) {
		try {
			City_groupData self=(City_groupData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.explore_dungeon=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_explore_level(IntPtr l) {
		try {
			City_groupData self=(City_groupData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.explore_level);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_explore_level(IntPtr l) {
		try {
			City_groupData self=(City_groupData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.explore_level=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_explore_gold(IntPtr l) {
		try {
			City_groupData self=(City_groupData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.explore_gold);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_explore_gold(IntPtr l) {
		try {
			City_groupData self=(City_groupData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.explore_gold=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cloud_position(IntPtr l) {
		try {
			City_groupData self=(City_groupData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.cloud_position);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cloud_position(IntPtr l) {
		try {
			City_groupData self=(City_groupData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.cloud_position=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the table named "City_groupData", and the addMember calls fill it.
	/// createTypeMetatable runs after all of them to finish the type.
	/// </summary>
	static public void reg(IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"City_groupData");
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		// Each property entry pairs a getter with a setter. The final true registers it as an
		// instance member, so scripts read and write obj.id.
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"position",get_position,set_position,true);
		SLua.LuaObject.addMember(l,"explore_dungeon",get_explore_dungeon,set_explore_dungeon,true);
		SLua.LuaObject.addMember(l,"explore_level",get_explore_level,set_explore_level,true);
		SLua.LuaObject.addMember(l,"explore_gold",get_explore_gold,set_explore_gold,true);
		SLua.LuaObject.addMember(l,"cloud_position",get_cloud_position,set_cloud_position,true);
		// Giving typeof(DataBase) as the parent links this type to the DataBase binding. The
		// constructor callback is what a script call of the type name invokes.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(City_groupData),typeof(DataBase));
	}
}
