/*
 * Lets Lua scripts create City_chestData objects, call their Read and Write with a ReadData or
 * WriteData, and get or set each field by name, through SLua. reg builds the Lua type table once:
 * getTypeTable opens it, the addMember calls attach every wrapper, and createTypeMetatable
 * finishes it with DataBase as the base type. Each wrapper works the same way. checkSelf takes the
 * instance from stack slot 1, and checkType converts any argument in slot 2. The wrapper then
 * reads or writes the C# object, pushes any result and returns how many values Lua receives. A C#
 * exception becomes a Lua error that carries the exception text.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Static-only wrapper with no state of its own: every call works on the City_chestData instance
/// that Lua passes in slot 1.
/// </summary>
public class Lua_City_chestData : LuaObject {
	/// <summary>
	/// Runs when a Lua script calls the type to build an object. It ignores any arguments, creates
	/// a default City_chestData and returns 1, so the new object is the only result. The
	/// MonoPInvokeCallback attribute lets native Lua call this static method under ahead-of-time
	/// Mono builds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			City_chestData o;
			o=new City_chestData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises the failure inside Lua with the full ToString text, stack trace
			// included. The 0 after it gives the int method a value on this path.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// A Lua call chest:Read(r) arrives here with chest in slot 1 and r in slot 2. The ReadData
	/// goes to the object's own Read, and nothing is pushed, so the Lua call yields no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			ReadData a1;
			// self.Read runs only after checkType has returned with the converted argument.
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
	/// Mirrors Read: chest:Write(w) hands the WriteData in slot 2 to the object's Write and returns
	/// 0 results to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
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
	/// Getter for __name: pushes the string field and returns 1, so reading chest.__name in Lua
	/// gives exactly one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___name(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			pushValue(l,self.__name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua assignment chest.__name = s arrives with the object in slot 1 and s in slot 2. This
	/// wrapper assigns only __name and leaves name and cityName as they are.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___name(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// x, y and the other Int32 fields share this getter and setter shape. For example, chest.x =
	/// 12 makes set_x read 12 from slot 2 as System.Int32, store it and return 0, and a later
	/// chest.x gives back 12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_x(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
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
			City_chestData self=(City_chestData)checkSelf(l);
			System.Int32 v;
			// x is written only after checkType has returned the converted Int32.
			checkType(l,2,out v);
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
			City_chestData self=(City_chestData)checkSelf(l);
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
			City_chestData self=(City_chestData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.y=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_role_id(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			// role_id, xy_id, outputId, dungeonId and cityGroupId are each pushed and stored on
			// their own; no wrapper here relates one field to another.
			pushValue(l,self.role_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_role_id(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.role_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_xy_id(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			pushValue(l,self.xy_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_xy_id(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.xy_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_outputId(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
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
			City_chestData self=(City_chestData)checkSelf(l);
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
	static public int get_dungeonId(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			pushValue(l,self.dungeonId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dungeonId(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.dungeonId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cityGroupId(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			pushValue(l,self.cityGroupId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cityGroupId(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cityGroupId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// __cityName and cityName are registered as two separate Lua members, so setting one through
	/// Lua leaves the other unchanged as far as this wrapper goes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___cityName(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			pushValue(l,self.__cityName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___cityName(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__cityName=v;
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
			City_chestData self=(City_chestData)checkSelf(l);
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
			City_chestData self=(City_chestData)checkSelf(l);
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
	/// <summary>
	/// name is separate from __name: each has its own getter and setter and its own entry in reg.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cityName(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			pushValue(l,self.cityName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cityName(IntPtr l) {
		try {
			City_chestData self=(City_chestData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.cityName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Must run on a Lua state before any script uses City_chestData. getTypeTable starts the table
	/// under that exact name, and the addMember calls that follow fill it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"City_chestData");
		// Read and Write go in as methods, so scripts call them with colon syntax and pass the
		// object as slot 1.
		addMember(l,Read);
		addMember(l,Write);
		// Each entry links a Lua field name to its getter and setter. The trailing true registers
		// it as an instance member, reached through an object rather than through the type table
		// itself.
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"x",get_x,set_x,true);
		addMember(l,"y",get_y,set_y,true);
		addMember(l,"role_id",get_role_id,set_role_id,true);
		addMember(l,"xy_id",get_xy_id,set_xy_id,true);
		addMember(l,"outputId",get_outputId,set_outputId,true);
		addMember(l,"dungeonId",get_dungeonId,set_dungeonId,true);
		addMember(l,"cityGroupId",get_cityGroupId,set_cityGroupId,true);
		addMember(l,"__cityName",get___cityName,set___cityName,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"cityName",get_cityName,set_cityName,true);
		// Comes after every addMember call. It finishes the table built above, sets constructor as
		// the function Lua calls to create instances, and gives DataBase as the base type so
		// members not listed here can be looked up through that type's binding.
		createTypeMetatable(l,constructor, typeof(City_chestData),typeof(DataBase));
	}
}
