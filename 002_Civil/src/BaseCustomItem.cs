/// <summary>
/// An item of a CustomList or CustomGrid: the list calls OnCreate when it makes the item and
/// OnSetItemData whenever the item shows another index of the data; luatable names the Lua script
/// the list binds to its items, if any.
/// </summary>
public class BaseCustomItem : ScriptBehaviour
{
    public string luatable;

    /// <summary>
    /// The index in the list's data that this item shows.
    /// </summary>
    public int itemIndex;

    public object data;

    public virtual void OnCreate()
    {
        CallMethod("OnCreate");
    }

    public virtual void OnSetItemData(int index, object obj)
    {
        itemIndex = index;
        data = obj;
        CallMethod("OnSetItemData", index, obj);
    }

    /// <summary>
    /// The list has stopped scrolling.
    /// </summary>
    public virtual void OnStopedList()
    {
        CallMethod("OnStopedList");
    }
}
