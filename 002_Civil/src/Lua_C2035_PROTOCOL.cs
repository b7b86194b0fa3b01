using System;
using LuaInterface;
using UnityEngine;

#if UNITY_EDITOR
using Object = UnityEngine.Object;
#endif

using SLua;
using Net.Package;

public class Lua_C2035_GC_PUSH_ONLINE : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2035_GC_PUSH_ONLINE o;
            o = new C2035_GC_PUSH_ONLINE();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l)
    {
        try
        {
            pushValue(l, C2035_GC_PUSH_ONLINE.CmdKey);
            return 1;
        }
        catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
        return 0;
    }

 

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_status(IntPtr l)
    {
        try
        {
            C2035_GC_PUSH_ONLINE self = (C2035_GC_PUSH_ONLINE)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_status(IntPtr l)
    {
        try
        {
            C2035_GC_PUSH_ONLINE self = (C2035_GC_PUSH_ONLINE)checkSelf(l);
            System.Int16 v;
            checkType(l, 2, out v);
            self.status = v;
            return 0;
        }
        catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_playerId(IntPtr l)
    {
        try
        {
            C2035_GC_PUSH_ONLINE self = (C2035_GC_PUSH_ONLINE)checkSelf(l);
            pushValue(l, self.playerId);
            return 1;
        }
        catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_playerId(IntPtr l)
    {
        try
        {
            C2035_GC_PUSH_ONLINE self = (C2035_GC_PUSH_ONLINE)checkSelf(l);
            System.Int64 v;
            checkType(l, 2, out v);
            self.playerId = v;
            return 0;
        }
        catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isOnline(IntPtr l)
    {
        try
        {
            C2035_GC_PUSH_ONLINE self = (C2035_GC_PUSH_ONLINE)checkSelf(l);
            pushValue(l, self.isOnline);
            return 1;
        }
        catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isOnline(IntPtr l)
    {
        try
        {
            C2035_GC_PUSH_ONLINE self = (C2035_GC_PUSH_ONLINE)checkSelf(l);
            System.Byte v;
            checkType(l, 2, out v);
            self.isOnline = v;
            return 0;
        }
        catch (Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
        return 0;
    }

    static public void reg(IntPtr l)
    {
        getTypeTable(l, "C2035_GC_PUSH_ONLINE");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "playerId", get_playerId, set_playerId, true);
        addMember(l, "isOnline", get_isOnline, set_isOnline, true);
        createTypeMetatable(l, constructor, typeof(C2035_GC_PUSH_ONLINE), typeof(ProtocolBase));
    }

}

public class Lua_C2035_GC_SET_INFO : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_SET_INFO o;
			o=new C2035_GC_SET_INFO();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
				pushValue(l,C2035_GC_SET_INFO.CmdKey);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2035_GC_SET_INFO self=(C2035_GC_SET_INFO)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2035_GC_SET_INFO self=(C2035_GC_SET_INFO)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=(System.Int16)v;
			return 0;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_SET_INFO");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_SET_INFO),typeof(ProtocolBase));
	}
}
