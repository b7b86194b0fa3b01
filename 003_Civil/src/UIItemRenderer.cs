/// <summary>
/// UI script behaviour with a public TypeEventHandler field that other code can assign.
/// </summary>
public class UIItemRenderer : UIScriptBehaviour
{
    public TypeEventHandler eventHandler;
}
