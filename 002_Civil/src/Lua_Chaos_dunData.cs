/// <summary>
/// Exposes a Chaos_dunData record to Lua scripts through SLua: each static method is a native-style
/// callback that reads its arguments from the Lua stack pointer l and returns how many values it
/// pushed back. Scripts can create an instance, call Read and Write with a ReadData or WriteData
/// argument, and get or set eleven fields, eight of type Int32 and four strings. Every callback
/// takes the instance from stack slot 1 and any argument from slot 2, and turns a C# exception into
/// a Lua error with the exception text. Nothing is reachable from Lua until reg runs; it builds the
/// type table, attaches the members, and then creates the metatable with DataBase as the parent
/// type.
/// </summary>
public class Lua_Chaos_dunData : SLua.LuaObject {
	/// <summary>
	/// The instance constructor holds no state; the static callbacks below do all the binding work.
	/// </summary>
	public Lua_Chaos_dunData() {}
	/// <summary>
	/// The MonoPInvokeCallback attribute lets the method be handed to native Lua as a LuaCSFunction
	/// under ahead-of-time compilation. The constructor callback builds a Chaos_dunData with
	/// default field values, pushes it as userdata, and returns 1 so Lua receives exactly one
	/// result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			Chaos_dunData o;
			o=new Chaos_dunData();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			// Reports the exception as a Lua error carrying its full text, so a failure surfaces
			// in the calling script rather than as a C# exception crossing the native boundary.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Read forwards a ReadData taken from slot 2 to the instance's own Read and returns 0, so the
	/// Lua call yields no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(System.IntPtr l) {
		try {
			// checkSelf reads slot 1, which Lua fills with the receiver when the script uses colon
			// syntax (obj:Read(x)); with dot syntax the argument lands in slot 1 and the cast or
			// check fails into the catch block.
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			ReadData arg0;
			// A missing or wrongly typed second argument fails here, before self.Read is reached,
			// so the instance is left untouched.
			SLua.LuaObject.checkType(l,2,out arg0);
			self.Read(arg0);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Write mirrors Read with a WriteData argument from slot 2, and it likewise returns no values
	/// to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Write(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			WriteData arg0;
			SLua.LuaObject.checkType(l,2,out arg0);
			self.Write(arg0);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Each get_ callback follows one shape: fetch the instance, push the field's current value,
	/// and return 1. A Lua read such as obj.battle_model_id routes here once reg has bound the
	/// name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_battle_model_id(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.battle_model_id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Each Int32 set_ callback reads the new value from slot 2, since slot 1 holds the instance,
	/// and returns 0. If the value cannot be converted to Int32, checkType fails before the
	/// assignment, so the old value stays.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_battle_model_id(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.battle_model_id=v;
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
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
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
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.icon=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// __section_name is a string field, so its getter pushes a string and its setter below
	/// converts slot 2 with the String overload of checkType.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get___section_name(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.__section_name);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set___section_name(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			// The setter declares the value as String, so checkType picks its string overload,
			// unlike the Int32 setters around it.
			System.String v;
			SLua.LuaObject.checkType(l,2,out v);
			self.__section_name=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// next_dun_id is handled like the other Int32 fields; the binding only copies the number and
	/// does not check that it refers to an existing entry.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_next_dun_id(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.next_dun_id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_next_dun_id(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.next_dun_id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// id is exposed read-write like every other field here, so a script may change it after the
	/// record is loaded.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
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
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// reward_output_id and sweep_output_id further down are plain Int32 copies; nothing in this
	/// class relates the two.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_reward_output_id(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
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
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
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
	static public int get_sword(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.sword);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_sword(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.sword=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_openSection(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.openSection);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_openSection(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.openSection=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_section_id(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.section_id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_section_id(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.section_id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// ration is stored and returned as a plain Int32 with no range check in either direction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_ration(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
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
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.ration=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_sweep_output_id(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.sweep_output_id);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_sweep_output_id(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.sweep_output_id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// __name and name are separate string fields with their own getter and setter pairs, so
	/// writing one does not change the other.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get___name(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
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
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l,2,out v);
			self.__name=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// section_name and __section_name are likewise independent fields, each bound under its own
	/// Lua name in reg.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_section_name(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.section_name);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_section_name(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l,2,out v);
			self.section_name=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// name is the last field accessor; the pattern matches the string accessors above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_name(System.IntPtr l) {
		try {
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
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
			Chaos_dunData self=(Chaos_dunData)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registration works on a type table left on the Lua stack. getTypeTable must run first, every
	/// addMember call attaches to that table, and createTypeMetatable must run last to finish the
	/// type, so the calls cannot be reordered.
	/// </summary>
	static public void reg(System.IntPtr l) {
		// The string passed here becomes the name scripts use for the type, and it must match the
		// type name used elsewhere in the registration.
		SLua.LuaObject.getTypeTable(l,"Chaos_dunData");
		// Read and Write are added as methods by delegate, so their Lua names come from the C#
		// method names.
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		// Each property is bound under the exact string given, with a getter and setter pair. A
		// typo in the string, or a swapped delegate, would expose the wrong field under that name
		// without any error at registration time.
		SLua.LuaObject.addMember(l,"battle_model_id",get_battle_model_id,set_battle_model_id,true);
		SLua.LuaObject.addMember(l,"icon",get_icon,set_icon,true);
		SLua.LuaObject.addMember(l,"__section_name",get___section_name,set___section_name,true);
		SLua.LuaObject.addMember(l,"next_dun_id",get_next_dun_id,set_next_dun_id,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"reward_output_id",get_reward_output_id,set_reward_output_id,true);
		SLua.LuaObject.addMember(l,"sword",get_sword,set_sword,true);
		SLua.LuaObject.addMember(l,"openSection",get_openSection,set_openSection,true);
		SLua.LuaObject.addMember(l,"section_id",get_section_id,set_section_id,true);
		SLua.LuaObject.addMember(l,"ration",get_ration,set_ration,true);
		SLua.LuaObject.addMember(l,"sweep_output_id",get_sweep_output_id,set_sweep_output_id,true);
		SLua.LuaObject.addMember(l,"__name",get___name,set___name,true);
		SLua.LuaObject.addMember(l,"section_name",get_section_name,set_section_name,true);
		SLua.LuaObject.addMember(l,"name",get_name,set_name,true);
		// Binds constructor as the Lua-side constructor for Chaos_dunData and names DataBase as
		// the parent type, so members registered for DataBase can be looked up from this type as
		// well.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(Chaos_dunData),typeof(DataBase));
	}
}
