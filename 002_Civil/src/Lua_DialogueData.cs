/*
 * Exposes DialogueData to Lua scripts through SLua, so scripts can construct instances, call Read
 * and Write, and get or set each of the data fields by name. Every callback follows the same
 * pattern. It fetches the instance with checkSelf from stack slot 1, reads any argument from slot
 * 2 onward with checkType, touches the object, and returns how many values it pushed for Lua. reg
 * must run while the Lua state is being set up, so the getter/setter pairs are bound to their Lua
 * names and the type is linked to the DataBase binding. Exceptions never escape into native code;
 * each one is re-raised as a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_DialogueData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			DialogueData o;
			o=new DialogueData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception text, including its stack trace from ToString, becomes the Lua error
			// message, so a failure shows up in the calling script instead of unwinding through
			// the native callback boundary.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// For instance methods, slot 1 holds the object itself, which is why the ReadData
			// argument is read from slot 2; a wrong or missing object makes checkSelf or the cast
			// throw, which lands in the catch below.
			DialogueData self=(DialogueData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// Read pushes nothing back, so the callback returns 0 results even though the object's
			// fields may have changed.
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
			DialogueData self=(DialogueData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			// Mirrors Read: the WriteData comes from slot 2 and nothing is returned to Lua.
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dialogue_id(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			// Getters push the current field value and report one result; a Lua read of
			// obj.dialogue_id gets its value through this call.
			pushValue(l,self.dialogue_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dialogue_id(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			System.Int32 v;
			// If slot 2 is not convertible to an Int32, checkType throws before the assignment
			// runs, so the field keeps its old value and the script receives a Lua error.
			checkType(l,2,out v);
			// Setters return 0 because a Lua assignment expects no results.
			self.dialogue_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_side(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			pushValue(l,self.side);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_side(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.side=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_index(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			pushValue(l,self.index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_index(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.index=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_location(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			pushValue(l,self.location);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_location(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.location=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_text_obj_Pos_x(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			pushValue(l,self.text_obj_Pos_x);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_text_obj_Pos_x(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.text_obj_Pos_x=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_audio(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			pushValue(l,self.audio);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_audio(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.audio=v;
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
			DialogueData self=(DialogueData)checkSelf(l);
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
			DialogueData self=(DialogueData)checkSelf(l);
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
	static public int get_role_half_length(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			pushValue(l,self.role_half_length);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_role_half_length(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.role_half_length=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___content(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			pushValue(l,self.__content);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___content(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			System.String v;
			// String fields use the same path as the integer ones; only the type passed to
			// checkType differs.
			checkType(l,2,out v);
			self.__content=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_bg_id(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			pushValue(l,self.bg_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_bg_id(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.bg_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dialogue_type(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			pushValue(l,self.dialogue_type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dialogue_type(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.dialogue_type=v;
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
			DialogueData self=(DialogueData)checkSelf(l);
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
			DialogueData self=(DialogueData)checkSelf(l);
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
	static public int get___resource_id(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			pushValue(l,self.__resource_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___resource_id(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__resource_id=v;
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
			DialogueData self=(DialogueData)checkSelf(l);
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
			DialogueData self=(DialogueData)checkSelf(l);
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
	static public int get_content(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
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
			DialogueData self=(DialogueData)checkSelf(l);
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
	static public int get_resource_id(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			pushValue(l,self.resource_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_resource_id(IntPtr l) {
		try {
			DialogueData self=(DialogueData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.resource_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Opens the DialogueData type table on the Lua stack; every addMember call that follows
		// writes into it, so this must come first.
		getTypeTable(l,"DialogueData");
		// Method names are taken from the delegate itself, so renaming Read or Write here changes
		// the name scripts call.
		addMember(l,Read);
		addMember(l,Write);
		// The final true registers dialogue_id as an instance property, so the getter and setter
		// run on obj.dialogue_id reads and writes rather than on the class table.
		addMember(l,"dialogue_id",get_dialogue_id,set_dialogue_id,true);
		addMember(l,"side",get_side,set_side,true);
		addMember(l,"index",get_index,set_index,true);
		addMember(l,"location",get_location,set_location,true);
		addMember(l,"text_obj_Pos_x",get_text_obj_Pos_x,set_text_obj_Pos_x,true);
		addMember(l,"audio",get_audio,set_audio,true);
		addMember(l,"role_id",get_role_id,set_role_id,true);
		addMember(l,"role_half_length",get_role_half_length,set_role_half_length,true);
		// __content and content are bound as two independent properties, each with its own
		// accessor pair; writing one from Lua does not touch the other here, and the same holds
		// for __resource_id and resource_id.
		addMember(l,"__content",get___content,set___content,true);
		addMember(l,"bg_id",get_bg_id,set_bg_id,true);
		addMember(l,"dialogue_type",get_dialogue_type,set_dialogue_type,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"__resource_id",get___resource_id,set___resource_id,true);
		addMember(l,"icon_id",get_icon_id,set_icon_id,true);
		addMember(l,"content",get_content,set_content,true);
		addMember(l,"resource_id",get_resource_id,set_resource_id,true);
		// Closes the registration: the constructor becomes what Lua calls to create instances, and
		// naming DataBase as parent lets lookups for members not bound here fall through to the
		// DataBase binding.
		createTypeMetatable(l,constructor, typeof(DialogueData),typeof(DataBase));
	}
}
