/*
 * Exposes listEmail to Lua scripts, with a getter and setter wrapper for each of its nine fields:
 * id, modelId, title, state, content, date, from, and the goodsList and textParamsMap arrays.
 * Getters push the field value of the object at stack index 1. Setters read stack index 2 as the
 * field's declared C# type and assign it. reg registers all nine under their field names and
 * builds the metatable with ProtocolBase as parent, and constructor creates an empty instance.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listEmail : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listEmail o;
			o=new listEmail();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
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
			listEmail self=(listEmail)checkSelf(l);
			// id and date are both Int64, while modelId is Int32 and state is Byte, so each setter
			// uses the exact declared type of its own field.
			System.Int64 v;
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
	static public int get_modelId(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			pushValue(l,self.modelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_modelId(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.modelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_title(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			pushValue(l,self.title);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_title(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			System.String v;
			// title, content and from are all strings, taken from argument 2 as System.String.
			checkType(l,2,out v);
			self.title=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_state(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			pushValue(l,self.state);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_state(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.state=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_content(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			pushValue(l,self.content);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_content(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.content=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_date(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			pushValue(l,self.date);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_date(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			System.Int64 v;
			// date is handled as a plain Int64, with no conversion to a date type in either
			// direction.
			checkType(l,2,out v);
			self.date=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_from(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			pushValue(l,self.from);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_from(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.from=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_goodsList(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			// goodsList is pushed as one array value, so Lua code receives the whole listGoods
			// array through this member rather than single elements.
			pushValue(l,self.goodsList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_goodsList(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			// The setter reads argument 2 as a listGoods array and assigns it to the field in one
			// step, replacing the previous array.
			listGoods[] v;
			checkType(l,2,out v);
			self.goodsList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_textParamsMap(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			pushValue(l,self.textParamsMap);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_textParamsMap(IntPtr l) {
		try {
			listEmail self=(listEmail)checkSelf(l);
			// textParamsMap is typed as an array of mapTextParams, not as a dictionary, so it is
			// set as a whole in the same way as goodsList.
			mapTextParams[] v;
			checkType(l,2,out v);
			self.textParamsMap=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// reg adds nine members, one per field, before createTypeMetatable. A field added to listEmail
	/// is not reachable from Lua through this binding until it has a matching getter and setter
	/// pair and an addMember line here.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listEmail");
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"title",get_title,set_title,true);
		addMember(l,"state",get_state,set_state,true);
		addMember(l,"content",get_content,set_content,true);
		addMember(l,"date",get_date,set_date,true);
		addMember(l,"from",get_from,set_from,true);
		// Array members are registered the same way as scalar ones; only the getter and setter
		// pair decides how the value crosses into Lua.
		addMember(l,"goodsList",get_goodsList,set_goodsList,true);
		addMember(l,"textParamsMap",get_textParamsMap,set_textParamsMap,true);
		createTypeMetatable(l,constructor, typeof(listEmail),typeof(Net.Package.ProtocolBase));
	}
}
