/*
 * Exposes ColosseumData to Lua through SLua, giving scripts a constructor, the Read and Write
 * methods, and getter/setter pairs for six fields. reg registers these under the name
 * ColosseumData and links the type to DataBase, so members bound for DataBase are found through it
 * as well. Each callback reads the instance from stack slot 1 and any argument from slot 2,
 * returns the number of values it pushed, and turns any exception into a Lua error holding the
 * exception text.
 */
using System;
using LuaInterface;
using SLua;
using Object = UnityEngine.Object;
/// <summary>
/// All members are static callbacks taking only the Lua state pointer; the class keeps no state.
/// </summary>
public class Lua_ColosseumData : LuaObject {
	public Lua_ColosseumData() {
	}

	/// <summary>
	/// Builds a ColosseumData with its parameterless constructor and pushes it as the one result;
	/// any Lua arguments are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ColosseumData o;
			o=new ColosseumData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception text becomes the Lua error message; returning 0 reports no results.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Forwards a ReadData argument from slot 2 to the instance's Read and returns 0, as Read gives
	/// nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			ColosseumData self=(ColosseumData)checkSelf(l);
			ReadData data;
			// The generic overload is used because ReadData is a bound object type rather than a
			// number or string.
			checkType<ReadData>(l,2,out data);
			self.Read(data);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Mirrors Read: passes a WriteData from slot 2 to Write and pushes no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			ColosseumData self=(ColosseumData)checkSelf(l);
			WriteData data;
			checkType<WriteData>(l,2,out data);
			self.Write(data);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Getter for id: pushes the field as the single result for the instance in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			ColosseumData self=(ColosseumData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Setter for id: reads an int from slot 2 and stores it, returning 0 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			ColosseumData self=(ColosseumData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_output_id(IntPtr l) {
		try {
			ColosseumData self=(ColosseumData)checkSelf(l);
			pushValue(l,self.output_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_output_id(IntPtr l) {
		try {
			ColosseumData self=(ColosseumData)checkSelf(l);
			// output_id is a string field, so its setter uses the string overload of checkType.
			string v;
			checkType(l,2,out v);
			self.output_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			ColosseumData self=(ColosseumData)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			ColosseumData self=(ColosseumData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_wave_number(IntPtr l) {
		try {
			ColosseumData self=(ColosseumData)checkSelf(l);
			pushValue(l,self.wave_number);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_wave_number(IntPtr l) {
		try {
			ColosseumData self=(ColosseumData)checkSelf(l);
			// wave_number is also stored as a string, not an int, so scripts assign it text.
			string v;
			checkType(l,2,out v);
			self.wave_number=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_battles(IntPtr l) {
		try {
			ColosseumData self=(ColosseumData)checkSelf(l);
			pushValue(l,self.battles);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_battles(IntPtr l) {
		try {
			ColosseumData self=(ColosseumData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.battles=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_tips(IntPtr l) {
		try {
			ColosseumData self=(ColosseumData)checkSelf(l);
			pushValue(l,self.tips);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_tips(IntPtr l) {
		try {
			ColosseumData self=(ColosseumData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.tips=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// getTypeTable opens the table, addMember fills it and createTypeMetatable completes it, so
	/// these calls must keep this order.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"ColosseumData");
		// addMember with only a function registers it as a method under the function's own name,
		// here Read and Write.
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"output_id",get_output_id,set_output_id,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"wave_number",get_wave_number,set_wave_number,true);
		addMember(l,"battles",get_battles,set_battles,true);
		addMember(l,"tips",get_tips,set_tips,true);
		// Passing typeof(DataBase) as the base type lets Lua lookups that miss here fall through
		// to the DataBase bindings.
		createTypeMetatable(l,constructor, typeof(ColosseumData),typeof(DataBase));
	}
}
