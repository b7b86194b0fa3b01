/*
 * Exposes the Item_equipData record to Lua scripts through SLua. Each static function here is a
 * Lua-callable callback that takes its arguments off the Lua stack, works on the C# object, pushes
 * any result back and returns how many values it left for Lua. Instance calls find the object with
 * checkSelf at stack slot 1, so getters read nothing else, while setters and Read/Write take their
 * single argument from slot 2. Every callback wraps its work in try/catch and turns a C# exception
 * into a Lua error instead of letting it cross the native boundary. reg must run on a Lua state
 * before scripts can use the type, because it builds the type table, attaches every member and
 * links the metatable to DataBase.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_Item_equipData : LuaObject {
	/// <summary>
	/// Lua-side constructor that ignores any arguments and builds a default Item_equipData. It
	/// pushes that object, so the return of 1 tells Lua that exactly one value, the new object, is
	/// on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Item_equipData o;
			o=new Item_equipData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception must not unwind through the native callback, so its full text from
			// ToString, stack trace included, is raised as a Lua error. The 0 return means no
			// values are pushed for Lua.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Hands the ReadData found at argument slot 2 to the object's own Read method, which decides
	/// how the fields are filled. Nothing is pushed back, hence the return of 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// If slot 1 holds some other C# object, this cast throws and the catch below turns it
			// into a Lua error.
			Item_equipData self=(Item_equipData)checkSelf(l);
			ReadData r;
			checkType(l,2,out r);
			self.Read(r);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Mirror of Read: it passes the WriteData at slot 2 to the object's Write method and returns
	/// no values to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			WriteData r;
			checkType(l,2,out r);
			self.Write(r);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter pattern that every field below repeats: Lua calls it with the object in slot 1, the
	/// current field value is pushed, and 1 result is reported.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_limit_strategos_level(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.limit_strategos_level);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter pattern: for an assignment such as obj.limit_strategos_level = 5, slot 1 holds obj
	/// and slot 2 holds 5. checkType reads that value as an Int32 before the field is overwritten,
	/// and 0 is returned because an assignment yields no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_limit_strategos_level(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.limit_strategos_level=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_next_level_id(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.next_level_id);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_next_level_id(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.next_level_id=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attack_growth(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.attack_growth);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Unlike the numeric fields, attack_growth is read from slot 2 as a string, so whatever text
	/// Lua passes is stored without any parsing here. The same holds for attributes,
	/// defense_growth, __name, output and name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attack_growth(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.attack_growth=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_base_model_id(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.base_model_id);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_base_model_id(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.base_model_id=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_suit(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.suit);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_suit(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.suit=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.exp);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.exp=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_quality(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.quality);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.quality=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_upgrade_exp(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.upgrade_exp);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_upgrade_exp(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.upgrade_exp=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attributes(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.attributes);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attributes(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.attributes=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cost(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.cost);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cost(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cost=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.type);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.type=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_defense_growth(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.defense_growth);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_defense_growth(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.defense_growth=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// __name and name are two distinct string fields, each with its own accessor pair, so writing
	/// one leaves the other unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get___name(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.__name);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set___name(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__name=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_output(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.output);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_output(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.output=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			Item_equipData self=(Item_equipData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers the binding on a Lua state. It must run before any script creates or indexes
	/// Item_equipData, or Lua knows neither the type nor its members.
	/// </summary>
	public static void reg(IntPtr l) {
		// Opens the type table named Item_equipData, which the following addMember calls fill in.
		// Those calls must therefore stay between this line and createTypeMetatable.
		getTypeTable(l,"Item_equipData");
		// Read and Write are registered as callable members rather than as properties.
		addMember(l,Read);
		addMember(l,Write);
		// Each property pairs a getter with a setter under the field name that Lua sees, and the
		// final true marks it as an instance member reached through an object. A typo in a name
		// string here would hide the field from scripts even though its callbacks exist.
		addMember(l,"limit_strategos_level",get_limit_strategos_level,set_limit_strategos_level,true);
		addMember(l,"next_level_id",get_next_level_id,set_next_level_id,true);
		addMember(l,"attack_growth",get_attack_growth,set_attack_growth,true);
		addMember(l,"base_model_id",get_base_model_id,set_base_model_id,true);
		addMember(l,"suit",get_suit,set_suit,true);
		addMember(l,"exp",get_exp,set_exp,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"upgrade_exp",get_upgrade_exp,set_upgrade_exp,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"attributes",get_attributes,set_attributes,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"cost",get_cost,set_cost,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"defense_growth",get_defense_growth,set_defense_growth,true);
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"output",get_output,set_output,true);
		addMember(l,"name",get_name,set_name,true);
		// Finishes the type by binding constructor as its creation function and passing DataBase
		// as the base type, which links Item_equipData objects in Lua to the DataBase metatable.
		createTypeMetatable(l,constructor, typeof(Item_equipData),typeof(DataBase));
	}
}
