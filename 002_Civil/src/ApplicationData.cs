/// <summary>
/// Holds no state; its only member is an empty parameterless constructor.
/// </summary>
class ApplicationData {
    public ApplicationData() { 
    }
}
