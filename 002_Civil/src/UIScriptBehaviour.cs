/// <summary>
/// A ScriptBehaviour that shows one piece of data: setting Data hands it to CommitData, at once
/// once the behaviour has started, else when it starts.
/// </summary>
public class UIScriptBehaviour : ScriptBehaviour
{
    protected object mData;

    public bool isStart;

    public object Data
    {
        get { return mData; }
        set
        {
            mData = value;
            if (isStart)
            {
                CommitData();
            }
        }
    }

    protected override void Start()
    {
        base.Start();
        isStart = true;
        CommitData();
    }

    protected virtual void CommitData()
    {
    }
}
