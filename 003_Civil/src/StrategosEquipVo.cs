/*
 * Holds one strategos equipment slot: item ids, slot index, state, quality, power and attribute
 * values. Clear empties the slot, setting ids to 0 and the state to CanEquipNoExist while keeping
 * Quality, OpenLv and SuitId.
 */
using System.Collections.Generic;
using System;

public class StrategosEquipVo
{
    public byte State { get; set; }
    public int Id { get; set; }
    public int itemModelId { get; set; }
    public byte Index { get; set; }
    public byte Quality { get; set; }
    public int Power { get; set; }
    public Dictionary<byte, float> AttributeDic = new Dictionary<byte, float>();
    public int OpenLv { get; set; }
    public int SuitId { get; set; }

    public void Clear()
    {
        Id = 0;
        itemModelId = 0;
        Index = 0;
        Power = 0;
        State = (byte)StrategosEquipState.CanEquipNoExist;
        AttributeDic.Clear();
    }

}
