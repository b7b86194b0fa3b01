/*
 * Binds ExperienceData to Lua through SLua. It exposes Read, Write, one Int32 field (residue) and
 * nine string fields as instance properties. reg creates the type table, adds each wrapper under
 * its Lua name and ends with createTypeMetatable, which ties constructor and the DataBase parent
 * to the table. Each wrapper pulls the C# object from stack slot 1 and any argument from slot 2,
 * then works directly on the object's field or method. The returned count tells Lua how many
 * results it pushed: 1 for getters and the constructor, 0 for setters and Read/Write. Exceptions
 * are caught per callback and reported as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ExperienceData : LuaObject {
	/// <summary>
	/// Marked so that native Lua can call this static method through a LuaCSFunction pointer when
	/// the code is compiled ahead of time.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ExperienceData o;
			o=new ExperienceData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The full exception text, stack trace included, becomes the Lua error message, so the
			// script learns the managed cause.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// For x:Read(r), x is in slot 1 and r in slot 2. If r cannot be read as ReadData,
			// checkType fails before self.Read runs, so the object is left untouched.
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
			ExperienceData self=(ExperienceData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			// Write receives the WriteData from slot 2 and works on it. Nothing returns to Lua, so
			// the count is 0.
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___name(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
			// Pushes the string value of __name as one result. This getter reads only __name; name
			// has its own pair further down.
			pushValue(l,self.__name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___name(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
			System.String v;
			// For x.__name = "a", the string sits in slot 2. This setter writes self.__name only
			// and does not touch self.name.
			checkType(l,2,out v);
			self.__name=v;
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
			ExperienceData self=(ExperienceData)checkSelf(l);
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
			ExperienceData self=(ExperienceData)checkSelf(l);
			System.String v;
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
	static public int get_residue(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
			pushValue(l,self.residue);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_residue(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
			System.Int32 v;
			// residue is the only Int32 field in this binding; every other field is read as
			// System.String. A non-numeric Lua value therefore fails here, not at the string
			// setters.
			checkType(l,2,out v);
			self.residue=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ranking_title(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
			pushValue(l,self.ranking_title);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ranking_title(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.ranking_title=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
			pushValue(l,self.icon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.icon=v;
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
			ExperienceData self=(ExperienceData)checkSelf(l);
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
			ExperienceData self=(ExperienceData)checkSelf(l);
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
	static public int get___explain(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
			pushValue(l,self.__explain);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___explain(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// __explain and explain are registered as separate Lua names with separate wrappers.
			// Assigning one from a script changes only that field.
			self.__explain=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_bg(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
			pushValue(l,self.bg);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_bg(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.bg=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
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
			ExperienceData self=(ExperienceData)checkSelf(l);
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
	static public int get_explain(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
			pushValue(l,self.explain);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_explain(IntPtr l) {
		try {
			ExperienceData self=(ExperienceData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.explain=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Call this during Lua state setup, before scripts refer to ExperienceData. getTypeTable must
	/// come first and createTypeMetatable last, because the addMember calls fill the table they
	/// bracket.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"ExperienceData");
		addMember(l,Read);
		addMember(l,Write);
		// The string is the Lua-side name. The trailing true makes the getter/setter pair an
		// instance property, accessed on objects and not on the type table.
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"title",get_title,set_title,true);
		addMember(l,"residue",get_residue,set_residue,true);
		addMember(l,"ranking_title",get_ranking_title,set_ranking_title,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"__explain",get___explain,set___explain,true);
		addMember(l,"bg",get_bg,set_bg,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"explain",get_explain,set_explain,true);
		// Naming DataBase as the parent links the metatable to DataBase's binding, so members
		// declared on DataBase are not repeated here.
		createTypeMetatable(l,constructor, typeof(ExperienceData),typeof(DataBase));
	}
}
