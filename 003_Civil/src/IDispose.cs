/// <summary>
/// Base class whose Initialize and Dispose hooks do nothing unless a subclass overrides them.
/// </summary>
public class IDispose
{
	public IDispose() {
	}

	public virtual void Initialize() {
	}

    public virtual void Dispose(bool gc = false)
    {
		
	}
}
