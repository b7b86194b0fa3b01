/*
 * Gives Lua read-write access to the nine fields of listCity through SLua. reg puts one
 * getter/setter pair per field into the type table, then attaches the constructor and ProtocolBase
 * as parent. The fields have four different C# types: Int32, Byte, Int64 and String. Each setter
 * uses the checkType overload that matches its field's type, so a Lua value is converted to that
 * field's own type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listCity : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		// A new listCity is created with its default field values and returned to Lua as the only
		// result.
		try {
			listCity o;
			o=new listCity();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			// The getter returns 1 because pushValue leaves exactly one value, the field, on the
			// Lua stack.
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
			listCity self=(listCity)checkSelf(l);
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
	static public int get_isAttack(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			pushValue(l,self.isAttack);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isAttack(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			// isAttack is stored as a Byte, not as a bool, so Lua reads and writes it as a number.
			System.Byte v;
			checkType(l,2,out v);
			self.isAttack=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_castellanId(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			pushValue(l,self.castellanId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_castellanId(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			// castellanId is the only Int64 field here. Its getter and setter therefore use the
			// 64-bit overloads of pushValue and checkType, while the other numeric fields are
			// 32-bit or 8-bit.
			System.Int64 v;
			checkType(l,2,out v);
			self.castellanId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_castellanName(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			pushValue(l,self.castellanName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_castellanName(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			// castellanName is a String, so the value in slot 2 must be something checkType
			// accepts as a Lua string.
			System.String v;
			checkType(l,2,out v);
			self.castellanName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_strategosId(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			pushValue(l,self.strategosId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_strategosId(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.strategosId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gangIcon(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			pushValue(l,self.gangIcon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_gangIcon(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.gangIcon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cityIconId(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			pushValue(l,self.cityIconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cityIconId(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cityIconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_protectEndTime(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			pushValue(l,self.protectEndTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_protectEndTime(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// protectEndTime is kept as a plain Int32 with no conversion applied, so Lua sees the
			// same number that is stored.
			self.protectEndTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isPraise(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			pushValue(l,self.isPraise);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isPraise(IntPtr l) {
		try {
			listCity self=(listCity)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.isPraise=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable opens the listCity table that the addMember calls fill and that
		// createTypeMetatable completes. Running these steps in a different order would register
		// members against the wrong table.
		getTypeTable(l,"listCity");
		// The last argument, true, registers the member on instances, so Lua reads and writes it
		// on objects and not on the class table.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"isAttack",get_isAttack,set_isAttack,true);
		addMember(l,"castellanId",get_castellanId,set_castellanId,true);
		addMember(l,"castellanName",get_castellanName,set_castellanName,true);
		addMember(l,"strategosId",get_strategosId,set_strategosId,true);
		addMember(l,"gangIcon",get_gangIcon,set_gangIcon,true);
		addMember(l,"cityIconId",get_cityIconId,set_cityIconId,true);
		addMember(l,"protectEndTime",get_protectEndTime,set_protectEndTime,true);
		addMember(l,"isPraise",get_isPraise,set_isPraise,true);
		createTypeMetatable(l,constructor, typeof(listCity),typeof(Net.Package.ProtocolBase));
	}
}
