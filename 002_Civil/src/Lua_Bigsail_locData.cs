/*
 * Binds Bigsail_locData to Lua through SLua. It exposes a constructor, Read and Write
 * pass-throughs, a string field loc and an Int32 field id. Each callback reads its receiver from
 * stack index 1 and any argument from index 2. It returns the number of values pushed and reports
 * exceptions as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Bigsail_locData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Bigsail_locData o;
			o=new Bigsail_locData();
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
			Bigsail_locData self=(Bigsail_locData)checkSelf(l);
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
			Bigsail_locData self=(Bigsail_locData)checkSelf(l);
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
	static public int get_loc(IntPtr l) {
		try {
			Bigsail_locData self=(Bigsail_locData)checkSelf(l);
			// Pushes loc, and returns 1 for that single value.
			pushValue(l,self.loc);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_loc(IntPtr l) {
		try {
			Bigsail_locData self=(Bigsail_locData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// loc is a single string rather than numeric coordinates like x and y in
			// Bigmap_coordinateData. Any string checkType yields is stored unchanged.
			self.loc=v;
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
			Bigsail_locData self=(Bigsail_locData)checkSelf(l);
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
			Bigsail_locData self=(Bigsail_locData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Any Int32 is accepted as the id.
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Bigsail_locData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"loc",get_loc,set_loc,true);
		addMember(l,"id",get_id,set_id,true);
		// Called after both fields and both methods are added, so the metatable is created for a
		// complete type table with DataBase as the parent type.
		createTypeMetatable(l,constructor, typeof(Bigsail_locData),typeof(DataBase));
	}
}
