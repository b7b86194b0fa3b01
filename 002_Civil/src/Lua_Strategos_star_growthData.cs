/*
 * Binds Strategos_star_growthData to Lua in the same way as the other record types: a constructor,
 * Read and Write taking a ReadData or WriteData from slot 2, and instance properties for growth,
 * star and id. reg must finish with createTypeMetatable, which names DataBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Strategos_star_growthData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Strategos_star_growthData o;
			o=new Strategos_star_growthData();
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
			Strategos_star_growthData self=(Strategos_star_growthData)checkSelf(l);
			ReadData a1;
			// Slot 1 must hold the instance (colon call) and slot 2 a ReadData; nothing is pushed,
			// so 0 is returned.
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
			Strategos_star_growthData self=(Strategos_star_growthData)checkSelf(l);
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
	static public int get_growth(IntPtr l) {
		try {
			Strategos_star_growthData self=(Strategos_star_growthData)checkSelf(l);
			// Pushes the growth string and returns 1, which becomes the value Lua reads for
			// obj.growth.
			pushValue(l,self.growth);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_growth(IntPtr l) {
		try {
			Strategos_star_growthData self=(Strategos_star_growthData)checkSelf(l);
			System.String v;
			// growth is the only string field here; star and id go through Int32 checks, and a
			// value that fails the check leaves the field unchanged.
			checkType(l,2,out v);
			self.growth=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_star(IntPtr l) {
		try {
			Strategos_star_growthData self=(Strategos_star_growthData)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_star(IntPtr l) {
		try {
			Strategos_star_growthData self=(Strategos_star_growthData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.star=v;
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
			Strategos_star_growthData self=(Strategos_star_growthData)checkSelf(l);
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
			Strategos_star_growthData self=(Strategos_star_growthData)checkSelf(l);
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
	/// The members are added between getTypeTable and createTypeMetatable, and each true flag makes
	/// a property per instance, not static.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Strategos_star_growthData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"growth",get_growth,set_growth,true);
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"id",get_id,set_id,true);
		// DataBase is named as the parent type, so Lua can also reach members registered for
		// DataBase on these objects.
		createTypeMetatable(l,constructor, typeof(Strategos_star_growthData),typeof(DataBase));
	}
}
