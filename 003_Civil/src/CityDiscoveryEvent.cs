/// <summary>
/// sce_show_next_item is 0 here. The member of the same name in CitySystemModuleEvent is a separate
/// type.
/// </summary>
public enum CityDiscoveryEvent
{
        sce_show_next_item,
        cde_GC_EXPLORE_CITY,
        cde_GC_MANY_EXPLORE_CITY,
        cde_GC_GC_RECEIVE_CITY_CHEST,
		cde_GC_GET_EXPLORE_INFO,
		// Keys the callers send and listen for under these names
		CHECK_SWEEP,
		GC_EXPLORE_CITY,
		GC_MANY_EXPLORE_CITY,
		Refresh_Explore_Times,
}
