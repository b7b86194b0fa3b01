/*
 * Holds one attribute entry: its type, current value and added value.
 */
using System;

public class StrategosAttrVo
{
    public byte Type { get; set; }
    public int CurrentAttr { get; set; }
    public int AddAttr { get; set; }
    
}
