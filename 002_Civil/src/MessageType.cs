using com.drateza.service.protocol.csproto;

/// <summary>
/// Keys of the exchange replies the exchange panel listens for. The net client broadcasts each
/// reply under its CmdKey as a string, so ToString() on one of these names that event.
/// </summary>
public static class MessageType
{
    public const int GC_CONVERT_BANANA_SYSTEM = C2055_GC_CONVERT_BANANA_SYSTEM.CmdKey;
    public const int GC_CONVERT_BANANA = C2055_GC_CONVERT_BANANA.CmdKey;
    public const int CONVERT_FARMLAND_SYSTEM = C2056_GC_CONVERT_FARMLAND_SYSTEM.CmdKey;
    public const int GC_CONVERT_FARMLAND = C2056_GC_CONVERT_FARMLAND.CmdKey;
    public const int GC_CONVERT_JEWEL_SYSTEM = C2057_GC_CONVERT_JEWEL_SYSTEM.CmdKey;
    public const int GC_CONVERT_JEWEL = C2057_GC_CONVERT_JEWEL.CmdKey;
}
