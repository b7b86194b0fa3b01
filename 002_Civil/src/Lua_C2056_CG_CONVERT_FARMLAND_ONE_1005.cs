/*
 * Binds C2056_CG_CONVERT_FARMLAND_ONE_1005 to Lua through SLua with a constructor and a read-write
 * index property. The getter pushes index and returns 1. The setter reads the new value from stack
 * slot 2, with the object in slot 1, and returns 0 because it pushes nothing.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2056_CG_CONVERT_FARMLAND_ONE_1005 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2056_CG_CONVERT_FARMLAND_ONE_1005 o;
			o=new com.drateza.service.protocol.csproto.C2056_CG_CONVERT_FARMLAND_ONE_1005();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_index(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2056_CG_CONVERT_FARMLAND_ONE_1005 self=(com.drateza.service.protocol.csproto.C2056_CG_CONVERT_FARMLAND_ONE_1005)checkSelf(l);
			pushValue(l,self.index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_index(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2056_CG_CONVERT_FARMLAND_ONE_1005 self=(com.drateza.service.protocol.csproto.C2056_CG_CONVERT_FARMLAND_ONE_1005)checkSelf(l);
			// index is a byte here, so it holds only 0 to 255.
			System.Byte v;
			checkType(l,2,out v);
			self.index=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2056_CG_CONVERT_FARMLAND_ONE_1005");
		// true marks index as an instance member, so it is read and written through an object
		// rather than through the type.
		addMember(l,"index",get_index,set_index,true);
		createTypeMetatable(l,constructor, typeof(com.drateza.service.protocol.csproto.C2056_CG_CONVERT_FARMLAND_ONE_1005),typeof(Net.Package.ProtocolBase));
	}
}
