/// <summary>
/// Event names for the bag, covering the item container, item counts, and adding, removing,
/// sorting, selling and using items. Events are keyed by member name, as TimeManager does with
/// ToString, so renaming a member changes its key.
/// </summary>
public enum BagEvent
{
    bag_gc_container,
    bag_gc_update_item_num,
    bag_gc_add_item,
    bag_gc_remove_item,
    bag_gc_sort,
    bag_gc_sell,
    bag_gc_use,
    bag_useOrSell,
	bag_addGeneral,
	// Keys the callers send and listen for under these names
	SELL,
	USE,
	Bag_AddItem,
	Bag_Gc,
	Bag_Update,
	Bag_UpdateList,
	Bag_UpdateNum,
	NEW_ITEM,
	SELLITEM,
	UPDATE_ITEMS,
	UPDATE_ITEM_INFO,
	UPDATE_ITEM_NUM,
	UPDATE_NUM,
	DYNAMIC_ITEM_LIST_UPDATE,
	REFRESH_ADD_ITEM_BAGINFO,
	REFRESH_ALL_ITEM_BAGINFO,
	REFRESH_COURAGESCROLL,
	REFRESH_DELETE_ITEM_BAGINFO,
	REFRESH_ONLY_ITEM_BAGINFO,
	REFRESH_SELL_ITEM_BAGINFO,
	REFRESH_USE_ITEM_BAGINFO,
}
