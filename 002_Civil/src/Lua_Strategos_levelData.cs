/*
 * Lets Lua scripts build and edit Strategos_levelData objects through SLua. The four integer
 * fields are nextgridlevel, id, exp and grid, alongside Read, Write and a constructor. Each
 * callback finds the object in stack slot 1, converts any argument from slot 2, and returns how
 * many values it pushed. reg wires all of them into a table whose base type is DataBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Strategos_levelData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Strategos_levelData o;
			o=new Strategos_levelData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// In obj:Read(r), r sits in slot 2; a failed conversion or an exception inside Read surfaces
	/// as a Lua error via the catch block.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Strategos_levelData self=(Strategos_levelData)checkSelf(l);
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
			Strategos_levelData self=(Strategos_levelData)checkSelf(l);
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
	/// A Lua read of obj.nextgridlevel lands here and the pushed integer becomes the expression's
	/// value; returning 1 tells Lua one value is on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_nextgridlevel(IntPtr l) {
		try {
			Strategos_levelData self=(Strategos_levelData)checkSelf(l);
			pushValue(l,self.nextgridlevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_nextgridlevel(IntPtr l) {
		try {
			Strategos_levelData self=(Strategos_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.nextgridlevel=v;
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
			Strategos_levelData self=(Strategos_levelData)checkSelf(l);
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
			Strategos_levelData self=(Strategos_levelData)checkSelf(l);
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
	static public int get_exp(IntPtr l) {
		try {
			Strategos_levelData self=(Strategos_levelData)checkSelf(l);
			pushValue(l,self.exp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For obj.exp = 250, slot 1 is obj and slot 2 is 250, so exp becomes 250.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_exp(IntPtr l) {
		try {
			Strategos_levelData self=(Strategos_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.exp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_grid(IntPtr l) {
		try {
			Strategos_levelData self=(Strategos_levelData)checkSelf(l);
			pushValue(l,self.grid);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts the slot 2 value to Int32 and stores it in grid; nextgridlevel has its own setter
	/// and is not touched here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_grid(IntPtr l) {
		try {
			Strategos_levelData self=(Strategos_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.grid=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The property names given to addMember are what scripts index, matching the C# field names.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Strategos_levelData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"nextgridlevel",get_nextgridlevel,set_nextgridlevel,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"exp",get_exp,set_exp,true);
		addMember(l,"grid",get_grid,set_grid,true);
		createTypeMetatable(l,constructor, typeof(Strategos_levelData),typeof(DataBase));
	}
}
