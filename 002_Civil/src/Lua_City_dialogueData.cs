/*
 * Binds City_dialogueData to Lua through SLua so scripts can construct one, run its Read and
 * Write, and get or set its fields id, dialogueid, index, libid, __content and content. Every
 * wrapper takes the object from slot 1, converts an argument from slot 2 where there is one, and
 * returns the number of values it pushed. reg opens the type table, adds the methods and
 * properties, and finishes with createTypeMetatable, which names DataBase as the base type.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Holds no state: each call acts on the City_dialogueData passed from Lua.
/// </summary>
public class Lua_City_dialogueData : LuaObject {
	/// <summary>
	/// Builds a default City_dialogueData, ignoring any Lua arguments, and returns 1 so the object
	/// is the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			City_dialogueData o;
			o=new City_dialogueData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// An exception becomes a Lua error carrying its full text. The 0 gives the method a
			// return value on this path.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// dialogue:Read(r) lands here with r in slot 2. It forwards to the object's Read and returns
	/// 0, so the Lua call yields nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			City_dialogueData self=(City_dialogueData)checkSelf(l);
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
	/// Same as Read but with a WriteData, passed on to the object's Write.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			City_dialogueData self=(City_dialogueData)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			City_dialogueData self=(City_dialogueData)checkSelf(l);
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
			City_dialogueData self=(City_dialogueData)checkSelf(l);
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
	/// dialogueid is stored in its own field apart from id. For example, dialogue.dialogueid = 7
	/// reads 7 from slot 2 as System.Int32 and leaves id unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dialogueid(IntPtr l) {
		try {
			City_dialogueData self=(City_dialogueData)checkSelf(l);
			pushValue(l,self.dialogueid);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dialogueid(IntPtr l) {
		try {
			City_dialogueData self=(City_dialogueData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.dialogueid=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// __content and content are two separate string members; assigning one from Lua does not write
	/// the other in this wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___content(IntPtr l) {
		try {
			City_dialogueData self=(City_dialogueData)checkSelf(l);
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
			City_dialogueData self=(City_dialogueData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__content=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// index and libid are plain Int32 fields: the getter pushes one number, and the setter stores
	/// slot 2 and returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_index(IntPtr l) {
		try {
			City_dialogueData self=(City_dialogueData)checkSelf(l);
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
			City_dialogueData self=(City_dialogueData)checkSelf(l);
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
	static public int get_libid(IntPtr l) {
		try {
			City_dialogueData self=(City_dialogueData)checkSelf(l);
			pushValue(l,self.libid);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_libid(IntPtr l) {
		try {
			City_dialogueData self=(City_dialogueData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.libid=v;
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
			City_dialogueData self=(City_dialogueData)checkSelf(l);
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
			City_dialogueData self=(City_dialogueData)checkSelf(l);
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
	/// <summary>
	/// Must run before scripts use City_dialogueData. The addMember calls fill the table that
	/// getTypeTable opened under that name.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"City_dialogueData");
		addMember(l,Read);
		addMember(l,Write);
		// true marks each property as an instance member, read through an object.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"dialogueid",get_dialogueid,set_dialogueid,true);
		addMember(l,"__content",get___content,set___content,true);
		addMember(l,"index",get_index,set_index,true);
		addMember(l,"libid",get_libid,set_libid,true);
		addMember(l,"content",get_content,set_content,true);
		// Last step, after every member is added: it finishes the table, sets constructor as the
		// Lua creation call and names DataBase as the base type.
		createTypeMetatable(l,constructor, typeof(City_dialogueData),typeof(DataBase));
	}
}
