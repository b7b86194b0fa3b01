/// <summary>
/// Item categories numbered 0 to 14 by position; consumables is the default and equip_drawing is
/// last.
/// </summary>
public enum ItemType
{
        consumables,
        material,			
        task,          
        gift,   
        other,
        general,
        equip,
        strategosEquip,
        seed,
        fruit,
        strengthen_equip,
        card_soul,//英雄鉴定道具类型
        card_equip_piece,//装备碎片
		matrixstone,
	equip_drawing,
	
}
