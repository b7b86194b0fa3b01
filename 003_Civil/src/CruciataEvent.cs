/// <summary>
/// Values follow position, 0 to 27, with cruciata_zoneClick at 17.
/// </summary>
public enum CruciataEvent
{
        cruciata_request,
		cruciata_se_enter,
        cruciata_fight_result,
		cruciata_flag_clicked,
		cruciata_sweep_result,
		cruciata_fight,
		cruciata_reset,
		cruciata_getSucceed,
		cruciata_clickReward,
		cruciata_info,
		cruciata_resetTip,
		cruciata_dialog,
		cruciata_closeInfo,
		cruciata_show_next_item,
		cruciata_hide_some_panel,
		cruciata_rewardSuccess,
		cruciata_showEffect,
		cruciata_zoneClick,
		// Keys the callers send and listen for under these names
		CRUCIATA_REWARD_RESULT,
		CRUCIATA_UPDATE,
		SWEEP_RESULT,
		SWEEP_RESULT_ITEM_OVER,
		UPDATA_FLAG_SELECTED,
		ZONE_CLICK,
		FLAG_ON_CLICK,
		FORT_SWEEP_OVER,
		SWEEP_ITEM_COMPLETE,
}
