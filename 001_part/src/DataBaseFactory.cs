/*
 * Maps a table name to a new, empty row object of the matching DataBase subclass, so a caller can
 * choose the row type by name and then fill it. Each call builds a fresh instance whose fields
 * hold default values; nothing is cached or shared between calls. Names with no case fall through
 * to default and return null, so a caller must check the result before using it. Matching is exact
 * and case-sensitive: "audio" yields an AudioData, while "Audio" yields null.
 */
using UnityEngine;

public class DataBaseFactory
{
    /// <summary>
    /// fileName is compared as it is given, with no trimming or lowercasing, so a name carrying an
    /// extension or stray whitespace, such as "audio.bytes" or "audio ", reaches default and
    /// returns null. A null fileName also reaches default rather than throwing, because a C# string
    /// switch matches null to no case label. Adding a table means adding a DataBase subclass and a
    /// case here; a repeated case label does not compile, so each name maps to exactly one type.
    /// </summary>
    public static DataBase CreateDataBase(string fileName)
    {
        switch(fileName)
        {
            // Every case in this switch follows one naming rule: the class name is the table name
            // with its first letter capitalised and Data appended, so "war_god_card" gives
            // War_god_cardData. A case that breaks this pattern is easy to spot when the list is
            // read.
            case "war_god_buy_dun_count_limit":
                return new War_god_buy_dun_count_limitData();
            case "war_god_buy_dun_pri":
                return new War_god_buy_dun_priData();
            case "war_god_buy_token_count":
                return new War_god_buy_token_countData();
            case "war_god_buy_token_pri":
                return new War_god_buy_token_priData();
            case "war_god_card":
                return new War_god_cardData();
            case "war_god_dungeon":
                return new War_god_dungeonData();
            case "war_god_dungeon_enemy":
                return new War_god_dungeon_enemyData();
            case "war_god_dun_level":
                return new War_god_dun_levelData();
            case "war_god_log":
                return new War_god_logData();
            case "vip_shop":
                return new Vip_shopData();
            case "vip_shop_refresh":
                return new Vip_shop_refreshData();
            case "vip_goods":
                return new Vip_goodsData();
            case "vip_level":
                return new Vip_levelData();
            // "consume" and "consume_item" are separate labels, and each is compared against the
            // whole name, so "consume" always gives ConsumeData and never Consume_itemData.
            case "consume":
                return new ConsumeData();
            case "consume_item":
                return new Consume_itemData();
            case "attr":
                return new AttrData();
            case "modules":
                return new ModulesData();
            case "troop":
                return new TroopData();
            // Case order has no effect: "common_treasure" comes before "common" here, and the
            // reverse order would behave the same, because a label must equal the full name to
            // match.
            case "common_treasure":
                return new Common_treasureData();
            case "common":
                return new CommonData();
            // "errorCode" has an uppercase C in the middle; a caller must pass that exact casing,
            // and "errorcode" returns null.
            case "errorCode":
                return new ErrorCodeData();
            case "localization":
                return new LocalizationData();
            case "function_open":
                return new Function_openData();
            case "strategos":
                return new StrategosData();
            case "strategos_equip_unlock":
                return new Strategos_equip_unlockData();
            case "strategos_level":
                return new Strategos_levelData();
            case "strategos_skill":
                return new Strategos_skillData();
            case "strategos_skill_level":
                return new Strategos_skill_levelData();
            case "strategos_star":
                return new Strategos_starData();
            case "strategos_star_growth":
                return new Strategos_star_growthData();
            case "strategos_suit":
                return new Strategos_suitData();
            case "store_goods":
                return new Store_goodsData();
            case "store_model":
                return new Store_modelData();
            case "store_talk":
                return new Store_talkData();
            case "store_vip_privilege":
                return new Store_vip_privilegeData();
            // "baseSkill" is mixed-case in the same way, so only that exact spelling selects
            // BaseSkillData.
            case "baseSkill":
                return new BaseSkillData();
            case "troop_restriction":
                return new Troop_restrictionData();
            case "server_task":
                return new Server_taskData();
            case "sceneplot":
                return new SceneplotData();
            case "relic":
                return new RelicData();
            case "recharge":
                return new RechargeData();
            case "recharge_month_card":
                return new Recharge_month_cardData();
            case "ration":
                return new RationData();
            case "ration_buy":
                return new Ration_buyData();
            case "ranklist_prize":
                return new Ranklist_prizeData();
            case "conquest_grade":
                return new Conquest_gradeData();
            case "conquest_talk":
                return new Conquest_talkData();
            case "qualifying_grade":
                return new Qualifying_gradeData();
            case "qualifying_season":
                return new Qualifying_seasonData();
            case "qualifying_talk":
                return new Qualifying_talkData();
            case "qualifying_treasure":
                return new Qualifying_treasureData();
            // "rank", "ranklist_prize" and "rank_activity" are three unrelated labels that share a
            // prefix; each returns its own type, and a name with a partial match gets nothing.
            case "rank":
                return new RankData();
            case "pyramid":
                return new PyramidData();
            case "pyramid_chest":
                return new Pyramid_chestData();
            case "push_message":
                return new Push_messageData();
            case "pub_goods":
                return new Pub_goodsData();
            case "player_icon":
                return new Player_iconData();
            case "player_level":
                return new Player_levelData();
            case "new_output":
                return new New_outputData();
            case "output_goto":
                return new Output_gotoData();
            case "newguide":
                return new NewguideData();
            case "newguidestage":
                return new NewguidestageData();
            case "dialogue":
                return new DialogueData();
            case "task":
                return new TaskData();
            case "mail_tip":
                return new Mail_tipData();
            case "diamond_reward_reason":
                return new Diamond_reward_reasonData();
            case "item_reward_reason":
                return new Item_reward_reasonData();
            case "loading":
                return new LoadingData();
            case "loading_card_info":
                return new Loading_card_infoData();
            case "law_compose":
                return new Law_composeData();
            case "law_rune_hole_open":
                return new Law_rune_hole_openData();
            case "law_stone_attr":
                return new Law_stone_attrData();
            case "item":
                return new ItemData();
            case "item_equip":
                return new Item_equipData();
            case "goldentouch_level":
                return new Goldentouch_levelData();
            case "gang_war_color":
                return new Gang_war_colorData();
            case "gang_war_gang_reward":
                return new Gang_war_gang_rewardData();
            case "gang_war_loc":
                return new Gang_war_locData();
            case "gang_war_path":
                return new Gang_war_pathData();
            case "gang_war_player_reward":
                return new Gang_war_player_rewardData();
            case "gang_war_point":
                return new Gang_war_pointData();
            case "gang_hold_card":
                return new Gang_hold_cardData();
            case "gang_job":
                return new Gang_jobData();
            case "gang_level":
                return new Gang_levelData();
            case "gang_log":
                return new Gang_logData();
            case "gang_shop":
                return new Gang_shopData();
            case "gang_task":
                return new Gang_taskData();
            case "gang_worship":
                return new Gang_worshipData();
            case "fuben":
                return new FubenData();
            case "battle_result":
                return new Battle_resultData();
            case "hp_res":
                return new Hp_resData();
            case "login_troop":
                return new Login_troopData();
            case "skill_attack_arr":
                return new Skill_attack_arrData();
            case "farm_open_land":
                return new Farm_open_landData();
            case "farm_seed":
                return new Farm_seedData();
            case "experience":
                return new ExperienceData();
            case "escort":
                return new EscortData();
            case "escort_battle":
                return new Escort_battleData();
            case "dial_consume":
                return new Dial_consumeData();
            case "daily_online_task":
                return new Daily_online_taskData();
            case "convert":
                return new ConvertData();
            case "convert_consume":
                return new Convert_consumeData();
            case "contest_model":
                return new Contest_modelData();
            case "contest_reward_model":
                return new Contest_reward_modelData();
            case "colosseum":
                return new ColosseumData();
            case "bigmap_coordinate":
                return new Bigmap_coordinateData();
            case "city":
                return new CityData();
            case "city_award":
                return new City_awardData();
            case "city_banner_color":
                return new City_banner_colorData();
            // The label and the class name both use the spelling "city_build_postion"; a caller
            // passing any other spelling gets null.
            case "city_build_postion":
                return new City_build_postionData();
            case "city_chest":
                return new City_chestData();
            case "city_dialogue":
                return new City_dialogueData();
            case "city_dungeon":
                return new City_dungeonData();
            case "city_explore_count":
                return new City_explore_countData();
            case "city_explore_enter":
                return new City_explore_enterData();
            case "city_group":
                return new City_groupData();
            case "city_revenue_reward":
                return new City_revenue_rewardData();
            case "city_revenue_time":
                return new City_revenue_timeData();
            case "city_tax":
                return new City_taxData();
            case "city_waypoint":
                return new City_waypointData();
            case "fast_chat":
                return new Fast_chatData();
            case "filter_name_string":
                return new Filter_name_stringData();
            case "chaos_dun":
                return new Chaos_dunData();
            case "card":
                return new CardData();
            case "cardgroup":
                return new CardgroupData();
            case "card_beginner":
                return new Card_beginnerData();
            case "card_convert":
                return new Card_convertData();
            case "card_equip":
                return new Card_equipData();
            // The label "card_fase_equip" is matched exactly as written, just like
            // "card_find_equip" a few lines below; neither one matches the other.
            case "card_fase_equip":
                return new Card_fase_equipData();
            case "card_fast_adv_limit":
                return new Card_fast_adv_limitData();
            case "card_fast_adv_price":
                return new Card_fast_adv_priceData();
            case "card_find_equip":
                return new Card_find_equipData();
            case "card_item_compose":
                return new Card_item_composeData();
            case "card_star_level":
                return new Card_star_levelData();
            case "card_upgrand_material":
                return new Card_upgrand_materialData();
            case "broadcast":
                return new BroadcastData();
            case "bigsail_loc":
                return new Bigsail_locData();
            case "channel_buy_times_price":
                return new Channel_buy_times_priceData();
            case "channel_dun":
                return new Channel_dunData();
            case "channel_vip_buy_times":
                return new Channel_vip_buy_timesData();
            case "big_map_event":
                return new Big_map_eventData();
            case "event_reward":
                return new Event_rewardData();
            case "battle":
                return new BattleData();
            // "CruciataEnemy" begins with an uppercase letter, unlike the labels around it, so the
            // name must be passed with that capital C.
            case "CruciataEnemy":
                return new CruciataEnemyData();
            case "guid_battle_talk":
                return new Guid_battle_talkData();
            // "sceneLightSetting" yields SceneLightSettingData, whose Read expects the fog and
            // ambient fields in its own fixed order.
            case "sceneLightSetting":
                return new SceneLightSettingData();
            // "audio" and "general_troop_audio" are separate tables with different row layouts,
            // four fields and six fields, so selecting the wrong one would misread the data that
            // follows.
            case "audio":
                return new AudioData();
            case "general_troop_audio":
                return new General_troop_audioData();
            case "wealth_god_buy":
                return new Wealth_god_buyData();
            // The cases from here on return the types Activity_taskData through
            // Login_a_week_awardData. Each of their Read methods consumes its own fixed field
            // sequence, so the name chosen here decides how the following data is parsed.
            case "activity_task":
                return new Activity_taskData();
            case "activity_shop_goods":
                return new Activity_shop_goodsData();
            case "recharge_gift":
                return new Recharge_giftData();
            case "rank_activity":
                return new Rank_activityData();
            // "open" yields OpenData, the widest of these rows with twenty-five fields. A mistyped
            // label still compiles and simply returns null at run time.
            case "open":
                return new OpenData();
            case "lucky_draw":
                return new Lucky_drawData();
            case "level_activity":
                return new Level_activityData();
            case "growth_fund_config":
                return new Growth_fund_configData();
            case "growth_fund_task":
                return new Growth_fund_taskData();
            case "login_a_month_award":
                return new Login_a_month_awardData();
            case "login_a_week_award":
                return new Login_a_week_awardData();
            // This is the only path that returns null; any name without a matching label ends
            // here, and the caller then has no row object to fill.
            default:
                return null;
        }
    }
}
