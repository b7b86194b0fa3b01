/*
 * Exposes WriteData to Lua through SLua. Scripts can create one, pass values of seven types to
 * Write, read its contents as a byte array through GetData, call Clear and read PacketSize. Write
 * picks its C# overload by testing the Lua argument's type. As in the other bindings, each
 * callback reads self from stack index 1 and turns exceptions into Lua errors.
 */
using System;
public class Lua_WriteData : SLua.LuaObject {
	public Lua_WriteData() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			WriteData o;
			o=new WriteData();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Write(System.IntPtr l) {
		try {
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			// The type tests run in the fixed order byte, short, int, long, float, double, string,
			// and the first one matchType accepts for the argument at index 2 picks the overload,
			// so reordering these branches can change which Write a given Lua value reaches.
			if(SLua.LuaObject.matchType(l,argc,2,typeof(byte))){
				WriteData self=(WriteData)SLua.LuaObject.checkSelf(l);
				byte a1;
				SLua.LuaObject.checkType(l,2,out a1);
				self.Write(a1);
				return 0;
			}
			else if(SLua.LuaObject.matchType(l,argc,2,typeof(short))){
				WriteData self=(WriteData)SLua.LuaObject.checkSelf(l);
				short a1;
				SLua.LuaObject.checkType(l,2,out a1);
				self.Write(a1);
				return 0;
			}
			else if(SLua.LuaObject.matchType(l,argc,2,typeof(int))){
				WriteData self=(WriteData)SLua.LuaObject.checkSelf(l);
				int a1;
				SLua.LuaObject.checkType(l,2,out a1);
				self.Write(a1);
				return 0;
			}
			else if(SLua.LuaObject.matchType(l,argc,2,typeof(long))){
				WriteData self=(WriteData)SLua.LuaObject.checkSelf(l);
				long a1;
				SLua.LuaObject.checkType(l,2,out a1);
				self.Write(a1);
				return 0;
			}
			else if(SLua.LuaObject.matchType(l,argc,2,typeof(float))){
				WriteData self=(WriteData)SLua.LuaObject.checkSelf(l);
				float a1;
				SLua.LuaObject.checkType(l,2,out a1);
				self.Write(a1);
				return 0;
			}
			else if(SLua.LuaObject.matchType(l,argc,2,typeof(double))){
				WriteData self=(WriteData)SLua.LuaObject.checkSelf(l);
				double a1;
				SLua.LuaObject.checkType(l,2,out a1);
				self.Write(a1);
				return 0;
			}
			else if(SLua.LuaObject.matchType(l,argc,2,typeof(string))){
				WriteData self=(WriteData)SLua.LuaObject.checkSelf(l);
				string a1;
				SLua.LuaObject.checkType(l,2,out a1);
				self.Write(a1);
				return 0;
			}
			// Reached when matchType accepts none of the seven types for the argument; it raises a
			// Lua error with this fixed message.
			LuaInterface.LuaDLL.luaL_error(l,"No matched override function to call");
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int GetData(System.IntPtr l) {
		try {
			WriteData self=(WriteData)SLua.LuaObject.checkSelf(l);
			// The byte array GetData returns is pushed as the one result.
			byte[] ret=self.GetData();
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Clear(System.IntPtr l) {
		try {
			WriteData self=(WriteData)SLua.LuaObject.checkSelf(l);
			// Clear takes no arguments beyond self and pushes nothing, hence the return of 0.
			self.Clear();
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_PacketSize(System.IntPtr l) {
		try {
			WriteData self=(WriteData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.PacketSize);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"WriteData");
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Write));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(GetData));
		SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Clear));
		// PacketSize gets a getter and a null setter, so Lua can read it but has no setter to
		// assign through.
		SLua.LuaObject.addMember(l,"PacketSize",new LuaInterface.LuaCSFunction(get_PacketSize),null,true);
		SLua.LuaObject.createTypeMetatable(l,new LuaInterface.LuaCSFunction(constructor), typeof(WriteData));
	}
}
