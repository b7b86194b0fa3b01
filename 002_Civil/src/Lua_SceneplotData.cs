/*
 * Exposes SceneplotData objects to Lua. Read and Write hand a ReadData or WriteData to the
 * object's own methods, and each field has a getter/setter pair. A getter pushes the field and
 * returns 1. A setter takes the object from slot 1 and the value from slot 2, assigns it, and
 * returns 0. DataBase is named as the parent type, so lookups can continue into that type's bound
 * members.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_SceneplotData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			SceneplotData o;
			o=new SceneplotData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// checkSelf takes the SceneplotData from slot 1, so the ReadData argument sits in slot
			// 2. Read returns nothing, so the wrapper reports zero values.
			SceneplotData self=(SceneplotData)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			// This mirrors Read: the same slot layout, passing a WriteData to self.Write, with no
			// value pushed back.
			SceneplotData self=(SceneplotData)checkSelf(l);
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
	static public int get_contentSize(IntPtr l) {
		try {
			SceneplotData self=(SceneplotData)checkSelf(l);
			// The value pushed is the field's current contents at the moment of the call. A later
			// change in C# is not reflected in a value the script already holds.
			pushValue(l,self.contentSize);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_contentSize(IntPtr l) {
		try {
			SceneplotData self=(SceneplotData)checkSelf(l);
			System.String v;
			// contentSize is bound with type String, as are contentXY and titleXY. Scripts
			// therefore read and write all three as strings.
			checkType(l,2,out v);
			self.contentSize=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contentXY(IntPtr l) {
		try {
			SceneplotData self=(SceneplotData)checkSelf(l);
			pushValue(l,self.contentXY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_contentXY(IntPtr l) {
		try {
			SceneplotData self=(SceneplotData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.contentXY=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_titleXY(IntPtr l) {
		try {
			SceneplotData self=(SceneplotData)checkSelf(l);
			pushValue(l,self.titleXY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_titleXY(IntPtr l) {
		try {
			SceneplotData self=(SceneplotData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.titleXY=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_music(IntPtr l) {
		try {
			SceneplotData self=(SceneplotData)checkSelf(l);
			pushValue(l,self.music);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_music(IntPtr l) {
		try {
			SceneplotData self=(SceneplotData)checkSelf(l);
			System.Int32 v;
			// music is bound as an Int32 and id is handled the same way. Both are read with
			// checkType into an integer before the assignment.
			checkType(l,2,out v);
			self.music=v;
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
			SceneplotData self=(SceneplotData)checkSelf(l);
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
			SceneplotData self=(SceneplotData)checkSelf(l);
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
	static public int get___title(IntPtr l) {
		try {
			SceneplotData self=(SceneplotData)checkSelf(l);
			// __title and title are bound as two separate members, each with its own getter and
			// setter that reach different C# members. Any link between them lies in SceneplotData,
			// not in this binding. The same holds for __info and info.
			pushValue(l,self.__title);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___title(IntPtr l) {
		try {
			SceneplotData self=(SceneplotData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__title=v;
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
			SceneplotData self=(SceneplotData)checkSelf(l);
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
			SceneplotData self=(SceneplotData)checkSelf(l);
			System.String v;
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
	static public int get_title(IntPtr l) {
		try {
			SceneplotData self=(SceneplotData)checkSelf(l);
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
			SceneplotData self=(SceneplotData)checkSelf(l);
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
	static public int get_info(IntPtr l) {
		try {
			SceneplotData self=(SceneplotData)checkSelf(l);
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
			SceneplotData self=(SceneplotData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"SceneplotData");
		addMember(l,Read);
		addMember(l,Write);
		// The trailing true registers each entry as an instance property. For example, obj.music =
		// 3 runs set_music with obj in slot 1 and 3 in slot 2, and obj.music then runs get_music.
		addMember(l,"contentSize",get_contentSize,set_contentSize,true);
		addMember(l,"contentXY",get_contentXY,set_contentXY,true);
		addMember(l,"titleXY",get_titleXY,set_titleXY,true);
		addMember(l,"music",get_music,set_music,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"__title",get___title,set___title,true);
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"title",get_title,set_title,true);
		addMember(l,"info",get_info,set_info,true);
		// Passing typeof(DataBase) as the parent lets a member lookup that misses this table
		// continue into DataBase's binding.
		createTypeMetatable(l,constructor, typeof(SceneplotData),typeof(DataBase));
	}
}
