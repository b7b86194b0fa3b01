/*
 * Message carrying a single Byte field named type and no command key constant.
 */
using System;
using Net.Package;
using Protocol.Data;

public class C2034_CG_GOLDENTOUCH_USE_6572 : ProtocolBase
{
    public Byte type;
}
