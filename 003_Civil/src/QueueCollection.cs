/// <summary>
/// Subclass of ListCollection adding a parameterless Push method whose body is empty.
/// </summary>
public class QueueCollection : ListCollection
{
    public void Push()
    {

    }
}
