/*
 * Exposes Strategos_skillData to Lua through SLua as a constructor, Read and Write. It also gives
 * read-write access to four integer fields (id, type, quality, iconid) and two string fields
 * (__name, name). Each callback takes the object from stack slot 1 and any argument from slot 2,
 * converts the argument to the field's C# type, and returns the count of pushed values. reg
 * gathers them into one type table with DataBase as its base.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Strategos_skillData : LuaObject {
	/// <summary>
	/// Pushes one newly built Strategos_skillData with default fields and returns 1, so the Lua
	/// caller receives that object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Strategos_skillData o;
			o=new Strategos_skillData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// In obj:Read(r), r is in slot 2 and is converted to ReadData first; any exception becomes a
	/// Lua error instead of crossing into native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Strategos_skillData self=(Strategos_skillData)checkSelf(l);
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
			Strategos_skillData self=(Strategos_skillData)checkSelf(l);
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
			Strategos_skillData self=(Strategos_skillData)checkSelf(l);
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
			Strategos_skillData self=(Strategos_skillData)checkSelf(l);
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
	/// __name and name are separate string fields, each with its own getter and setter; reading
	/// obj.__name returns only this one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___name(IntPtr l) {
		try {
			Strategos_skillData self=(Strategos_skillData)checkSelf(l);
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
			Strategos_skillData self=(Strategos_skillData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// type is an Int32 field, so scripts get a Lua number here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			Strategos_skillData self=(Strategos_skillData)checkSelf(l);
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
			Strategos_skillData self=(Strategos_skillData)checkSelf(l);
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
	static public int get_quality(IntPtr l) {
		try {
			Strategos_skillData self=(Strategos_skillData)checkSelf(l);
			pushValue(l,self.quality);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For obj.quality = 3, checkType reads 3 from slot 2 as an Int32 and the field is replaced.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			Strategos_skillData self=(Strategos_skillData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.quality=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_iconid(IntPtr l) {
		try {
			Strategos_skillData self=(Strategos_skillData)checkSelf(l);
			pushValue(l,self.iconid);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores the converted slot 2 integer in iconid; no other field changes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_iconid(IntPtr l) {
		try {
			Strategos_skillData self=(Strategos_skillData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.iconid=v;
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
			Strategos_skillData self=(Strategos_skillData)checkSelf(l);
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
			Strategos_skillData self=(Strategos_skillData)checkSelf(l);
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
	/// <summary>
	/// Creates the Strategos_skillData table, registers both methods and six properties, and closes
	/// it with createTypeMetatable naming DataBase as base, which must remain the final call.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Strategos_skillData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"iconid",get_iconid,set_iconid,true);
		addMember(l,"name",get_name,set_name,true);
		createTypeMetatable(l,constructor, typeof(Strategos_skillData),typeof(DataBase));
	}
}
