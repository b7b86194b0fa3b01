/*
 * Makes AudioData usable from Lua through SLua. reg registers Read, Write and the loop,
 * isBackground, volume and id properties on the AudioData table, and createTypeMetatable links it
 * to DataBase as its parent. Lua calls the constructor for a new object, then reads and writes
 * fields through the get_ and set_ callbacks, each of which finds the object with checkSelf and
 * converts the value at stack slot 2.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_AudioData : LuaObject {
	/// <summary>
	/// The attribute lets these static methods be called back from native Lua code on ahead-of-time
	/// compiled platforms.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			AudioData o;
			o=new AudioData();
			pushValue(l,o);
			// Returns 1 because exactly one value, the new AudioData, was pushed.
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
			AudioData self=(AudioData)checkSelf(l);
			ReadData a1;
			// ReadData is taken from slot 2; slot 1 holds the AudioData itself.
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
			AudioData self=(AudioData)checkSelf(l);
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
	static public int get_loop(IntPtr l) {
		try {
			AudioData self=(AudioData)checkSelf(l);
			pushValue(l,self.loop);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_loop(IntPtr l) {
		try {
			AudioData self=(AudioData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.loop=v;
			// Setters push nothing, so they return 0 Lua results.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isBackground(IntPtr l) {
		try {
			AudioData self=(AudioData)checkSelf(l);
			pushValue(l,self.isBackground);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isBackground(IntPtr l) {
		try {
			AudioData self=(AudioData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// isBackground is held as an Int32, not a bool, so Lua must pass a number rather than
			// true or false.
			self.isBackground=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_volume(IntPtr l) {
		try {
			AudioData self=(AudioData)checkSelf(l);
			pushValue(l,self.volume);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_volume(IntPtr l) {
		try {
			AudioData self=(AudioData)checkSelf(l);
			System.String v;
			// Unlike the other properties, volume is read as a string, so Lua must pass text here.
			checkType(l,2,out v);
			self.volume=v;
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
			AudioData self=(AudioData)checkSelf(l);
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
			AudioData self=(AudioData)checkSelf(l);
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
	static public void reg(IntPtr l) {
		getTypeTable(l,"AudioData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"loop",get_loop,set_loop,true);
		addMember(l,"isBackground",get_isBackground,set_isBackground,true);
		addMember(l,"volume",get_volume,set_volume,true);
		addMember(l,"id",get_id,set_id,true);
		// The DataBase argument makes DataBase's registered members reachable for names not added
		// here.
		createTypeMetatable(l,constructor, typeof(AudioData),typeof(DataBase));
	}
}
