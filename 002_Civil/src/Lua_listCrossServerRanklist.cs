/*
 * Exposes listCrossServerRanklist to Lua scripts through SLua, so scripts can create one and read
 * or write its seven fields by name. Each field has a getter that pushes the value and a setter
 * that reads a typed argument. Every wrapper turns a managed exception into a Lua error. reg opens
 * the Lua type table, attaches each getter and setter pair, and then builds the metatable with the
 * constructor and Net.Package.ProtocolBase as the parent.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
public class Lua_listCrossServerRanklist : LuaObject {
        public Lua_listCrossServerRanklist() {}

		/// <summary>
		/// Runs when Lua calls the type. It reads no arguments, builds a default instance and
		/// pushes it, and returns 1 as the count of values left on the Lua stack.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		public static int constructor(IntPtr l) {
		try {
			listCrossServerRanklist o;
			o=new listCrossServerRanklist();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any exception in the body is raised in Lua as an error whose message is the
			// exception text, so the script sees the failure and the exception does not escape the
			// callback.
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}


	/// <summary>
	/// Getter: checkSelf takes the instance from stack slot 1, and the one pushed value is the
	/// result, hence the return of 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ranking(IntPtr l) {
		try {
			listCrossServerRanklist self=(listCrossServerRanklist)checkSelf(l);
			pushValue(l,self.ranking);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Setter: Lua passes the instance in slot 1 and the new value in slot 2. Nothing is pushed, so
	/// it returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_ranking(IntPtr l) {
		try {
			listCrossServerRanklist self=(listCrossServerRanklist)checkSelf(l);
			System.Int16 v;
			// ranking is read as a 16-bit integer, unlike the 32-bit and 64-bit numeric fields
			// below.
			checkType(l,2,out v);
			self.ranking=(System.Int16)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_playerId(IntPtr l) {
		try {
			listCrossServerRanklist self=(listCrossServerRanklist)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_playerId(IntPtr l) {
		try {
			listCrossServerRanklist self=(listCrossServerRanklist)checkSelf(l);
			System.Int64 v;
			// playerId is the only 64-bit field in this record.
			checkType(l,2,out v);
			self.playerId=(System.Int64)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_icon(IntPtr l) {
		try {
			listCrossServerRanklist self=(listCrossServerRanklist)checkSelf(l);
			pushValue(l,self.icon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_icon(IntPtr l) {
		try {
			listCrossServerRanklist self=(listCrossServerRanklist)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.icon=(System.Int32)v;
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
			listCrossServerRanklist self=(listCrossServerRanklist)checkSelf(l);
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
			listCrossServerRanklist self=(listCrossServerRanklist)checkSelf(l);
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
	public static int get_server(IntPtr l) {
		try {
			listCrossServerRanklist self=(listCrossServerRanklist)checkSelf(l);
			pushValue(l,self.server);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_server(IntPtr l) {
		try {
			listCrossServerRanklist self=(listCrossServerRanklist)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.server=(System.Int32)v;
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
			listCrossServerRanklist self=(listCrossServerRanklist)checkSelf(l);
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
			listCrossServerRanklist self=(listCrossServerRanklist)checkSelf(l);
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
	public static int get_integral(IntPtr l) {
		try {
			listCrossServerRanklist self=(listCrossServerRanklist)checkSelf(l);
			pushValue(l,self.integral);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_integral(IntPtr l) {
		try {
			listCrossServerRanklist self=(listCrossServerRanklist)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.integral=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
		/// <summary>
		/// getTypeTable opens the table named listCrossServerRanklist, the addMember calls fill it,
		/// and createTypeMetatable comes last to finish it.
		/// </summary>
		static public void reg(IntPtr l) {
			getTypeTable(l,"listCrossServerRanklist");
			// The trailing true registers each field as an instance member, so a script reads and
			// writes it on an object, as in entry.ranking = 3.
			addMember(l,"ranking",get_ranking,set_ranking,true);
			addMember(l,"playerId",get_playerId,set_playerId,true);
			addMember(l,"icon",get_icon,set_icon,true);
			addMember(l,"name",get_name,set_name,true);
			addMember(l,"server",get_server,set_server,true);
			addMember(l,"serverName",get_serverName,set_serverName,true);
			addMember(l,"integral",get_integral,set_integral,true);
			// constructor becomes the handler for calling the type from Lua, and ProtocolBase is
			// named as this binding's parent type.
			createTypeMetatable(l,constructor, typeof(listCrossServerRanklist),typeof(Net.Package.ProtocolBase));
		}
	}
