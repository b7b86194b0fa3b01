/// <summary>
/// Exposes six network protocol record types (listSysopen, listSystemAttrs, listTargets, listTask,
/// listTasks, listTech) to Lua scripts through SLua bindings. Each wrapper class follows one
/// pattern. A static constructor callback creates an empty record and pushes it to Lua. Paired
/// get_/set_ callbacks read the receiver from the Lua stack with checkSelf, then push a field or
/// overwrite it from argument 2. reg wires these callbacks into a named type table and finishes
/// with createTypeMetatable, naming ProtocolBase as the parent type. Every callback catches
/// exceptions and raises them as Lua errors, so a bad call never lets a managed exception cross
/// into native Lua code.
/// </summary>
public class Lua_listSysopen : SLua.LuaObject {
	public Lua_listSysopen()
	{}
	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a C function pointer under
	/// AOT compilation; every callback below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try {
			// Only the parameterless constructor is used, so any arguments a script passes to the
			// Lua-side constructor are ignored and the fields start at their C# defaults.
			var ret = new listSysopen();
			
			SLua.LuaObject.pushValue(l,ret);
			// Returning 1 tells Lua that exactly one value, the new object, was left on the stack
			// as the call's result.
			return 1;
		}
		catch(System.Exception e) {
			// The whole exception text, including the stack trace, becomes the Lua error message;
			// 0 is returned because no result value was pushed.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_system(System.IntPtr l)
	{
		try {
			// checkSelf fetches the receiver the script called on; if it is not a listSysopen, the
			// cast throws and the catch below turns that into a Lua error.
			listSysopen self=(listSysopen)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.system);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		// The success return sits after the try block, while the setters return inside it; either
		// way a getter yields one value and a setter yields none.
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_system(System.IntPtr l)
	{
		try {
			listSysopen self=(listSysopen)SLua.LuaObject.checkSelf(l);
			short v;
			// Lua calls a property setter with the receiver and then the new value, so the value
			// is read from stack index 2 and converted to the field's short type.
			SLua.LuaObject.checkType(l,2,out v);
			self.system=v;
			// A setter leaves nothing on the stack, so it reports zero results.
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_isOpen(System.IntPtr l)
	{
		try {
			listSysopen self=(listSysopen)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.isOpen);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_isOpen(System.IntPtr l)
	{
		try {
			listSysopen self=(listSysopen)SLua.LuaObject.checkSelf(l);
			// isOpen is a byte rather than a bool, so scripts read and write it as a number, not
			// as true/false.
			byte v;
			SLua.LuaObject.checkType(l,2,out v);
			self.isOpen=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_sisytemVersion(System.IntPtr l)
	{
		try {
			listSysopen self=(listSysopen)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.sisytemVersion);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_sisytemVersion(System.IntPtr l)
	{
		try {
			listSysopen self=(listSysopen)SLua.LuaObject.checkSelf(l);
			string v;
			// The value at index 2 is read as a string and assigned directly, with no length or
			// format check in this binding.
			SLua.LuaObject.checkType(l,2,out v);
			self.sisytemVersion=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l)
	{
		// getTypeTable must run first: the addMember calls that follow register into the table it
		// prepares under the Lua-visible name "listSysopen".
		SLua.LuaObject.getTypeTable(l,"listSysopen");
		// The trailing true registers the property on instances rather than as a static member of
		// the type table.
		SLua.LuaObject.addMember(l,"system",get_system,set_system,true);
		SLua.LuaObject.addMember(l,"isOpen",get_isOpen,set_isOpen,true);
		SLua.LuaObject.addMember(l,"sisytemVersion",get_sisytemVersion,set_sisytemVersion,true);
		// Runs last, after every member is added. It attaches constructor as the callable used to
		// create objects from Lua and names ProtocolBase as the parent type, so members not listed
		// here are looked up through that type's binding.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(listSysopen),typeof(Net.Package.ProtocolBase));
	}
}
public class Lua_listSystemAttrs : SLua.LuaObject {
	public Lua_listSystemAttrs()
	{}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try {
			// As with the other records, a new listSystemAttrs starts with default field values
			// until a script sets them.
			var ret = new listSystemAttrs();
			
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_attrKey(System.IntPtr l)
	{
		try {
			listSystemAttrs self=(listSystemAttrs)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.attrKey);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_attrKey(System.IntPtr l)
	{
		try {
			listSystemAttrs self=(listSystemAttrs)SLua.LuaObject.checkSelf(l);
			// attrKey is a short, so checkType converts the Lua number to a 16-bit value;
			// attrValue below is a full int.
			short v;
			SLua.LuaObject.checkType(l,2,out v);
			self.attrKey=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_attrValue(System.IntPtr l)
	{
		try {
			listSystemAttrs self=(listSystemAttrs)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.attrValue);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_attrValue(System.IntPtr l)
	{
		try {
			listSystemAttrs self=(listSystemAttrs)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.attrValue=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l)
	{
		// Same order as every reg here: open the type table, add the two members, then create the
		// metatable.
		SLua.LuaObject.getTypeTable(l,"listSystemAttrs");
		SLua.LuaObject.addMember(l,"attrKey",get_attrKey,set_attrKey,true);
		SLua.LuaObject.addMember(l,"attrValue",get_attrValue,set_attrValue,true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(listSystemAttrs),typeof(Net.Package.ProtocolBase));
	}
}
public class Lua_listTargets : SLua.LuaObject {
	public Lua_listTargets()
	{}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try {
			// Creates an empty listTargets; these records are also the element type of
			// listTasks.targetList.
			var ret = new listTargets();
			
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_targetId(System.IntPtr l)
	{
		try {
			listTargets self=(listTargets)SLua.LuaObject.checkSelf(l);
			// Getters do no range checks, so curValue and maxValue are pushed exactly as stored,
			// even if curValue exceeds maxValue.
			SLua.LuaObject.pushValue(l,self.targetId);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_targetId(System.IntPtr l)
	{
		try {
			listTargets self=(listTargets)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.targetId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_curValue(System.IntPtr l)
	{
		try {
			listTargets self=(listTargets)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.curValue);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_curValue(System.IntPtr l)
	{
		try {
			listTargets self=(listTargets)SLua.LuaObject.checkSelf(l);
			int v;
			// The binding stores whatever int the script passes; it does not compare curValue with
			// maxValue.
			SLua.LuaObject.checkType(l,2,out v);
			self.curValue=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_maxValue(System.IntPtr l)
	{
		try {
			listTargets self=(listTargets)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.maxValue);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_maxValue(System.IntPtr l)
	{
		try {
			listTargets self=(listTargets)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.maxValue=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l)
	{
		// Registers targetId, curValue and maxValue as read/write instance properties of
		// "listTargets".
		SLua.LuaObject.getTypeTable(l,"listTargets");
		SLua.LuaObject.addMember(l,"targetId",get_targetId,set_targetId,true);
		SLua.LuaObject.addMember(l,"curValue",get_curValue,set_curValue,true);
		SLua.LuaObject.addMember(l,"maxValue",get_maxValue,set_maxValue,true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(listTargets),typeof(Net.Package.ProtocolBase));
	}
}
public class Lua_listTask : SLua.LuaObject {
	public Lua_listTask()
	{}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try {
			// listTask has its own binding separate from listTasks, even though both expose a
			// taskId field.
			var ret = new listTask();
			
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_taskId(System.IntPtr l)
	{
		try {
			listTask self=(listTask)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.taskId);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_taskId(System.IntPtr l)
	{
		try {
			listTask self=(listTask)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.taskId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_isAccept(System.IntPtr l)
	{
		try {
			listTask self=(listTask)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.isAccept);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_isAccept(System.IntPtr l)
	{
		try {
			listTask self=(listTask)SLua.LuaObject.checkSelf(l);
			// isAccept is held as a byte, so scripts see a number flag rather than a Lua boolean.
			byte v;
			SLua.LuaObject.checkType(l,2,out v);
			self.isAccept=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l)
	{
		// Only taskId and isAccept are exposed for listTask; reg adds no other members.
		SLua.LuaObject.getTypeTable(l,"listTask");
		SLua.LuaObject.addMember(l,"taskId",get_taskId,set_taskId,true);
		SLua.LuaObject.addMember(l,"isAccept",get_isAccept,set_isAccept,true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(listTask),typeof(Net.Package.ProtocolBase));
	}
}
public class Lua_listTasks : SLua.LuaObject {
	public Lua_listTasks()
	{}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try {
			// Creates an empty listTasks; targetList keeps its C# default until a script or other
			// code assigns it.
			var ret = new listTasks();
			
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_taskId(System.IntPtr l)
	{
		try {
			listTasks self=(listTasks)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.taskId);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_taskId(System.IntPtr l)
	{
		try {
			listTasks self=(listTasks)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.taskId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_serverTaskType(System.IntPtr l)
	{
		try {
			listTasks self=(listTasks)SLua.LuaObject.checkSelf(l);
			// serverTaskType is an int kept separately from taskId; the binding attaches no
			// meaning to the value.
			SLua.LuaObject.pushValue(l,self.serverTaskType);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_serverTaskType(System.IntPtr l)
	{
		try {
			listTasks self=(listTasks)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.serverTaskType=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_state(System.IntPtr l)
	{
		try {
			listTasks self=(listTasks)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.state);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_state(System.IntPtr l)
	{
		try {
			listTasks self=(listTasks)SLua.LuaObject.checkSelf(l);
			// state is read as a byte, so a script assigns it a small number.
			byte v;
			SLua.LuaObject.checkType(l,2,out v);
			self.state=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_submitCount(System.IntPtr l)
	{
		try {
			listTasks self=(listTasks)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.submitCount);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_submitCount(System.IntPtr l)
	{
		try {
			listTasks self=(listTasks)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.submitCount=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_targetList(System.IntPtr l)
	{
		try {
			listTasks self=(listTasks)SLua.LuaObject.checkSelf(l);
			// Pushes the targetList array reference stored in the record; the elements are
			// listTargets objects with their own bindings above.
			SLua.LuaObject.pushValue(l,self.targetList);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_targetList(System.IntPtr l)
	{
		try {
			listTasks self=(listTasks)SLua.LuaObject.checkSelf(l);
			// The setter reads the whole Lua value at index 2 as a listTargets array and replaces
			// the field with it; there is no per-element assignment path here.
			listTargets[] v;
			SLua.LuaObject.checkType(l,2,out v);
			self.targetList=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l)
	{
		// listTasks exposes five properties, one of them the nested targetList array.
		SLua.LuaObject.getTypeTable(l,"listTasks");
		SLua.LuaObject.addMember(l,"taskId",get_taskId,set_taskId,true);
		SLua.LuaObject.addMember(l,"serverTaskType",get_serverTaskType,set_serverTaskType,true);
		SLua.LuaObject.addMember(l,"state",get_state,set_state,true);
		SLua.LuaObject.addMember(l,"submitCount",get_submitCount,set_submitCount,true);
		SLua.LuaObject.addMember(l,"targetList",get_targetList,set_targetList,true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(listTasks),typeof(Net.Package.ProtocolBase));
	}
}
public class Lua_listTech : SLua.LuaObject {
	public Lua_listTech()
	{}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try {
			// Creates an empty listTech; techId then holds its default until set.
			var ret = new listTech();
			
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_techId(System.IntPtr l)
	{
		try {
			listTech self=(listTech)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.techId);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_techId(System.IntPtr l)
	{
		try {
			listTech self=(listTech)SLua.LuaObject.checkSelf(l);
			// techId is the only long field in these bindings; checkType converts the Lua number
			// at index 2 to a 64-bit integer.
			long v;
			SLua.LuaObject.checkType(l,2,out v);
			self.techId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_stat(System.IntPtr l)
	{
		try {
			listTech self=(listTech)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.stat);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_stat(System.IntPtr l)
	{
		try {
			listTech self=(listTech)SLua.LuaObject.checkSelf(l);
			// stat is a byte, so it is exchanged with Lua as a number.
			byte v;
			SLua.LuaObject.checkType(l,2,out v);
			self.stat=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l)
	{
		// Registers techId and stat on "listTech", then closes the type with the ProtocolBase
		// parent like every other record in this file.
		SLua.LuaObject.getTypeTable(l,"listTech");
		SLua.LuaObject.addMember(l,"techId",get_techId,set_techId,true);
		SLua.LuaObject.addMember(l,"stat",get_stat,set_stat,true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(listTech),typeof(Net.Package.ProtocolBase));
	}
}
