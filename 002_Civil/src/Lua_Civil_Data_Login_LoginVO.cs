/*
 * Exposes the C# login data object LoginVO to Lua scripts through SLua. Each static callback takes
 * the Lua state pointer, reads the target object from stack slot 1 with checkSelf and any
 * arguments from slot 2 onward with checkType. It then calls the matching LoginVO member, pushes
 * any result with pushValue and returns how many values it pushed. Every callback turns a thrown
 * exception into a Lua error with luaL_error. reg ties the callbacks to Lua names: it opens the
 * type table, adds every member and then builds the metatable, in that order.
 */
using System;
using Civil;
using SLua;
using LuaInterface;
using Civil.Data.Login;
using System.Collections.Generic;
/// <summary>
/// Holds only static callbacks and no state of its own. checkSelf, checkType, pushValue, addMember
/// and the table helpers all come from the LuaObject base class.
/// </summary>
public class Lua_Civil_Data_Login_LoginVO : LuaObject {
	public Lua_Civil_Data_Login_LoginVO() {
	}
	/// <summary>
	/// Lets native Lua code call this static method. Ahead-of-time compiled runtimes need this
	/// attribute for a managed method passed as a native callback, and every callback below carries
	/// it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO o;
			o=new Civil.Data.Login.LoginVO();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Exception.ToString includes the exception type, message and stack trace, so the Lua
			// error text shows where the C# call failed rather than only the message.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Initialize(IntPtr l) {
		try {
			// Slot 1 holds the object the method is called on, as in obj:Initialize(). If that
			// slot holds an object of another type, the cast throws and the catch below reports it
			// as a Lua error.
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			self.Initialize();
			// Returns 0 because Initialize has no return value, so Lua receives nothing.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetServerData(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.String a1;
			// Arguments start at slot 2 because slot 1 is self. The two strings go to
			// SetServerData in the order Lua passed them: in obj:SetServerData(x, y), x becomes a1
			// and y becomes a2.
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.SetServerData(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getSeverFromList(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.Int32 a1;
			// Converts the Lua number in slot 2 to an Int32. For obj:getSeverFromList(3), a1 is 3,
			// and whatever the method returns is pushed as the single result.
			checkType(l,2,out a1);
			var ret=self.getSeverFromList(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetServerById(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.Int16 a1;
			// Converts the Lua argument to an Int16, the parameter type GetServerById takes. The
			// ServerList it returns is pushed back to Lua, so the callback returns 1.
			checkType(l,2,out a1);
			Civil.Data.Login.LoginVO.ServerList ret=self.GetServerById(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Dispose(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.Boolean a1;
			// The Boolean is read from slot 2 with no default, so Lua scripts must pass it
			// explicitly, as in obj:Dispose(true).
			checkType(l,2,out a1);
			self.Dispose(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_IsLogining(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.IsLogining);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_IsLogining(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsLogining=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_IsLinkedSDK(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.IsLinkedSDK);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_IsLinkedSDK(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsLinkedSDK=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Userid(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.Userid);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Userid(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.String v;
			// A Lua string is read into Userid. A value in slot 2 that checkType cannot convert to
			// a string makes it throw, which ends up as a Lua error through the catch.
			checkType(l,2,out v);
			self.Userid=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Account(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.Account);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Account(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			// Account needs a value that converts to the nested AccountInfo type; a plain Lua
			// table or number that checkType cannot convert will throw here.
			Civil.Data.Login.LoginVO.AccountInfo v;
			checkType(l,2,out v);
			self.Account=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_accountId(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.accountId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_accountId(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.Int64 v;
			// accountId is an Int64, so the Lua number in slot 2 is converted to a 64-bit integer
			// before it is stored.
			checkType(l,2,out v);
			self.accountId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Type(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.Type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Type(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.Int16 v;
			// Type is stored as an Int16, the same integer width used by GetServerById and
			// LastServerId.
			checkType(l,2,out v);
			self.Type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_value(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.value);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_value(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.value=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ServersList(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.ServersList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ServersList(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			// Assigning from Lua puts the dictionary read from slot 2, keyed by Int32, in place of
			// the object's current ServersList as a whole. Entries are not merged into the
			// existing dictionary.
			System.Collections.Generic.Dictionary<System.Int32,Civil.Data.Login.LoginVO.ServerList> v;
			checkType(l,2,out v);
			self.ServersList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_selectServerData(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.selectServerData);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_selectServerData(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			// selectServerData takes the nested SelectServerData type; the value must already be
			// an object of that type when it comes from Lua.
			Civil.Data.Login.LoginVO.SelectServerData v;
			checkType(l,2,out v);
			self.selectServerData=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_MyServerInfo(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.MyServerInfo);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_MyServerInfo(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			// MyServerInfo takes the nested ServerInfo type, read from slot 2 like the other
			// setters.
			Civil.Data.Login.LoginVO.ServerInfo v;
			checkType(l,2,out v);
			self.MyServerInfo=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LastServerId(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.LastServerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_LastServerId(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.LastServerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LastServerName(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.LastServerName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_LastServerName(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.LastServerName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isTest(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.isTest);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isTest(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isTest=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SDKServersList(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.SDKServersList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_SDKServersList(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			// SDKServersList is an array of ServerList values, unlike ServersList, which is a
			// dictionary keyed by Int32.
			Civil.Data.Login.LoginVO.ServerList[] v;
			checkType(l,2,out v);
			self.SDKServersList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Platform(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.Platform);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Platform(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.Platform=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_AuthKey(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.AuthKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_AuthKey(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.String v;
			// AuthKey is read as a plain string from slot 2 and stored as given.
			checkType(l,2,out v);
			self.AuthKey=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Session(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.Session);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Session(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.Session=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Code(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.Code);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Version(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			pushValue(l,self.Version);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Version(IntPtr l) {
		try {
			Civil.Data.Login.LoginVO self=(Civil.Data.Login.LoginVO)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.Version=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers the LoginVO bindings in the Lua state. getTypeTable must run first so that each
	/// addMember call writes into the LoginVO table, and createTypeMetatable must run last, after
	/// every member is in place.
	/// </summary>
	static public void reg(IntPtr l) {
		// Opens or creates the table keyed by the full type name. Lua code reaches LoginVO under
		// that dotted name.
		getTypeTable(l,"Civil.Data.Login.LoginVO");
		// Registers a method by passing only the callback. The method name used in Lua is taken
		// from the callback itself, so renaming a callback renames the Lua method.
		addMember(l,Initialize);
		addMember(l,SetServerData);
		addMember(l,getSeverFromList);
		addMember(l,GetServerById);
		addMember(l,Dispose);
		// Registers a property under an explicit Lua name with its getter and setter. The final
		// true marks it as an instance member, accessed through an object rather than the type
		// table.
		addMember(l,"IsLogining",get_IsLogining,set_IsLogining,true);
		addMember(l,"IsLinkedSDK",get_IsLinkedSDK,set_IsLinkedSDK,true);
		addMember(l,"Userid",get_Userid,set_Userid,true);
		addMember(l,"Account",get_Account,set_Account,true);
		addMember(l,"accountId",get_accountId,set_accountId,true);
		addMember(l,"Type",get_Type,set_Type,true);
		addMember(l,"value",get_value,set_value,true);
		addMember(l,"ServersList",get_ServersList,set_ServersList,true);
		addMember(l,"selectServerData",get_selectServerData,set_selectServerData,true);
		addMember(l,"MyServerInfo",get_MyServerInfo,set_MyServerInfo,true);
		addMember(l,"LastServerId",get_LastServerId,set_LastServerId,true);
		addMember(l,"LastServerName",get_LastServerName,set_LastServerName,true);
		addMember(l,"isTest",get_isTest,set_isTest,true);
		addMember(l,"SDKServersList",get_SDKServersList,set_SDKServersList,true);
		addMember(l,"Platform",get_Platform,set_Platform,true);
		addMember(l,"AuthKey",get_AuthKey,set_AuthKey,true);
		addMember(l,"Session",get_Session,set_Session,true);
		// Passing null as the setter leaves Code read-only from Lua.
		addMember(l,"Code",get_Code,null,true);
		addMember(l,"Version",get_Version,set_Version,true);
		// Completes registration by attaching constructor and linking the table to the LoginVO
		// type. IDispose is supplied as the parent type.
		createTypeMetatable(l,constructor, typeof(Civil.Data.Login.LoginVO),typeof(IDispose));
	}
}
