/*
 * Binds Bigmap_coordinateData to Lua using the same SLua callback pattern. constructor creates an
 * instance, Read and Write hand a ReadData or WriteData to the object, and x, y and id each get an
 * Int32 getter and setter. reg adds them all to the type table and finishes it with DataBase as
 * the parent type. Each callback returns how many values it pushed and turns any exception into a
 * Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Bigmap_coordinateData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Bigmap_coordinateData o;
			o=new Bigmap_coordinateData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Bigmap_coordinateData self=(Bigmap_coordinateData)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Bigmap_coordinateData self=(Bigmap_coordinateData)checkSelf(l);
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
	static public int get_x(IntPtr l) {
		try {
			Bigmap_coordinateData self=(Bigmap_coordinateData)checkSelf(l);
			// Pushes x as stored, and returns 1 for that single value.
			pushValue(l,self.x);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_x(IntPtr l) {
		try {
			Bigmap_coordinateData self=(Bigmap_coordinateData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// x and y are written by separate calls, so a script moving a point sets two fields.
			// No bounds are checked, so x = -1 is stored as is.
			self.x=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_y(IntPtr l) {
		try {
			Bigmap_coordinateData self=(Bigmap_coordinateData)checkSelf(l);
			pushValue(l,self.y);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_y(IntPtr l) {
		try {
			Bigmap_coordinateData self=(Bigmap_coordinateData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Like x, y accepts any Int32 without a range check.
			self.y=v;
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
			Bigmap_coordinateData self=(Bigmap_coordinateData)checkSelf(l);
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
			Bigmap_coordinateData self=(Bigmap_coordinateData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// id is stored without a uniqueness or range check.
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers the three fields plus Read and Write on state l.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Bigmap_coordinateData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"x",get_x,set_x,true);
		addMember(l,"y",get_y,set_y,true);
		addMember(l,"id",get_id,set_id,true);
		// The metatable is built last, after every member is in the table, with DataBase passed as
		// the parent type.
		createTypeMetatable(l,constructor, typeof(Bigmap_coordinateData),typeof(DataBase));
	}
}
