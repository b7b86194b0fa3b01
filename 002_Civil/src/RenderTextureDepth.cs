/// <summary>
/// The depth of the camera WindowModelManager renders a window model with.
/// </summary>
public class RenderTextureDepth
{
    public const int WindowRawImageModel = 1;
}
