/*
 * Exposes ReadData to Lua: scripts can create one, give it a byte array with SetBuffer, query
 * CanRead, pull typed values with the Read methods, clear it with Clean, and read PacketSize. Each
 * Read wrapper calls the matching C# method and pushes its single result, so every call returns
 * exactly one value to Lua. The data-class bindings expect this same type as the argument to their
 * Read methods. Unlike those classes, reg gives this type no parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ReadData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ReadData o;
			o=new ReadData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CanRead(IntPtr l) {
		try {
			ReadData self=(ReadData)checkSelf(l);
			// CanRead's result is pushed as returned, so a script can check it before calling a
			// Read method.
			var ret=self.CanRead();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ReadByte(IntPtr l) {
		try {
			ReadData self=(ReadData)checkSelf(l);
			// ReadShort, ReadInt and the wrappers after it repeat this shape: call the method,
			// push its single return value, and return 1.
			var ret=self.ReadByte();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ReadShort(IntPtr l) {
		try {
			ReadData self=(ReadData)checkSelf(l);
			var ret=self.ReadShort();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ReadInt(IntPtr l) {
		try {
			ReadData self=(ReadData)checkSelf(l);
			var ret=self.ReadInt();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ReadLong(IntPtr l) {
		try {
			ReadData self=(ReadData)checkSelf(l);
			var ret=self.ReadLong();
			// pushValue receives the long that ReadLong returns; how that value appears in Lua
			// depends on the pushValue overload chosen for it.
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ReadFloat(IntPtr l) {
		try {
			ReadData self=(ReadData)checkSelf(l);
			var ret=self.ReadFloat();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ReadDouble(IntPtr l) {
		try {
			ReadData self=(ReadData)checkSelf(l);
			var ret=self.ReadDouble();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ReadChar(IntPtr l) {
		try {
			ReadData self=(ReadData)checkSelf(l);
			var ret=self.ReadChar();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ReadString(IntPtr l) {
		try {
			ReadData self=(ReadData)checkSelf(l);
			var ret=self.ReadString();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetBuffer(IntPtr l) {
		try {
			ReadData self=(ReadData)checkSelf(l);
			System.Byte[] a1;
			// The byte array comes from argument 2. A value that does not convert to byte[] makes
			// checkType fail and ends in a Lua error before SetBuffer runs.
			checkType(l,2,out a1);
			self.SetBuffer(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Clean(IntPtr l) {
		try {
			ReadData self=(ReadData)checkSelf(l);
			// Clean takes no arguments beyond self and returns nothing, so 0 results are reported.
			self.Clean();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_PacketSize(IntPtr l) {
		try {
			ReadData self=(ReadData)checkSelf(l);
			pushValue(l,self.PacketSize);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ReadData");
		addMember(l,CanRead);
		addMember(l,ReadByte);
		addMember(l,ReadShort);
		addMember(l,ReadInt);
		addMember(l,ReadLong);
		addMember(l,ReadFloat);
		addMember(l,ReadDouble);
		addMember(l,ReadChar);
		addMember(l,ReadString);
		addMember(l,SetBuffer);
		addMember(l,Clean);
		// Passing null as the setter makes PacketSize read-only from Lua, so a script cannot
		// assign to it.
		addMember(l,"PacketSize",get_PacketSize,null,true);
		// Called after all members are added. Passing constructor lets scripts create ReadData
		// objects to hand to the data classes' Read methods.
		createTypeMetatable(l,constructor, typeof(ReadData));
	}
}
