/// <summary>
/// Values are 0 to 7 in declaration order.
/// </summary>
public enum StoreEvent
{
        se_GC_STORE_GET_GOODS,
        se_GC_STORE_BUY_GOODS,
        se_click_some_item,
        se_GC_STORE_REFRESH_GOODS,
        // Keys the callers send and listen for under these names
        SHOW,
        BUY_GOODS,
        GET_GOODS,
        REFRESH,
}
