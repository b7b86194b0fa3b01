public enum BagEvent
{
    /// <summary>
    /// Names with bag_gc come from server messages. The rest are local UI events.
    /// </summary>
    bag_gc_container,
    bag_gc_update_item_num,
    bag_gc_add_item,
    bag_gc_remove_item,
    bag_gc_sort,
    bag_gc_sell,
    bag_gc_use,
    bag_useOrSell,
	bag_addGeneral,
}
