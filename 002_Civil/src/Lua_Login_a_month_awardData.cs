/*
 * Makes Login_a_month_awardData records available to Lua. Scripts can construct one, call Read and
 * Write with a ReadData or WriteData argument, and get or set its fields. Eight fields are Int32
 * and two are strings. reg registers everything on the Login_a_month_awardData type table with
 * DataBase as the base type. Every accessor gets the object from slot 1 with checkSelf, and
 * setters take the new value from slot 2. Getters report one pushed value and setters report none.
 * Any exception is raised again as a Lua error carrying its text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Login_a_month_awardData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Login_a_month_awardData o;
			o=new Login_a_month_awardData();
			// Returns the new record to the script as the single stack result.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// A failure during construction becomes a Lua error that holds the exception text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			ReadData a1;
			// Slot 1 is the record itself, so the ReadData argument is taken from slot 2.
			checkType(l,2,out a1);
			self.Read(a1);
			// Read pushes nothing, so the Lua call returns no values.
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
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			WriteData a1;
			// Takes the WriteData from slot 2 and passes it to the record's Write.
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
	static public int get_multiple(IntPtr l) {
		try {
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			// Pushes multiple as one numeric result.
			pushValue(l,self.multiple);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_multiple(IntPtr l) {
		try {
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			System.Int32 v;
			// multiple is an Int32; the value at slot 2 is converted to that type before
			// assignment.
			checkType(l,2,out v);
			self.multiple=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_month(IntPtr l) {
		try {
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			pushValue(l,self.month);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_month(IntPtr l) {
		try {
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Stores the slot 2 value, read as an Int32, into month.
			self.month=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_vipLevel(IntPtr l) {
		try {
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			pushValue(l,self.vipLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_vipLevel(IntPtr l) {
		try {
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			System.Int32 v;
			// vipLevel is read from slot 2 as an Int32.
			checkType(l,2,out v);
			self.vipLevel=v;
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
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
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
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Stores the slot 2 value, read as an Int32, into outputId.
			self.outputId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_day(IntPtr l) {
		try {
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			pushValue(l,self.day);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_day(IntPtr l) {
		try {
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// day is read from slot 2 as an Int32.
			self.day=v;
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
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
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
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// id is read from slot 2 as an Int32, like the other numeric fields.
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___info(IntPtr l) {
		try {
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			// Pushes __info, a separate string field from info.
			pushValue(l,self.__info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___info(IntPtr l) {
		try {
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			System.String v;
			// __info is a string; assigning it leaves info unchanged.
			checkType(l,2,out v);
			self.__info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_vipOutputId(IntPtr l) {
		try {
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			pushValue(l,self.vipOutputId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_vipOutputId(IntPtr l) {
		try {
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// vipOutputId is read from slot 2 as an Int32, the same way as outputId.
			self.vipOutputId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_info(IntPtr l) {
		try {
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			pushValue(l,self.info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_info(IntPtr l) {
		try {
			Login_a_month_awardData self=(Login_a_month_awardData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Writes the slot 2 string into info only; __info keeps its value.
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Login_a_month_awardData");
		// Read and Write are registered as instance methods ahead of the field properties.
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"multiple",get_multiple,set_multiple,true);
		addMember(l,"month",get_month,set_month,true);
		addMember(l,"vipLevel",get_vipLevel,set_vipLevel,true);
		addMember(l,"outputId",get_outputId,set_outputId,true);
		addMember(l,"day",get_day,set_day,true);
		addMember(l,"id",get_id,set_id,true);
		// The Lua name keeps its double underscore, so scripts must index __info exactly as
		// written.
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"vipOutputId",get_vipOutputId,set_vipOutputId,true);
		addMember(l,"info",get_info,set_info,true);
		// Builds the metatable with constructor and DataBase as the parent, so base-type members
		// resolve for these records.
		createTypeMetatable(l,constructor, typeof(Login_a_month_awardData),typeof(DataBase));
	}
}
