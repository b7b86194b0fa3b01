/*
 * Lets Lua scripts create and edit CardData objects through SLua. reg registers two methods, Read
 * and Write, which pass a ReadData or WriteData argument on to the instance. It also registers a
 * get/set pair for each data field, then builds the metatable with constructor as the factory and
 * DataBase as the parent type. Each callback finds the CardData in stack slot 1 through checkSelf;
 * setters and the two methods take their argument from slot 2. A callback returns how many values
 * it left on the Lua stack, and any managed exception becomes a Lua error carrying the exception
 * text.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_CardData : LuaObject {
	/// <summary>
	/// Lua calls to CardData() land here: an instance is built with the parameterless constructor
	/// and pushed. Its fields hold whatever CardData itself initializes until a setter or Read
	/// changes them. Returns 1 for the one pushed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CardData o;
			o=new CardData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// checkType&lt;ReadData&gt; throws if slot 2 cannot be taken as a ReadData, so CardData.Read
	/// is never called with a wrong-typed argument. The binding adds only this check, and any
	/// effect on the fields comes from CardData.Read itself. Returns 0 because Lua gets no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			ReadData a1;
			checkType<ReadData>(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Mirrors Read: the WriteData from slot 2 is checked and handed to CardData.Write, and no
	/// value goes back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			WriteData a1;
			checkType<WriteData>(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads the field at the time of each call, so Lua sees changes made from C# without
	/// re-fetching the object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skills_data(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			pushValue(l,self.skills_data);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// skills_data is the first of the four string fields. The assignment only happens after
	/// checkType succeeds, so a wrong-typed argument leaves the stored string unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skills_data(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.skills_data=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_embattle_num(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			pushValue(l,self.embattle_num);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The Lua number is converted to Int32 before it is stored. The same pattern is used by every
	/// integer field below (belong_county, back_ground_image, item_id, card_type, quality_level,
	/// troop_type, troop_id, id, provision, star, base_skill_id, ai_pos_type).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_embattle_num(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.embattle_num=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_belong_county(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			pushValue(l,self.belong_county);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_belong_county(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.belong_county=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_back_ground_image(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			pushValue(l,self.back_ground_image);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Like every setter here, this returns 0 because nothing is pushed; Lua treats the member
	/// assignment as complete once the callback returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_back_ground_image(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.back_ground_image=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_item_id(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			pushValue(l,self.item_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_item_id(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.item_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_card_type(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			pushValue(l,self.card_type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_card_type(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.card_type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_quality_level(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			pushValue(l,self.quality_level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_quality_level(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.quality_level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_troop_type(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			pushValue(l,self.troop_type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_troop_type(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.troop_type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// troop_id and troop_type are separate Int32 fields with their own accessor pairs; setting one
	/// does not change the other here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_troop_id(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			pushValue(l,self.troop_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_troop_id(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.troop_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The Lua member "__name" is the untranslated name field, so renaming the field means
	/// changing both accessors here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get___name(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			pushValue(l,self.__name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set___name(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads the __info field, not info. Lua must use the member name that matches the field it
	/// wants, because the two names are bound to different fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get___info(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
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
			CardData self=(CardData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// id is exposed with a setter like the other fields, so a Lua script can overwrite it on any
	/// CardData instance it holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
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
			CardData self=(CardData)checkSelf(l);
			System.Int32 v;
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
	static public int get_provision(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			pushValue(l,self.provision);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_provision(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.provision=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// star follows the same get/set shape: checkSelf, then the field is read or written, and a
	/// conversion failure becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_star(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_star(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.star=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_base_skill_id(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			pushValue(l,self.base_skill_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_base_skill_id(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.base_skill_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// ai_pos_type is the last integer field; the accessors below handle the plain-named string
	/// fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ai_pos_type(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			pushValue(l,self.ai_pos_type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ai_pos_type(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.ai_pos_type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// name and info use the plain Lua keys. They are bound to fields separate from the ones behind
	/// __name and __info.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			CardData self=(CardData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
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
			CardData self=(CardData)checkSelf(l);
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
			CardData self=(CardData)checkSelf(l);
			System.String v;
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
	/// getTypeTable opens the table that the addMember calls fill, and createTypeMetatable at the
	/// end turns it into the CardData metatable, so new members must be added between them.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"CardData");
		// This overload takes no name string and registers the method under its C# method name, so
		// renaming Read or Write also renames the Lua method.
		addMember(l,Read);
		addMember(l,Write);
		// The string argument is the Lua key, separate from the accessor's C# name. The true flag
		// marks each field as an instance member.
		addMember(l,"skills_data",get_skills_data,set_skills_data,true);
		addMember(l,"embattle_num",get_embattle_num,set_embattle_num,true);
		addMember(l,"belong_county",get_belong_county,set_belong_county,true);
		addMember(l,"back_ground_image",get_back_ground_image,set_back_ground_image,true);
		addMember(l,"item_id",get_item_id,set_item_id,true);
		addMember(l,"card_type",get_card_type,set_card_type,true);
		addMember(l,"quality_level",get_quality_level,set_quality_level,true);
		addMember(l,"troop_type",get_troop_type,set_troop_type,true);
		addMember(l,"troop_id",get_troop_id,set_troop_id,true);
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"provision",get_provision,set_provision,true);
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"base_skill_id",get_base_skill_id,set_base_skill_id,true);
		addMember(l,"ai_pos_type",get_ai_pos_type,set_ai_pos_type,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"info",get_info,set_info,true);
		// Passing DataBase as the parent lets lookups for members not registered here fall through
		// to DataBase's binding.
		createTypeMetatable(l,constructor, typeof(CardData),typeof(DataBase));
	}
}
