/*
 * Gives Lua scripts access to Ranklist_prizeData through SLua. reg registers Read and Write plus
 * seven properties: the ints id, output_id and type, and the strings scope, __info, prize_list and
 * info. Each getter pushes one field value and returns 1, and each setter converts slot 2 to the
 * field's type before assigning it. Every callback catches exceptions and reports them to the
 * script as Lua errors.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_Ranklist_prizeData : LuaObject {
	/// <summary>
	/// Creates a new Ranklist_prizeData and returns it to Lua as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Ranklist_prizeData o;
			o=new Ranklist_prizeData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Passes the ReadData from slot 2 to the record's Read method. Because checkSelf reads slot 1,
	/// scripts must call it as rec:Read(rd).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_output_id(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			pushValue(l,self.output_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_output_id(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.output_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_scope(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			pushValue(l,self.scope);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// scope is stored as a string. The text from slot 2 is assigned as it stands, with no parsing
	/// or checking of its contents.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_scope(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.scope=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// __info and info are separate fields with separate accessors, so changing one from Lua does
	/// not affect the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get___info(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			pushValue(l,self.__info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set___info(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.__info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			pushValue(l,self.type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// type is read from slot 2 as an int. For rec.type = 2 this stores 2, and a non-numeric value
	/// ends in a Lua error with type left unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_prize_list(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			pushValue(l,self.prize_list);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// prize_list is held as a single string. This setter stores whatever text Lua passes, and any
	/// splitting into separate prizes is left to code that reads the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_prize_list(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.prize_list=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_info(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			pushValue(l,self.info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_info(IntPtr l) {
		try {
			Ranklist_prizeData self=(Ranklist_prizeData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// All addMember calls have to sit between getTypeTable and createTypeMetatable, because they
	/// fill the table that getTypeTable opened for the name Ranklist_prizeData. The last call makes
	/// DataBase the parent type and links in constructor.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Ranklist_prizeData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"output_id",get_output_id,set_output_id,true);
		addMember(l,"scope",get_scope,set_scope,true);
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"prize_list",get_prize_list,set_prize_list,true);
		addMember(l,"info",get_info,set_info,true);
		createTypeMetatable(l,constructor, typeof(Ranklist_prizeData),typeof(DataBase));
	}
}
