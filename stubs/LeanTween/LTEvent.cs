// Stand-in for LeanTween's LTEvent (LeanTween, see README): the event a LeanTween listener gets.
// Only LuaDelegation names it (a Lua function as an Action<LTEvent>); no code reads its members.
public class LTEvent
{
}
