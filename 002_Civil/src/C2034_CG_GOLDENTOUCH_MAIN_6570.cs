/*
 * Message type that declares no fields beyond those ProtocolBase provides.
 */
using Net.Package;
using Protocol.Data;

public class C2034_CG_GOLDENTOUCH_MAIN_6570: ProtocolBase
{
}
