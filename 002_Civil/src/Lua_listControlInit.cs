/*
 * Makes the listControlInit protocol type readable and writable from Lua via SLua. Each of its ten
 * fields has one getter and one setter. The getter reads the object at stack index 1 and pushes
 * the field. The setter converts stack index 2 to the field's C# type before storing it. reg wires
 * these pairs to the field names in the type table and then closes the table with
 * createTypeMetatable, linking ProtocolBase as the base type. Any exception is turned into a Lua
 * error carrying the exception's full text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listControlInit : LuaObject {
	/// <summary>
	/// The constructor takes no arguments and pushes a fresh listControlInit, returning 1 so that
	/// Lua receives that one new object as its result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listControlInit o;
			o=new listControlInit();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error reports the full exception text, stack trace included, to Lua as a script
			// error, so a failed call surfaces in the calling script rather than in C#.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The MonoPInvokeCallback attribute marks each wrapper as callable from the native Lua library
	/// through the LuaCSFunction delegate signature, which ahead-of-time compiled platforms
	/// require.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_controlId(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			// Returns 1 because exactly one value, the field, was pushed for the Lua caller.
			pushValue(l,self.controlId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_controlId(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			System.Int32 v;
			// checkType reads stack slot 2, the right-hand side of a Lua assignment such as
			// obj.controlId = 7, into an Int32.
			checkType(l,2,out v);
			self.controlId=v;
			// Setters return 0 because an assignment yields no values back to Lua.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_campId(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			pushValue(l,self.campId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_campId(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			// campId is a Byte, so the Lua number is read as that narrower type rather than as an
			// Int32.
			System.Byte v;
			checkType(l,2,out v);
			self.campId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_controlType(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			pushValue(l,self.controlType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_controlType(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			// controlType is a Byte like campId, while the other id setters in this class read
			// Int32 or Int64.
			System.Byte v;
			checkType(l,2,out v);
			self.controlType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			// playerId is the only Int64 field here, so its setter reads a 64-bit integer.
			System.Int64 v;
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playerName(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			pushValue(l,self.playerName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerName(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			System.String v;
			// playerName is read as a System.String and stored as given.
			checkType(l,2,out v);
			self.playerName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_aiId(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			pushValue(l,self.aiId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_aiId(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.aiId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_generalId(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			pushValue(l,self.generalId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_generalId(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.generalId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_vidiconId(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			pushValue(l,self.vidiconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_vidiconId(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vidiconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_attrAttack(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			pushValue(l,self.attrAttack);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_attrAttack(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			// The two attr fields are Single, so Lua values with fractions keep them, unlike the
			// integer fields above.
			System.Single v;
			checkType(l,2,out v);
			self.attrAttack=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_attrDefense(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			pushValue(l,self.attrDefense);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_attrDefense(IntPtr l) {
		try {
			listControlInit self=(listControlInit)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.attrDefense=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// reg must run against a live Lua state before scripts can use listControlInit. The order of
	/// getTypeTable, then addMember, then createTypeMetatable matters: the members are added to the
	/// table opened first, and the metatable is built from that table last.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listControlInit");
		// The final true registers each member as an instance property, so it is read and written
		// on an object rather than on the type table.
		addMember(l,"controlId",get_controlId,set_controlId,true);
		addMember(l,"campId",get_campId,set_campId,true);
		addMember(l,"controlType",get_controlType,set_controlType,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"playerName",get_playerName,set_playerName,true);
		addMember(l,"aiId",get_aiId,set_aiId,true);
		addMember(l,"generalId",get_generalId,set_generalId,true);
		addMember(l,"vidiconId",get_vidiconId,set_vidiconId,true);
		addMember(l,"attrAttack",get_attrAttack,set_attrAttack,true);
		addMember(l,"attrDefense",get_attrDefense,set_attrDefense,true);
		// Passing ProtocolBase as the parent type lets Lua look up members bound for that base
		// class on listControlInit objects too.
		createTypeMetatable(l,constructor, typeof(listControlInit),typeof(Net.Package.ProtocolBase));
	}
}
