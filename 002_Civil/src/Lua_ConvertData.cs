/*
 * Exposes ConvertData objects to Lua through SLua. Each static method is a callback that reads its
 * receiver and arguments off the Lua stack, calls the matching C# member, and pushes any result
 * back. reg must run against the Lua state before Lua can construct instances or reach id,
 * output_id, rule_id, weight and mark. Every callback turns a thrown .NET exception into a Lua
 * error that carries the exception text, so script code sees failures as ordinary Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ConvertData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ConvertData o;
			o=new ConvertData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any exception, including a failed argument conversion, is raised to Lua as an error
			// with the full exception text; the 0 means no results are pushed.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// Slot 1 holds the receiver, so Lua must call this with colon syntax; the ReadData
			// argument comes from slot 2.
			ConvertData self=(ConvertData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			self.Read(a1);
			// Nothing is pushed back because Read works on self, so the result count is 0.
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
			ConvertData self=(ConvertData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			// This mirrors Read: the WriteData argument comes from slot 2 and the call returns no
			// Lua values.
			self.Write(a1);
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
			ConvertData self=(ConvertData)checkSelf(l);
			// Each getter pushes the current field value and reports one result; the matching
			// setter below reports none.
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
			ConvertData self=(ConvertData)checkSelf(l);
			System.Int32 v;
			// The new value is read from slot 2 because slot 1 is the object. If it can't convert
			// to Int32, checkType throws and the catch reports a Lua error, leaving the field
			// unchanged.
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
	static public int get_output_id(IntPtr l) {
		try {
			ConvertData self=(ConvertData)checkSelf(l);
			pushValue(l,self.output_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_output_id(IntPtr l) {
		try {
			ConvertData self=(ConvertData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.output_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rule_id(IntPtr l) {
		try {
			ConvertData self=(ConvertData)checkSelf(l);
			pushValue(l,self.rule_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rule_id(IntPtr l) {
		try {
			ConvertData self=(ConvertData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rule_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_weight(IntPtr l) {
		try {
			ConvertData self=(ConvertData)checkSelf(l);
			pushValue(l,self.weight);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_weight(IntPtr l) {
		try {
			ConvertData self=(ConvertData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.weight=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_mark(IntPtr l) {
		try {
			ConvertData self=(ConvertData)checkSelf(l);
			pushValue(l,self.mark);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_mark(IntPtr l) {
		try {
			ConvertData self=(ConvertData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.mark=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// reg fills the type table named "ConvertData": first Read and Write as methods, then each
		// field as a getter/setter pair under the name Lua will use; the trailing true registers
		// them as instance members.
		getTypeTable(l,"ConvertData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"output_id",get_output_id,set_output_id,true);
		addMember(l,"rule_id",get_rule_id,set_rule_id,true);
		addMember(l,"weight",get_weight,set_weight,true);
		addMember(l,"mark",get_mark,set_mark,true);
		// This closes the registration. It attaches constructor as what Lua calls to create an
		// instance and names DataBase as the base type, so this table is linked to that type's
		// binding.
		createTypeMetatable(l,constructor, typeof(ConvertData),typeof(DataBase));
	}
}
