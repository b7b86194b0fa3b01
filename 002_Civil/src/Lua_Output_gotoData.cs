/*
 * Lets Lua scripts create Output_gotoData records and read or change their fields. reg registers
 * the type under that name, adds Read and Write as methods and one getter/setter pair per field,
 * and gives the metatable a constructor with DataBase as its parent, so the DataBase binding
 * answers for members not listed here. Each accessor resolves the record from slot 1. Getters push
 * the field and return 1; setters take the new value from slot 2, assign it in place and return 0.
 * An exception in any callback becomes a Lua error carrying its text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Output_gotoData : LuaObject {
	/// <summary>
	/// Runs when Lua constructs the type. It creates the record with the parameterless constructor
	/// and pushes it as the single result, which scripts then pass back as self to the other
	/// callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Output_gotoData o;
			o=new Output_gotoData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Passes the ReadData in slot 2 to the record's own Read; what gets read is left entirely to
	/// Output_gotoData. No value is pushed, so Lua sees any change only through the getters
	/// afterwards.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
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
	/// Counterpart of Read: the WriteData in slot 2 goes to the record's Write, and the call
	/// returns no values to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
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
	/// Every getter has this shape: checkSelf resolves slot 1 to the record, the field is pushed,
	/// and returning 1 tells Lua that one value came back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_function_id(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			pushValue(l,self.function_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Every Int32 setter has this shape: slot 1 is the record and slot 2 is read as System.Int32.
	/// The value is stored directly with no range or consistency check, and 0 is returned because
	/// nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_function_id(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.function_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_target_id(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			pushValue(l,self.target_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_target_id(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.target_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The double-underscore fields have their own accessor pairs, separate from function_name and
	/// target_name, so Lua treats all four as distinct members; setting one does not touch the
	/// other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___function_name(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			pushValue(l,self.__function_name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// String setters read slot 2 as System.String, while the others read System.Int32, so each
	/// field keeps its C# type across the boundary.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___function_name(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__function_name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_best(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			pushValue(l,self.best);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_best(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.best=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			pushValue(l,self.type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_item_id(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			pushValue(l,self.item_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_item_id(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.item_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_icon_id(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			pushValue(l,self.icon_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_icon_id(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.icon_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___target_name(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			pushValue(l,self.__target_name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___target_name(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__target_name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// id has no special handling: it is exposed with a setter like every other field, so a script
	/// can overwrite it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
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
			Output_gotoData self=(Output_gotoData)checkSelf(l);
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
	static public int get_function_name(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			pushValue(l,self.function_name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_function_name(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.function_name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_target_name(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			pushValue(l,self.target_name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_target_name(IntPtr l) {
		try {
			Output_gotoData self=(Output_gotoData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.target_name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Order matters: getTypeTable opens the table, each addMember with true attaches an instance
	/// member under the quoted Lua name, and createTypeMetatable closes it. A field with no
	/// addMember line here cannot be reached by its name from Lua unless the DataBase binding
	/// supplies it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Output_gotoData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"function_id",get_function_id,set_function_id,true);
		addMember(l,"target_id",get_target_id,set_target_id,true);
		addMember(l,"__function_name",get___function_name,set___function_name,true);
		addMember(l,"best",get_best,set_best,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"item_id",get_item_id,set_item_id,true);
		addMember(l,"icon_id",get_icon_id,set_icon_id,true);
		addMember(l,"__target_name",get___target_name,set___target_name,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"function_name",get_function_name,set_function_name,true);
		addMember(l,"target_name",get_target_name,set_target_name,true);
		createTypeMetatable(l,constructor, typeof(Output_gotoData),typeof(DataBase));
	}
}
