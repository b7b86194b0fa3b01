/// <summary>
/// Global event callback taking a type string and an untyped data object.
/// </summary>
public delegate void TypeEventHandler(string type, object data);
