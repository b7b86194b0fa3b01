/*
 * Binds StrategosData to Lua via SLua, giving scripts a constructor, the Read and Write methods
 * and read-write access to sixteen fields. Every callback takes the object from stack slot 1,
 * reads any argument from slot 2, and reports how many values it pushed. Eight fields are strings
 * and eight are Int32, so each setter converts to that field's C# type. reg collects all callbacks
 * under the Lua name StrategosData, with DataBase as its base type. Lua property names match the
 * C# field names exactly.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_StrategosData : LuaObject {
	/// <summary>
	/// Pushes a newly built StrategosData with default field values and returns 1 so Lua gets that
	/// one object back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			StrategosData o;
			o=new StrategosData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Turns any managed exception into a Lua error carrying the exception text, instead of
			// letting it cross the native boundary; 0 means nothing was pushed.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Called as obj:Read(r): slot 1 is obj, slot 2 is r, and r must convert to ReadData before
	/// self.Read runs on it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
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
	/// Mirrors Read with a WriteData argument from slot 2; nothing is returned to the script, so
	/// the result count is 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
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
	/// __info is a separate field from info; a Lua read of obj.__info lands here and returns only
	/// this field's string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___info(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			pushValue(l,self.__info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The value is converted to System.String because __info is a string field; the old value is
	/// replaced, not merged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___info(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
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
	static public int get_model(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			pushValue(l,self.model);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For obj.model = 7, slot 2 holds 7, checkType turns it into an Int32, and the field is
	/// overwritten with 7.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_model(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.model=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_consume_id(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			pushValue(l,self.consume_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_consume_id(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.consume_id=v;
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
			StrategosData self=(StrategosData)checkSelf(l);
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
			StrategosData self=(StrategosData)checkSelf(l);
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
	static public int get_attack_growth(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			pushValue(l,self.attack_growth);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// attack_growth is stored as a string, so this setter converts the slot 2 value to
	/// System.String rather than to a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_attack_growth(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.attack_growth=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_country(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			pushValue(l,self.country);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_country(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.country=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_active_skills(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			pushValue(l,self.active_skills);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// active_skills is likewise a string field, so the slot 2 value goes through the string
	/// conversion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_active_skills(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.active_skills=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_manage(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			pushValue(l,self.manage);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_manage(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.manage=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes active_pos_numb as an integer; it is read independently of open_active_pos_numb,
	/// which has its own pair of callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_active_pos_numb(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			pushValue(l,self.active_pos_numb);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_active_pos_numb(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.active_pos_numb=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// A Lua read of obj.id reaches this getter, which pushes the integer field and returns 1 as
	/// the single expression value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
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
			StrategosData self=(StrategosData)checkSelf(l);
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
	/// __name and name are two different string fields with separate callbacks; this getter pushes
	/// only __name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___name(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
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
			StrategosData self=(StrategosData)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_attributes(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			pushValue(l,self.attributes);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_attributes(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.attributes=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_defense_growth(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			pushValue(l,self.defense_growth);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_defense_growth(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.defense_growth=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads open_active_pos_numb alone; nothing here links it to active_pos_numb, so any relation
	/// between them is kept elsewhere.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_open_active_pos_numb(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			pushValue(l,self.open_active_pos_numb);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_open_active_pos_numb(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.open_active_pos_numb=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the info string, which is separate from __info; changing one through Lua leaves the
	/// other as it was.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_info(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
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
			StrategosData self=(StrategosData)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to a string and replaces name; __name is set only through set___name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			StrategosData self=(StrategosData)checkSelf(l);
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
	/// Each string passed to addMember is the name scripts use, so renaming a C# field also needs
	/// this string changed to keep scripts working.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"StrategosData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"model",get_model,set_model,true);
		addMember(l,"consume_id",get_consume_id,set_consume_id,true);
		addMember(l,"audio",get_audio,set_audio,true);
		addMember(l,"attack_growth",get_attack_growth,set_attack_growth,true);
		addMember(l,"country",get_country,set_country,true);
		addMember(l,"active_skills",get_active_skills,set_active_skills,true);
		addMember(l,"manage",get_manage,set_manage,true);
		addMember(l,"active_pos_numb",get_active_pos_numb,set_active_pos_numb,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"attributes",get_attributes,set_attributes,true);
		addMember(l,"defense_growth",get_defense_growth,set_defense_growth,true);
		addMember(l,"open_active_pos_numb",get_open_active_pos_numb,set_open_active_pos_numb,true);
		addMember(l,"info",get_info,set_info,true);
		addMember(l,"name",get_name,set_name,true);
		// Finishes the type table begun by getTypeTable, attaching the constructor and naming
		// DataBase as the base type, so every addMember above must run first.
		createTypeMetatable(l,constructor, typeof(StrategosData),typeof(DataBase));
	}
}
