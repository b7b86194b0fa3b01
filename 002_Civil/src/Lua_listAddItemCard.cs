/*
 * Exposes listAddItemCard to Lua through SLua so scripts can create one and reach each field by
 * name. reg opens the type table and adds one instance property per field. Each getter pushes the
 * field value, and each setter reads slot 2 into the field's own C# type. reg then builds the
 * metatable with ProtocolBase as parent. Scalar fields mix byte, short and int widths, and two
 * fields hold arrays of other bound types.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_listAddItemCard : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			listAddItemCard o;
			o=new listAddItemCard();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Exception.ToString includes the message and stack trace, and that whole text becomes
			// the Lua error message. The 0 is the result count on this path.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			// The cast throws InvalidCastException when slot 1 holds another bound object, and the
			// catch reports it as a Lua error instead of letting it reach native code.
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			pushValue(l,self.type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			byte v;
			// type is stored as a byte, so the byte overload of checkType reads the assigned
			// number. Each setter picks the overload that matches its field's declared type.
			checkType(l,2,out v);
			self.type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get__new(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			// The name _new is used as it stands, both for the field and for the member registered
			// in reg, so scripts access it as _new.
			pushValue(l,self._new);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set__new(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			byte v;
			checkType(l,2,out v);
			self._new=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_number(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			pushValue(l,self.number);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_number(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			byte v;
			checkType(l,2,out v);
			self.number=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cardModelId(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			pushValue(l,self.cardModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cardModelId(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.cardModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cardStar(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			pushValue(l,self.cardStar);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cardStar(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			// cardStar is a short, unlike the byte and int fields around it, so this setter uses
			// the short overload of checkType.
			short v;
			checkType(l,2,out v);
			self.cardStar=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cardQuality(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			pushValue(l,self.cardQuality);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cardQuality(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			byte v;
			checkType(l,2,out v);
			self.cardQuality=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_grade(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			pushValue(l,self.grade);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_grade(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// Setters return 0 because a Lua assignment expects no results, while getters return 1
			// for the single pushed value.
			self.grade=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cardSword(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			pushValue(l,self.cardSword);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cardSword(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			int v;
			// The setters do no range check of their own; conversion and validation of slot 2 are
			// left to checkType.
			checkType(l,2,out v);
			self.cardSword=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cardAcquire(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			pushValue(l,self.cardAcquire);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cardAcquire(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			byte v;
			checkType(l,2,out v);
			self.cardAcquire=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cardMark(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			pushValue(l,self.cardMark);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cardMark(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			byte v;
			checkType(l,2,out v);
			self.cardMark=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cardRedHot(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			pushValue(l,self.cardRedHot);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cardRedHot(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			byte v;
			checkType(l,2,out v);
			self.cardRedHot=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_convertNum(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			pushValue(l,self.convertNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_convertNum(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			short v;
			checkType(l,2,out v);
			// convertNum, cardItemNum and risingStarNum are all shorts and follow this same
			// read-then-assign pattern.
			self.convertNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cardItemNum(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			pushValue(l,self.cardItemNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cardItemNum(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			short v;
			checkType(l,2,out v);
			self.cardItemNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_risingStarNum(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			pushValue(l,self.risingStarNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_risingStarNum(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			short v;
			checkType(l,2,out v);
			self.risingStarNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_equipList(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			// The array goes onto the stack as one value, so the getter returns 1 whatever its
			// length.
			pushValue(l,self.equipList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_equipList(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			listEquip[] v;
			// Slot 2 is read as a listEquip array, and the field is replaced with it as a whole
			// rather than element by element.
			checkType(l,2,out v);
			self.equipList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attrList(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			pushValue(l,self.attrList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attrList(IntPtr l) {
		try {
			listAddItemCard self=(listAddItemCard)checkSelf(l);
			listAttr[] v;
			// attrList follows the same whole-array replacement as equipList, with listAttr as the
			// element type.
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
		// Each addMember call passes true to mark the member as an instance property, reached on
		// an object rather than on the type table. The string names here are the ones scripts use.
		getTypeTable(l,"listAddItemCard");
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"_new",get__new,set__new,true);
		addMember(l,"number",get_number,set_number,true);
		addMember(l,"cardModelId",get_cardModelId,set_cardModelId,true);
		addMember(l,"cardStar",get_cardStar,set_cardStar,true);
		addMember(l,"cardQuality",get_cardQuality,set_cardQuality,true);
		addMember(l,"grade",get_grade,set_grade,true);
		addMember(l,"cardSword",get_cardSword,set_cardSword,true);
		addMember(l,"cardAcquire",get_cardAcquire,set_cardAcquire,true);
		addMember(l,"cardMark",get_cardMark,set_cardMark,true);
		addMember(l,"cardRedHot",get_cardRedHot,set_cardRedHot,true);
		addMember(l,"convertNum",get_convertNum,set_convertNum,true);
		addMember(l,"cardItemNum",get_cardItemNum,set_cardItemNum,true);
		addMember(l,"risingStarNum",get_risingStarNum,set_risingStarNum,true);
		addMember(l,"equipList",get_equipList,set_equipList,true);
		addMember(l,"attrList",get_attrList,set_attrList,true);
		// This call must come after every addMember call because it builds the metatable from the
		// table filled above. ProtocolBase is named as the parent type.
		createTypeMetatable(l,constructor, typeof(listAddItemCard),typeof(Net.Package.ProtocolBase));
	}
}
