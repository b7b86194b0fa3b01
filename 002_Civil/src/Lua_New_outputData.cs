/*
 * Exposes New_outputData objects to Lua through SLua, following the same pattern as the other data
 * bindings. It provides a constructor, Read and Write forwarding a ReadData or WriteData from slot
 * 2, and getter/setter pairs for three string fields and an int id. Each callback takes the object
 * from slot 1 through checkSelf, returns the number of values it pushed, and turns any exception
 * into a Lua error with its text.
 */
using System;
using LuaInterface;

using SLua;
public class Lua_New_outputData : LuaObject {
	public Lua_New_outputData(){}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			New_outputData o;
			o=new New_outputData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			New_outputData self=(New_outputData)checkSelf(l);
			ReadData a1;
			checkType<ReadData>(l,2,out a1);
			// Read acts on self, so nothing is pushed and 0 is returned.
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			New_outputData self=(New_outputData)checkSelf(l);
			WriteData a1;
			checkType<WriteData>(l,2,out a1);
			// Write forwards the WriteData in the same way.
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rewards(IntPtr l) {
		try {
			New_outputData self=(New_outputData)checkSelf(l);
			// Pushes the current rewards string as the single result.
			pushValue(l,self.rewards);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rewards(IntPtr l) {
		try {
			New_outputData self=(New_outputData)checkSelf(l);
			string v;
			// The string from slot 2 is stored as is; no format check is made here.
			checkType(l,2,out v);
			self.rewards=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_output_item(IntPtr l) {
		try {
			New_outputData self=(New_outputData)checkSelf(l);
			pushValue(l,self.output_item);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_output_item(IntPtr l) {
		try {
			New_outputData self=(New_outputData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			// output_item and randRewards use the same plain string setter.
			self.output_item=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_randRewards(IntPtr l) {
		try {
			New_outputData self=(New_outputData)checkSelf(l);
			pushValue(l,self.randRewards);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_randRewards(IntPtr l) {
		try {
			New_outputData self=(New_outputData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.randRewards=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			New_outputData self=(New_outputData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			New_outputData self=(New_outputData)checkSelf(l);
			int v;
			// id is the only int field in this binding.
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
	/// getTypeTable must come first and createTypeMetatable last; the addMember calls in between
	/// fill the table.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"New_outputData");
		addMember(l,Read);
		addMember(l,Write);
		// true marks each field as an instance property, accessed on an object.
		addMember(l,"rewards",get_rewards,set_rewards,true);
		addMember(l,"output_item",get_output_item,set_output_item,true);
		addMember(l,"randRewards",get_randRewards,set_randRewards,true);
		addMember(l,"id",get_id,set_id,true);
		// DataBase is named as the base type, as in the ModulesData binding.
		createTypeMetatable(l,constructor, typeof(New_outputData),typeof(DataBase));
	}
}
