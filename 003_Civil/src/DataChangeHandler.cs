/// <summary>
/// Callback that takes one untyped object, which handlers must cast themselves; nothing in the
/// signature rules out null.
/// </summary>
public delegate void DataChangeHandler(object data);
