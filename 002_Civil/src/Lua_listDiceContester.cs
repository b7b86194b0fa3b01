/*
 * Exposes listDiceContester to Lua through SLua, with a constructor and a getter and setter for
 * each of its six fields: one 64-bit id, three 32-bit numbers and two strings. Getters push one
 * value and return 1. Setters read stack slot 2 into the field and return 0. Each wrapper turns an
 * exception into a Lua error. reg must register the members before createTypeMetatable finishes
 * the type with ProtocolBase as the parent.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
public class Lua_listDiceContester : LuaObject {
        public Lua_listDiceContester() {}

		/// <summary>
		/// Ignores any arguments, creates a default listDiceContester, pushes it as the single
		/// result and returns 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		public static int constructor(IntPtr l) {
		try {
			listDiceContester o;
			o=new listDiceContester();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception text becomes a Lua error, so a bad argument or a wrong self object
			// fails inside the calling script and does not escape the callback.
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_playerId(IntPtr l) {
		try {
			listDiceContester self=(listDiceContester)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// checkSelf reads the instance from slot 1, and the 64-bit player id is read from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_playerId(IntPtr l) {
		try {
			listDiceContester self=(listDiceContester)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.playerId=(System.Int64)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Pushes the stored icon id as the single return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_iconId(IntPtr l) {
		try {
			listDiceContester self=(listDiceContester)checkSelf(l);
			pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_iconId(IntPtr l) {
		try {
			listDiceContester self=(listDiceContester)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.iconId=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_rankId(IntPtr l) {
		try {
			listDiceContester self=(listDiceContester)checkSelf(l);
			pushValue(l,self.rankId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_rankId(IntPtr l) {
		try {
			listDiceContester self=(listDiceContester)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// rankId is kept as a 32-bit integer here, whereas the cross-server record stores its
			// position in a 16-bit ranking field.
			self.rankId=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_name(IntPtr l) {
		try {
			listDiceContester self=(listDiceContester)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_name(IntPtr l) {
		try {
			// name and serverName are the two string fields. Their setters read slot 2 as a
			// string.
			listDiceContester self=(listDiceContester)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=(System.String)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_serverName(IntPtr l) {
		try {
			listDiceContester self=(listDiceContester)checkSelf(l);
			pushValue(l,self.serverName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_serverName(IntPtr l) {
		try {
			listDiceContester self=(listDiceContester)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.serverName=(System.String)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_level(IntPtr l) {
		try {
			listDiceContester self=(listDiceContester)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_level(IntPtr l) {
		try {
			listDiceContester self=(listDiceContester)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.level=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
		/// <summary>
		/// Opens the listDiceContester type table, and each addMember maps a Lua field name to its
		/// getter and setter as an instance member.
		/// </summary>
		static public void reg(IntPtr l) {
			getTypeTable(l,"listDiceContester");
			addMember(l,"playerId",get_playerId,set_playerId,true);
			addMember(l,"iconId",get_iconId,set_iconId,true);
			addMember(l,"rankId",get_rankId,set_rankId,true);
			addMember(l,"name",get_name,set_name,true);
			addMember(l,"serverName",get_serverName,set_serverName,true);
			addMember(l,"level",get_level,set_level,true);
			// Closes the type, with constructor as the Lua call handler and ProtocolBase as the
			// parent type.
			createTypeMetatable(l,constructor, typeof(listDiceContester),typeof(Net.Package.ProtocolBase));
		}
	}
