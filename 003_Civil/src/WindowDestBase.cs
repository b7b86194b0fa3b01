//接收打开窗口的跳转数据（方便窗口跳转，关联的Data.kit的功能）
public interface WindowDestBase {
    /// <summary>
    /// The interface's only member; each implementer receives its Output_gotoData through this
    /// call.
    /// </summary>
    void SetGotoData(Output_gotoData gotoData);
}
