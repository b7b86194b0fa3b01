
/// <summary>
/// Callback for one untyped protocol object, the same shape as DataChangeHandler.
/// </summary>
public delegate void ProtocolAction(object obj);
