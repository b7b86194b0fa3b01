/*
 * Makes C2007_GC_CARD_BEGINNER readable and writable from Lua. It exposes static CmdKey, status,
 * card identity and grading fields, the previous quality and grade, a mark, and an attrList array.
 * Each pair fetches the packet with checkSelf and uses checkType to read the value in the setter's
 * declared width. That width is Int16 for status, Byte for the quality and mark fields, and Int32
 * for the model id and both grades. reg attaches every pair and then builds the metatable with
 * ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2007_GC_CARD_BEGINNER : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER o;
			o=new C2007_GC_CARD_BEGINNER();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2007_GC_CARD_BEGINNER.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			System.Int16 v;
			// status keeps the same Int16 width here as in the other reply packets in this
			// document.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardModelId(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			pushValue(l,self.cardModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardModelId(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cardModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardQuality(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			pushValue(l,self.cardQuality);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardQuality(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			// cardQuality is a Byte, so only values from 0 to 255 fit, unlike the Int32 grade that
			// follows.
			System.Byte v;
			checkType(l,2,out v);
			self.cardQuality=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_grade(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			pushValue(l,self.grade);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_grade(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// grade and lastGrade are Int32, while cardQuality, lastQuality and cardMark are Byte;
			// each setter's local type has to follow the field's declared type.
			self.grade=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_lastQuality(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			pushValue(l,self.lastQuality);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_lastQuality(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			// lastQuality is a separate field from cardQuality, and setting one never changes the
			// other.
			self.lastQuality=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_lastGrade(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			pushValue(l,self.lastGrade);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_lastGrade(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// lastGrade is read and stored independently of grade; nothing here keeps the two in
			// step.
			self.lastGrade=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardMark(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			pushValue(l,self.cardMark);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardMark(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			System.Byte v;
			// cardMark also uses Byte; if checkType rejects the value, the field is not written.
			checkType(l,2,out v);
			self.cardMark=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_attrList(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			pushValue(l,self.attrList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_attrList(IntPtr l) {
		try {
			C2007_GC_CARD_BEGINNER self=(C2007_GC_CARD_BEGINNER)checkSelf(l);
			listAttr[] v;
			// attrList is replaced wholesale by an array of listAttr converted from slot 2.
			checkType(l,2,out v);
			self.attrList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// All nine members are registered here. CmdKey alone is static and without a setter, and
		// the other eight are read-write instance members.
		getTypeTable(l,"C2007_GC_CARD_BEGINNER");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"cardModelId",get_cardModelId,set_cardModelId,true);
		addMember(l,"cardQuality",get_cardQuality,set_cardQuality,true);
		addMember(l,"grade",get_grade,set_grade,true);
		addMember(l,"lastQuality",get_lastQuality,set_lastQuality,true);
		addMember(l,"lastGrade",get_lastGrade,set_lastGrade,true);
		addMember(l,"cardMark",get_cardMark,set_cardMark,true);
		addMember(l,"attrList",get_attrList,set_attrList,true);
		createTypeMetatable(l,constructor, typeof(C2007_GC_CARD_BEGINNER),typeof(Net.Package.ProtocolBase));
	}
}
