/// <summary>
/// Exposes City_dungeonData objects to Lua scripts through SLua. reg builds the Lua type table,
/// adding the Read and Write methods, a getter/setter pair for each data field, the constructor,
/// and DataBase as the base type. Each callback takes the Lua state pointer, gets the target object
/// with checkSelf from stack slot 1, reads any argument from slot 2, and returns how many values it
/// pushed back onto the Lua stack. Exceptions inside a callback are caught and raised as Lua errors
/// carrying their text. The fields are a mix of strings (icon, enemies, the name and info fields)
/// and ints (ids, boss, city, ration).
/// </summary>
public class Lua_City_dungeonData : SLua.LuaObject {
	/// <summary>
	/// Nothing below creates a wrapper instance; every binding member is static and works on the
	/// object the Lua stack supplies.
	/// </summary>
	public Lua_City_dungeonData() {
	}
	/// <summary>
	/// MonoPInvokeCallback marks the static method as a native callback of the LuaCSFunction
	/// delegate type, which ahead-of-time compiled Mono and IL2CPP builds require before such a
	/// method can be handed to native Lua code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			City_dungeonData o;
			// Any arguments passed from Lua are ignored, and the new object starts with whatever
			// default values City_dungeonData gives its fields.
			o=new City_dungeonData();
			// The object is pushed onto the Lua stack, and returning 1 tells Lua that one result
			// is waiting there, so a script calling City_dungeonData() receives the new instance.
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			// e.ToString() carries the exception type, message and managed stack trace into the
			// Lua error text, so a failure appears as a script error rather than a managed
			// exception unwinding through native code.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(System.IntPtr l) {
		try {
			// Slot 1 holds the receiver, as in d:Read(r). If that value is not a City_dungeonData,
			// the cast throws InvalidCastException, and the catch below turns it into a Lua error.
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			ReadData a1;
			// The reader argument sits in slot 2 because self occupies slot 1.
			SLua.LuaObject.checkType(l,2,out a1);
			// All parsing happens in City_dungeonData.Read; this wrapper only moves values between
			// the Lua stack and the call.
			self.Read(a1);
			// Returning 0 means the call gives Lua no return value.
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Write(System.IntPtr l) {
		try {
			// This uses the same receiver check as Read, but here the slot 2 argument is taken as
			// a WriteData.
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			WriteData a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// Serialisation happens inside City_dungeonData.Write. Nothing is pushed back, which
			// is why the callback returns 0.
			self.Write(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_icon(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			// The getter reads the field at the moment of the call, so Lua sees a later change
			// only by reading icon again.
			SLua.LuaObject.pushValue(l,self.icon);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_icon(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			string v;
			// For an assignment such as d.icon = s, Lua passes the object in slot 1 and the new
			// value in slot 2.
			SLua.LuaObject.checkType(l,2,out v);
			// The string is stored as given, with no checks. Setters return 0 because an
			// assignment yields no value.
			self.icon=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get___info(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			// __info and info are two separate fields with separate accessors, so reading or
			// writing one never touches the other.
			SLua.LuaObject.pushValue(l,self.__info);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set___info(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.__info=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_dungeon_id(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			// dungeon_id is an int field and reaches Lua as a plain number.
			SLua.LuaObject.pushValue(l,self.dungeon_id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_dungeon_id(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			int v;
			// checkType converts the Lua number in slot 2 to an int before it is stored; no range
			// check is made here.
			SLua.LuaObject.checkType(l,2,out v);
			self.dungeon_id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_group_id(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.need_group_id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_group_id(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// The value is stored directly, so nothing here ties need_group_id to any existing
			// group.
			self.need_group_id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// id is overwritten directly; nothing in this setter keeps ids unique across objects.
			self.id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_need_dungeon_id(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.need_dungeon_id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_need_dungeon_id(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// need_dungeon_id is stored independently of dungeon_id; the setter does not compare
			// the two.
			self.need_dungeon_id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_enemies(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			// enemies is held as a single string, so Lua receives plain text here, not a table.
			SLua.LuaObject.pushValue(l,self.enemies);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_enemies(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// The whole enemies string is replaced in a single assignment.
			self.enemies=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_reward_output_id(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.reward_output_id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_reward_output_id(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.reward_output_id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_boss(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.boss);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_boss(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// boss is an int field and is set from a Lua number like the other id fields.
			self.boss=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_city(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.city);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_city(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// city is converted and stored without validation, like the other int setters.
			self.city=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ration(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.ration);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_ration(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// ration follows the same int conversion as the fields above.
			self.ration=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get___name(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			// __name is separate from name, in the same way that __info is separate from info.
			SLua.LuaObject.pushValue(l,self.__name);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set___name(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// Assigning __name leaves the name field unchanged.
			self.__name=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_info(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.info);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_info(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.info=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_name(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			// The getter pushes the current name string as a single result.
			SLua.LuaObject.pushValue(l,self.name);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_name(System.IntPtr l) {
		try {
			City_dungeonData self=(City_dungeonData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// This is the last accessor pair; reg below binds each pair to its Lua member name.
			self.name=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Builds the City_dungeonData binding in the given Lua state. Scripts can use the type's
	/// members only after this has run.
	/// </summary>
	static public void reg(System.IntPtr l) {
		// This opens the type table that the addMember calls below fill, so it has to come first.
		SLua.LuaObject.getTypeTable(l,"City_dungeonData");
		// Read and Write are added as methods, so unlike the fields below they need no
		// getter/setter pair.
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		// Each field entry pairs a Lua member name, such as "icon" in d.icon, with its getter and
		// setter. The string is what scripts see and can differ from the C# method names.
		SLua.LuaObject.addMember(l,"icon",get_icon,set_icon,true);
		SLua.LuaObject.addMember(l,"__info",get___info,set___info,true);
		SLua.LuaObject.addMember(l,"dungeon_id",get_dungeon_id,set_dungeon_id,true);
		SLua.LuaObject.addMember(l,"need_group_id",get_need_group_id,set_need_group_id,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"need_dungeon_id",get_need_dungeon_id,set_need_dungeon_id,true);
		SLua.LuaObject.addMember(l,"enemies",get_enemies,set_enemies,true);
		SLua.LuaObject.addMember(l,"reward_output_id",get_reward_output_id,set_reward_output_id,true);
		SLua.LuaObject.addMember(l,"boss",get_boss,set_boss,true);
		SLua.LuaObject.addMember(l,"city",get_city,set_city,true);
		SLua.LuaObject.addMember(l,"ration",get_ration,set_ration,true);
		SLua.LuaObject.addMember(l,"__name",get___name,set___name,true);
		SLua.LuaObject.addMember(l,"info",get_info,set_info,true);
		SLua.LuaObject.addMember(l,"name",get_name,set_name,true);
		// This completes the type: it installs constructor as the function Lua calls to create a
		// City_dungeonData and links DataBase as the base type. It therefore comes after every
		// addMember call.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(City_dungeonData),typeof(DataBase));
	}
}
