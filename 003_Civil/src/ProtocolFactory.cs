/*
 * Maps an integer command key to a fresh protocol object. The static CreateProtocol switches on
 * the key and, for each listed value, builds one specific protocol type and returns it as
 * ProtocolBase. No state is kept between calls, so every matching call yields a new, independent
 * instance and the order of calls does not matter. Keys that no case lists fall through to the
 * default branch and produce null, which the caller has to handle. In every case shown, the first
 * four digits of the key equal the four digits after the leading C in the created type's name, so
 * related types share a key prefix.
 */
using Net.Package;
using com.drateza.service.protocol.csproto;
using UnityEngine;

/// <summary>
/// Holds no fields, so nothing here needs setup, locking or teardown; the one useful member is
/// static and works the same whether or not an instance exists.
/// </summary>
public class ProtocolFactory {
    /// <summary>
    /// Empty constructor that sets nothing; creating a ProtocolFactory is not needed to call
    /// CreateProtocol, and doing so has no effect on what it returns.
    /// </summary>
    public ProtocolFactory() {
    }
    /// <summary>
    /// Returns a newly constructed object for a known key or null for any other key, and holds no
    /// cache, so two calls with 20010100 give two distinct C2001_GC_HEART objects. The declared
    /// return type is ProtocolBase, so every created type must convert to ProtocolBase for this to
    /// compile, and a caller that needs members of the concrete type has to cast. A caller that
    /// dereferences the result without a null check throws NullReferenceException for unlisted
    /// keys.
    /// </summary>
    public static ProtocolBase CreateProtocol(int cmdKey) {

        // C# rejects two case labels with the same constant at compile time, so each key maps to
        // exactly one type. The order of the labels does not change which one matches, so new keys
        // can be added anywhere. The groups are not in numeric order: 20166802 comes first and
        // 20010100 sits far below, so search for a key by value rather than by position.
        switch (cmdKey) {
            // C2016 group: keys 20166802, 20166804, 20166805 and 20166807 are listed. The values
            // between them, 20166803 and 20166806, have no case and reach the default branch,
            // returning null.
            case 20166802: {
            return new C2016_GC_ACHIEVEMENT();
        }
            case 20166804: {
            return new C2016_GC_REPLACE_ACHIEVEMENT();
        }
            case 20166805: {
            return new C2016_GC_UPDATE_ACHIEVEMENT();
        }
            // The last key of this group skips 20166806, so a packet with that key gets no object
            // even though its neighbours do.
            case 20166807: {
            return new C2016_GC_ACHIEVEMENT_NEW();
        }
            // C2050 group: the keys rise in steps of two from 20501002 to 20501056, then resume at
            // 20501064. Each even key in that first run has its own type, and every odd key such
            // as 20501003 returns null.
            case 20501002: {
            return new C2050_GC_GET_OPEN_ACTIVITYS();
        }
            case 20501004: {
            return new C2050_GC_ACTIVITY_IS_OPEN();
        }
            case 20501006: {
            return new C2050_GC_GET_ACTIVITY_INFO();
        }
            case 20501008: {
            return new C2050_GC_GET_ACTIVITY_TASKS();
        }
            case 20501010: {
            return new C2050_GC_SUBMIT_ACTIVITY_TASK();
        }
            case 20501012: {
            return new C2050_GC_GET_BUY_INFO();
        }
            case 20501014: {
            return new C2050_GC_ACTIVITY_BUY_GOODS();
        }
            case 20501016: {
            return new C2050_GC_CONTINUOUS();
        }
            case 20501018: {
            return new C2050_GC_CONTINUOUS_RECEIVE();
        }
            case 20501020: {
            return new C2050_GC_PUSH_ACTIVITY_STATE();
        }
            case 20501022: {
            return new C2050_GC_CUMULATIVE();
        }
            case 20501024: {
            return new C2050_GC_CUMULATIVE_RECEIVE();
        }
            // This key and 20258201 further down create two different types whose names differ
            // only in the C2050 and C2025 prefix. Each is reached only through its own key, so
            // changing one case does not affect the other.
            case 20501026: {
            return new C2050_GC_FRIST_RECHARGE_CHECK();
        }
            case 20501028: {
            return new C2050_GC_FRIST_RECHARGE_RECEIVE();
        }
            case 20501030: {
            return new C2050_GC_GET_RECHARGE_BACK_INFO();
        }
            case 20501032: {
            return new C2050_GC_GET_RECHARGE_BACK_REWARD();
        }
            case 20501034: {
            return new C2050_GC_LUCKY_DRAW_LIST();
        }
            case 20501036: {
            return new C2050_GC_LUCKY_DRAW();
        }
            case 20501038: {
            return new C2050_GC_BUY_GROWTH_FUND();
        }
            case 20501040: {
            return new C2050_GC_GROWTH_FUND_RECEIVE_REWARD();
        }
            case 20501042: {
            return new C2050_GC_GROWTH_FUND_INFO();
        }
            case 20501044: {
            return new C2050_GC_GROWTH_FUND_MARK_REWARD();
        }
            case 20501046: {
            return new C2050_GC_GET_BETA_RECHARGE_INFO();
        }
            case 20501048: {
            return new C2050_GC_RECEIVE_BETA_RECHARGE();
        }
            case 20501050: {
            return new C2050_GC_GET_CONSUME_BACK_INFO();
        }
            case 20501052: {
            return new C2050_GC_RECEIVE_CONSUME_BACK();
        }
            case 20501054: {
            return new C2050_GC_GET_RICH_SIGN_INFO();
        }
            case 20501056: {
            return new C2050_GC_RECEIVE_RICH_SIGN();
        }
            // The run jumps from 20501056 to 20501064 here, so 20501058, 20501060 and 20501062
            // have no case and produce null.
            case 20501064: {
            return new C2050_GC_WEALTH_GOD_BUY();
        }
            case 20501066: {
            return new C2050_GC_WEALTH_GOD_INFO();
        }
            case 20501068: {
            return new C2050_GC_WEALTH_GOD_ADD_LOG();
        }
            // C2032 group: the keys mix odd and even values. Each of 20323202, 20323204 and
            // 20323206 steps by two, then 20323207 follows directly, so 20323203, 20323205 and
            // 20323208 return null.
            case 20323202: {
            return new C2032_GC_BATTLE_ACTIVITY_INFO();
        }
            case 20323204: {
            return new C2032_GC_BATTLE_ACTIVITY_RANKLIST();
        }
            case 20323206: {
            return new C2032_GC_REQUEST_START_BATTLE();
        }
            case 20323207: {
            return new C2032_GC_MASTER_BATTLE_RESULT();
        }
            case 20323209: {
            return new C2032_GC_TOWER_UPGRADE();
        }
            case 20323211: {
            return new C2032_GC_CHANGE_STRATEGOS();
        }
            // Three consecutive keys, 20323211, 20323212 and 20323213, each map to a separate
            // type. After them, 20323214 has no case and yields null.
            case 20323212: {
            return new C2032_GC_ADD_MONERY_REWARD();
        }
            case 20323213: {
            return new C2032_GC_WAVE_END();
        }
            case 20323215: {
            return new C2032_GC_WAVE_BEGIN();
        }
            // Last key of the C2032 block; 20323217 and above are not listed and fall to default.
            case 20323216: {
            return new C2032_GC_GZ_RESULT();
        }
            // C2051 group: 20511004, 20511005 and 20511006 are consecutive, as are 20511008 and
            // 20511009, while 20511007 and 20511010 return null.
            case 20511002: {
            return new C2051_GC_CHANNEL();
        }
            case 20511004: {
            return new C2051_GC_CHANNEL_FIGHT();
        }
            case 20511005: {
            return new C2051_GC_CHANNEL_FIGHT_FINISH();
        }
            case 20511006: {
            return new C2051_GC_CHANNEL_FIGHT_RESULT();
        }
            case 20511008: {
            return new C2051_GC_CHANNEL_SWEEP();
        }
            case 20511009: {
            return new C2051_GC_CHANNEL_SWEEP_DETAIL();
        }
            // 20511011 and 20511012 close the C2051 block; the last key is even although most of
            // its neighbours are odd, so no parity rule holds within this group.
            case 20511011: {
            return new C2051_GC_CHANNEL_BUY();
        }
            case 20511012: {
            return new C2051_GC_CHANNEL_DATA();
        }
            // C2037 group: four even keys from 20371002 to 20371008 in steps of two, each with its
            // own type; the odd keys between them return null.
            case 20371002: {
            return new C2037_GC_BM_GET_EVENT();
        }
            case 20371004: {
            return new C2037_GC_BM_GET_REWARD();
        }
            case 20371006: {
            return new C2037_GC_BM_GET_ALL_REWARD();
        }
            case 20371008: {
            return new C2037_GC_BM_PUSH_NEW_EVENT();
        }
            // C2041 group has only 20411002 and 20411004. Its two type names share a short segment
            // with the C2037 names above, but the keys differ in the fourth digit, so the groups
            // never collide.
            case 20411002: {
            return new C2041_GC_BM_PUSH();
        }
            case 20411004: {
            return new C2041_GC_BM_SWAP();
        }
            // C2007 group starts at 20076031, not at a 1002 ending. After 20076031 the next key is
            // 20076036, so 20076032 through 20076035 give null.
            case 20076031: {
            return new C2007_GC_CARD_INFO();
        }
            case 20076036: {
            return new C2007_GC_ADD_CARD();
        }
            case 20076038: {
            return new C2007_GC_CARD_STAR_LEVEL();
        }
            case 20076040: {
            return new C2007_GC_CARD_ITEM_COMPOSE();
        }
            case 20076042: {
            return new C2007_GC_CARD_BEGINNER();
        }
            case 20076044: {
            return new C2007_GC_CARD_EQUIP();
        }
            // The step changes here from 20076044 to 20076050, leaving 20076046 and 20076048
            // without a case.
            case 20076050: {
            return new C2007_GC_CARD_CONVERT();
        }
            case 20076052: {
            return new C2007_GC_CARD_REMOVE_RED_DOT();
        }
            case 20076054: {
            return new C2007_GC_CARD_SWORD();
        }
            case 20076056: {
            return new C2007_GC_GET_STRATEGOS_ADD();
        }
            // 20076060 follows 20076056, so 20076058 is one more unlisted key in this group that
            // returns null.
            case 20076060: {
            return new C2007_GC_CARD_FAST_EQUIP();
        }
            // C2019 group: 20191004 through 20191007 are consecutive, then the keys jump to
            // 20191009, 20191013 and 20191017, so values such as 20191011 and 20191015 return
            // null.
            case 20191002: {
            return new C2019_GC_CHAOS_SYSTEM_INFO();
        }
            case 20191004: {
            return new C2019_GC_REQUEST_FIGHT();
        }
            case 20191005: {
            return new C2019_GC_FINISH_SECTION();
        }
            case 20191006: {
            return new C2019_GC_FINISH_DUN();
        }
            case 20191007: {
            return new C2019_GC_RESULT();
        }
            case 20191009: {
            return new C2019_GC_SWEEP();
        }
            case 20191013: {
            return new C2019_GC_UPDATE_SWEEP();
        }
            case 20191017: {
            return new C2019_GC_CHAOS_CHEST();
        }
            // C2010 group: keys run from 20106306 to 20106318. 20106306, 20106307, 20106309 and
            // 20106310 are listed individually, then the rest go up in steps of two.
            case 20106306: {
            return new C2010_GC_CHAT_SEND();
        }
            case 20106307: {
            return new C2010_GC_CHAT_PUSH();
        }
            case 20106309: {
            return new C2010_GC_CHAT_CRYPTOLALIA();
        }
            case 20106310: {
            return new C2010_GC_CHAT_SYSTEM_PUSH();
        }
            case 20106312: {
            return new C2010_GC_SEND_FAST_CHAT();
        }
            case 20106314: {
            return new C2010_GC_RESPONSE_FAST_CHAT();
        }
            case 20106316: {
            return new C2010_GC_CHAT_FIRE_NOTICE();
        }
            case 20106318: {
            return new C2010_GC_CHAT_NORMAL_SYSTEM_PUSH();
        }
            // C3036 group: the only keys here whose first digit is 3, spanning 30361002 to
            // 30361062. The first several keys are dense, 30361006 to 30361011, then the pattern
            // settles into even steps of two.
            case 30361002: {
            return new C3036_GC_GET_CITY();
        }
            case 30361004: {
            return new C3036_GC_EXPLORE();
        }
            case 30361006: {
            return new C3036_GC_CITY_DUNGEON();
        }
            case 30361007: {
            return new C3036_GC_CITY_DUNGEON_RESULT();
        }
            // 30361009, 30361010 and 30361011 are consecutive and each map to a different type,
            // while 30361008 and 30361012 are not listed and return null.
            case 30361009: {
            return new C3036_GC_CITY_SWEEP();
        }
            case 30361010: {
            return new C3036_GC_UPDATE_CITY_DUN_STAR();
        }
            case 30361011: {
            return new C3036_GC_UPDATE_CITY_INFO();
        }
            case 30361014: {
            return new C3036_GC_EXPLORE_CITY();
        }
            case 30361016: {
            return new C3036_GC_MANY_EXPLORE_CITY();
        }
            case 30361018: {
            return new C3036_GC_GET_HOLD_STRATEGOS();
        }
            case 30361020: {
            return new C3036_GC_ATTACK_CITY();
        }
            case 30361022: {
            return new C3036_GC_SET_HOLD_STRATEGOS();
        }
            case 30361024: {
            return new C3036_GC_GET_CITY_SHOW();
        }
            case 30361026: {
            return new C3036_GC_CITY_PRAISE();
        }
            case 30361028: {
            return new C3036_GC_SET_CITY_NOTICE();
        }
            case 30361030: {
            return new C3036_GC_PUSH_CITY_STATE();
        }
            case 30361032: {
            return new C3036_GC_PUSH_CITY_ATTACK();
        }
            case 30361034: {
            return new C3036_GC_PUSH_PRAISE();
        }
            case 30361036: {
            return new C3036_GC_RECEIVE_CITY_CHEST();
        }
            case 30361038: {
            return new C3036_GC_SET_CITY_ICON();
        }
            case 30361040: {
            return new C3036_GC_CITY_REVENUE();
        }
            case 30361042: {
            return new C3036_GC_CITY_ADD_DIAMOND();
        }
            case 30361044: {
            return new C3036_GC_UPDATE_REVENUE_TIME();
        }
            case 30361046: {
            return new C3036_GC_PUSH_CITY_ICON();
        }
            // After 30361048 the next listed key is 30361052, so 30361050 is skipped and falls to
            // default.
            case 30361048: {
            return new C3036_GC_GET_EXPLORE_INFO();
        }
            case 30361052: {
            return new C3036_GC_GET_REVENUES();
        }
            case 30361054: {
            return new C3036_GC_PUSH_ADD_REVENUE();
        }
            case 30361056: {
            return new C3036_GC_GIVE_UP_CITY();
        }
            case 30361058: {
            return new C3036_GC_GET_EMBATTLE_INFO();
        }
            case 30361060: {
            return new C3036_GC_EMBATTLE();
        }
            // Last C3036 key; anything from 30361063 upward within this prefix returns null.
            case 30361062: {
            return new C3036_GC_FIGHT_CONSUME_BUY();
        }
            // C2030 group starts at the odd key 20301001 and then jumps to 20301004. 20301002 and
            // 20301003 are therefore unlisted and return null.
            case 20301001: {
            return new C2030_GC_CITY_SHOP();
        }
            case 20301004: {
            return new C2030_GC_CITY_SHOP_BUY_ITEM();
        }
            case 20301006: {
            return new C2030_GC_CITY_SHOP_REFRESH();
        }
            // C2060 group: 20601002 and 20601004 are listed, then 20601008, so 20601006 returns
            // null.
            case 20601002: {
            return new C2060_GC_COLOSSEUM_SYSTEM();
        }
            case 20601004: {
            return new C2060_GC_COLOSSEUM_DUN();
        }
            case 20601008: {
            return new C2060_GC_COLOSSEUM_DUN_RESULT();
        }
            // C2076 group: even keys from 20761002 to 20761028 in steps of two with no gaps,
            // fourteen cases in all; every odd key in that span returns null.
            case 20761002: {
            return new C2076_GC_GET_CONTEST_INFO();
        }
            case 20761004: {
            return new C2076_GC_KNOCKOUT_CONTEST_INFO();
        }
            case 20761006: {
            return new C2076_GC_GET_CONTEST_ROOM_INFO();
        }
            case 20761008: {
            return new C2076_GC_CONTEST_GUESS();
        }
            case 20761010: {
            return new C2076_GC_CONTEST_READY_FIGHT();
        }
            case 20761012: {
            return new C2076_GC_CONTEST_PUSH_READY_BATTLE();
        }
            case 20761014: {
            return new C2076_GC_CONTEST_PUSH_READY_DICE();
        }
            case 20761016: {
            return new C2076_GC_CONTEST_DICE();
        }
            case 20761018: {
            return new C2076_GC_CONTEST_RECEIVE_GUESS_REWARD();
        }
            case 20761020: {
            return new C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD();
        }
            case 20761022: {
            return new C2076_GC_PUSH_BATTLE_WIN();
        }
            case 20761024: {
            return new C2076_GC_GET_CONTEST_ENTRY();
        }
            case 20761026: {
            return new C2076_GC_PUSH_ENEMY_GIVE_UP();
        }
            case 20761028: {
            return new C2076_GC_GET_CONTEST_IS_STARTING();
        }
            // The C2055, C2056 and C2057 groups below use the same four key endings, 1002, 1004,
            // 1006 and 1008, differing only in the fourth digit. For example, ending 1006 gives
            // C2055_GC_CONVERT_BANANA_ONE under 2055 and C2057_GC_CONVERT_JEWEL_ONE under 2057.
            case 20551002: {
            return new C2055_GC_CONVERT_BANANA_SYSTEM();
        }
            case 20551004: {
            return new C2055_GC_CONVERT_BANANA();
        }
            case 20551006: {
            return new C2055_GC_CONVERT_BANANA_ONE();
        }
            case 20551008: {
            return new C2055_GC_CONVERT_BANANA_MORE();
        }
            // C2056 group: same key endings as C2055 above; only the fourth digit, 6, decides that
            // the farmland types are created.
            case 20561002: {
            return new C2056_GC_CONVERT_FARMLAND_SYSTEM();
        }
            case 20561004: {
            return new C2056_GC_CONVERT_FARMLAND();
        }
            case 20561006: {
            return new C2056_GC_CONVERT_FARMLAND_ONE();
        }
            case 20561008: {
            return new C2056_GC_CONVERT_FARMLAND_MORE();
        }
            // C2057 group: key endings again 1002 to 1008; changing the fourth digit from 7 to 5
            // or 6 selects the matching type in one of the two groups above.
            case 20571002: {
            return new C2057_GC_CONVERT_JEWEL_SYSTEM();
        }
            case 20571004: {
            return new C2057_GC_CONVERT_JEWEL();
        }
            case 20571006: {
            return new C2057_GC_CONVERT_JEWEL_ONE();
        }
            case 20571008: {
            return new C2057_GC_CONVERT_JEWEL_MORE();
        }
            // C2073 group: four even keys, 20731002 to 20731008. 20731010 and any odd key in
            // between return null.
            case 20731002: {
            return new C2073_GC_DAILY_ONLINE_TYPE_STATUS();
        }
            case 20731004: {
            return new C2073_GC_DAILY_ONLINE_RECEIVE_REWARD();
        }
            case 20731006: {
            return new C2073_GC_DAILY_ONLINE_MARK_REWARD();
        }
            case 20731008: {
            return new C2073_GC_DAILY_ONLINE_TASK_INFO();
        }
            // C2053 group has just 20531002 and 20531004; 20531003 and 20531006 have no case.
            case 20531002: {
            return new C2053_GC_LOSER_DIAL();
        }
            case 20531004: {
            return new C2053_GC_LOSER_TURN();
        }
            // C2054 group: 20541002, then 20541004 and 20541005 back to back, so the odd key
            // 20541005 is valid here while 20541003 is not.
            case 20541002: {
            return new C2054_GC_RICH_DIAL();
        }
            case 20541004: {
            return new C2054_GC_RICH_TURN();
        }
            case 20541005: {
            return new C2054_GC_RICH_REPLACE_DIAL();
        }
            // C2058 group mirrors that shape: 20581002, 20581004 and 20581005 each create a type,
            // and 20581003 returns null.
            case 20581002: {
            return new C2058_GC_BATTLE_DIGDIAMOND_SYSTEM();
        }
            case 20581004: {
            return new C2058_GC_BATTLE_DIGDIAMOND();
        }
            case 20581005: {
            return new C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH();
        }
            // C2029 group starts at 20298101, not 1002. After 20298101 and 20298103 the keys
            // 20298105, 20298106 and 20298107 are consecutive, so 20298102 and 20298104 return
            // null.
            case 20298101: {
            return new C2029_GC_EMAIL_NUM();
        }
            case 20298103: {
            return new C2029_GC_EMAIL_LIST();
        }
            case 20298105: {
            return new C2029_GC_EMAIL_DELETE();
        }
            case 20298106: {
            return new C2029_GC_EMAIL_PUSH();
        }
            case 20298107: {
            return new C2029_GC_EMAIL_REFRESH();
        }
            // Single C2052 case. C2008_GC_EMBATTLE_UPDATE at 20086020 has the same name after its
            // prefix but is a separate type reached only by its own key.
            case 20528102: {
            return new C2052_GC_EMBATTLE_UPDATE();
        }
            // C2061 group: 20611002, then 20611004 and 20611005 together, matching the shape of
            // the C2058 group above; 20611003 returns null.
            case 20611002: {
            return new C2061_GC_ESCORT_SYSTEM();
        }
            case 20611004: {
            return new C2061_GC_ESCORT_DUN();
        }
            case 20611005: {
            return new C2061_GC_ESCORT_DUN_RESULT();
        }
            // C2047 group: six even keys, 20471002 to 20471012, with no gaps, and every odd key
            // between them falls to default.
            case 20471002: {
            return new C2047_GC_GET_FARM_INFO();
        }
            case 20471004: {
            return new C2047_GC_PLANT_SEED();
        }
            case 20471006: {
            return new C2047_GC_RECEIVE_PLANT();
        }
            case 20471008: {
            return new C2047_GC_OPEN_LAND();
        }
            case 20471010: {
            return new C2047_GC_QUICK_FINISH();
        }
            case 20471012: {
            return new C2047_GC_CLEAN_PLANT();
        }
            // C2004 group: the largest block, from 20041001 to 20041075. From 20041001 it is
            // dense, with 20041001, 20041002 and 20041003 consecutive, but gaps appear at
            // 20041004, 20041006, 20041008 and 20041010, which return null.
            case 20041001: {
            return new C2004_GC_FIGHT_INIT();
        }
            case 20041002: {
            return new C2004_GC_ADD_CONTROL();
        }
            case 20041003: {
            return new C2004_GC_CASE_SKILL();
        }
            case 20041005: {
            return new C2004_GC_CASE_ATTACK();
        }
            case 20041007: {
            return new C2004_GC_CASE_CARD();
        }
            case 20041009: {
            return new C2004_GC_CASE_GENERAL();
        }
            case 20041011: {
            return new C2004_GC_CASE_RELIEF();
        }
            // 20041011 through 20041023 are all listed with no gaps, so any key in that range
            // creates an object.
            case 20041012: {
            return new C2004_GC_ADD_BUFF();
        }
            case 20041013: {
            return new C2004_GC_REMOVE_BUFF();
        }
            case 20041014: {
            return new C2004_GC_TRIGGER();
        }
            case 20041015: {
            return new C2004_GC_TROOP_ATTR();
        }
            case 20041016: {
            return new C2004_GC_SNEER();
        }
            case 20041017: {
            return new C2004_GC_TROOP_DIE();
        }
            case 20041018: {
            return new C2004_GC_UPDATE_HP();
        }
            case 20041019: {
            return new C2004_GC_INIT_CARDS();
        }
            case 20041020: {
            return new C2004_GC_ADD_CARDS();
        }
            case 20041021: {
            return new C2004_GC_INIT_GENERAL();
        }
            case 20041022: {
            return new C2004_GC_INIT_RELIEF_SKILL();
        }
            case 20041023: {
            return new C2004_GC_UPDATE_PROVISION();
        }
            // 20041024 is skipped before this case and 20041027 after the next, so both reach the
            // default branch.
            case 20041025: {
            return new C2004_GC_SURRENDER();
        }
            case 20041026: {
            return new C2004_GC_WIN();
        }
            case 20041028: {
            return new C2004_GC_STAND_TO();
        }
            case 20041029: {
            return new C2004_GC_BEGIN_FIGHT();
        }
            case 20041030: {
            return new C2004_GC_READY_FIGHT_END();
        }
            case 20041031: {
            return new C2004_GC_SKILL_ADD_TROOP();
        }
            case 20041032: {
            return new C2004_GC_FIGHT_INIT_END();
        }
            case 20041033: {
            return new C2004_GC_ADD_FIGHT_STATE();
        }
            case 20041034: {
            return new C2004_GC_REMOVE_FIGHT_STATE();
        }
            case 20041035: {
            return new C2004_GC_PHYSICAL_EFFECT();
        }
            // 20041036 and 20041038 are not listed around this key, so only the odd value 20041037
            // creates an object here.
            case 20041037: {
            return new C2004_GC_FULL_FOOD();
        }
            case 20041039: {
            return new C2004_GC_ENEMY_GENERAL();
        }
            case 20041040: {
            return new C2004_GC_ENEMY_SKILL();
        }
            case 20041041: {
            return new C2004_GC_ENEMY_CARD();
        }
            case 20041042: {
            return new C2004_GC_TROOP_DIALOG();
        }
            case 20041043: {
            return new C2004_GC_ENEMY_EMBATTLE();
        }
            // 20041045 is not listed between this key and the next, so it returns null while its
            // two neighbours do not.
            case 20041044: {
            return new C2004_GC_GUIDANCE_START();
        }
            case 20041046: {
            return new C2004_GC_GUIDANCE_END();
        }
            case 20041047: {
            return new C2004_GC_BETRAY();
        }
            case 20041048: {
            return new C2004_GC_UPDATE_WAVE();
        }
            case 20041049: {
            return new C2004_GC_STAB();
        }
            case 20041050: {
            return new C2004_GC_CHARGE();
        }
            case 20041051: {
            return new C2004_GC_SEND_MESSAGE();
        }
            case 20041052: {
            return new C2004_GC_CAN_TRIGGER_SKILL();
        }
            // 20041053 and 20041056 are skipped around these cases, so both yield null.
            case 20041054: {
            return new C2004_GC_TRIGGER_SKILL();
        }
            case 20041055: {
            return new C2004_GC_NEXT_FIGHT_STATE();
        }
            case 20041057: {
            return new C2004_GC_BATTLE_WIN();
        }
            case 20041058: {
            return new C2004_GC_BATTLE_ING_ABNORMAL();
        }
            case 20041059: {
            return new C2004_GC_IMMUNE_EFFECT();
        }
            case 20041060: {
            return new C2004_GC_PUSH_SKILL();
        }
            case 20041061: {
            return new C2004_GC_BATTLE_TIP();
        }
            // 20041062 and 20041064 are listed but 20041063 is not, so the three values give
            // object, null, object.
            case 20041062: {
            return new C2004_GC_BUFF();
        }
            case 20041064: {
            return new C2004_GC_BUFF_USE();
        }
            case 20041065: {
            return new C2004_GC_ADD_SCENE_SPECIAL();
        }
            case 20041066: {
            return new C2004_GC_PLAYER_RESULT_FIGHT();
        }
            // After 20041066 the keys move in steps of two, 20041069, 20041071, 20041073 and
            // 20041075, so 20041067, 20041068, 20041070, 20041072 and 20041074 return null.
            case 20041069: {
            return new C2004_GC_GET_BATTLE_INFO();
        }
            case 20041071: {
            return new C2004_GC_GET_BATTLE_SCENCE_EFFECTS_INFO();
        }
            case 20041073: {
            return new C2004_GC_GET_BATTLE_BUFF_INFO();
        }
            case 20041075: {
            return new C2004_GC_GET_BATTLE_ENEMY_INFO();
        }
            // C2009 group starts at 20096077, not 1002, and runs to 20096136. Consecutive keys
            // appear in pairs such as 20096082 and 20096083, while 20096078, 20096080 and 20096081
            // return null.
            case 20096077: {
            return new C2009_GC_FRIEND();
        }
            case 20096079: {
            return new C2009_GC_FRIEND_RECOMMEND();
        }
            case 20096082: {
            return new C2009_GC_FRIEND_LINE_ON();
        }
            case 20096083: {
            return new C2009_GC_FRIEND_LINE_DOWN();
        }
            case 20096085: {
            return new C2009_GC_FRIEND_ADD();
        }
            case 20096086: {
            return new C2009_GC_FRIEND_ADD_PUSH();
        }
            case 20096088: {
            return new C2009_GC_FRIEND_ADD_AGREE();
        }
            case 20096090: {
            return new C2009_GC_FRIEND_ADD_REFUSE();
        }
            case 20096091: {
            return new C2009_GC_FRIEND_ADD_REFUSE_PUSH();
        }
            case 20096093: {
            return new C2009_GC_FRIEND_ADD_LIST();
        }
            case 20096095: {
            return new C2009_GC_FRIEND_CLEAR_ADD_LIST();
        }
            case 20096097: {
            return new C2009_GC_FRIEND_REMOVE();
        }
            case 20096098: {
            return new C2009_GC_FRIEND_REMOVE_PUSH();
        }
            case 20096100: {
            return new C2009_GC_FRIEND_PVP();
        }
            case 20096101: {
            return new C2009_GC_FRIEND_PVP_PUSH();
        }
            case 20096103: {
            return new C2009_GC_FRIEND_PVP_FEEDBACK();
        }
            case 20096104: {
            return new C2009_GC_FRIEND_PVP_FEEDBACK_PUSH();
        }
            case 20096106: {
            return new C2009_GC_FRIEND_PVP_AGREE();
        }
            case 20096107: {
            return new C2009_GC_FRIEND_PVP_AGREE_PUSH();
        }
            // 20096107, 20096108 and 20096109 are three consecutive keys with three different
            // types, and 20096110 is not listed.
            case 20096108: {
            return new C2009_GC_FRIEND_PVP_START();
        }
            case 20096109: {
            return new C2009_GC_FRIEND_PVP_FINISH();
        }
            case 20096111: {
            return new C2009_GC_FRIEND_PVP_REFUSE();
        }
            case 20096112: {
            return new C2009_GC_FRIEND_PVP_REFUSE_PUSH();
        }
            case 20096114: {
            return new C2009_GC_FRIEND_PVP_ALL_REFUSE();
        }
            // The keys jump from 20096114 to 20096118, so 20096115, 20096116 and 20096117 fall to
            // default.
            case 20096118: {
            return new C2009_GC_FRIEND_FIND();
        }
            case 20096120: {
            return new C2009_GC_FRIEND_DETAIL();
        }
            case 20096121: {
            return new C2009_GC_FRIEND_UPPER_LIMIT();
        }
            case 20096122: {
            return new C2009_GC_FRIEND_UPDATE_NAME();
        }
            case 20096123: {
            return new C2009_GC_FRIEND_READ_BATTLE_FAIL();
        }
            case 20096125: {
            return new C2009_GC_FRIEND_APPLY_AGREE_ALL();
        }
            case 20096126: {
            return new C2009_GC_FRIEND_AGREE_ALL();
        }
            // From 20096128 to 20096136 the keys rise in steps of two, so each odd key in that
            // span, such as 20096129, returns null.
            case 20096128: {
            return new C2009_GC_FRIEND_GET_GIVE_RATION();
        }
            case 20096130: {
            return new C2009_GC_FRIEND_GIVE_RATION();
        }
            case 20096132: {
            return new C2009_GC_FRIEND_RECEIVE_RATION();
        }
            case 20096134: {
            return new C2009_GC_FRIEND_RECEIVE_ALL_RATION();
        }
            case 20096136: {
            return new C2009_GC_FRIEND_PUSH_GIVE_RATION();
        }
            // C2025 group: 20258201 and 20258202 are consecutive, then 20258204, so 20258203 has
            // no case.
            case 20258201: {
            return new C2025_GC_FRIST_RECHARGE_CHECK();
        }
            case 20258202: {
            return new C2025_GC_FRIST_RECHARGE_PUSH();
        }
            case 20258204: {
            return new C2025_GC_FRIST_RECHARGE_RECEIVE();
        }
            // Single C2067 case: only 20671002 maps to a type, and every other value with the 2067
            // prefix returns null.
            case 20671002: {
            return new C2067_GC_GET_FUBEN_INFO();
        }
            // C2035 group: even keys in steps of two from 20351002 to 20351084, with no gaps,
            // followed by 20351085 and 20351088. So 20351086 and 20351087 return null, while the
            // odd key 20351085 is valid.
            case 20351002: {
            return new C2035_GC_GET_GANG_LIST();
        }
            case 20351004: {
            return new C2035_GC_GET_GANG();
        }
            case 20351006: {
            return new C2035_GC_GET_APPLYES();
        }
            case 20351008: {
            return new C2035_GC_APPLY_GANG();
        }
            case 20351010: {
            return new C2035_GC_CREATE_GANG();
        }
            case 20351012: {
            return new C2035_GC_HANDLE_APPLYES();
        }
            case 20351014: {
            return new C2035_GC_APPOINT();
        }
            case 20351016: {
            return new C2035_GC_GANG_KICK();
        }
            case 20351018: {
            return new C2035_GC_SET_INFO();
        }
            case 20351020: {
            return new C2035_GC_GET_SHOP();
        }
            case 20351022: {
            return new C2035_GC_GANG_BUY();
        }
            case 20351024: {
            return new C2035_GC_PUSH_APPLYES();
        }
            case 20351026: {
            return new C2035_GC_PUSH_JOB();
        }
            case 20351028: {
            return new C2035_GC_PUSH_KICK();
        }
            case 20351030: {
            return new C2035_GC_PUSH_NEW_MEMBER();
        }
            case 20351032: {
            return new C2035_GC_PUSH_GANG_INFO();
        }
            case 20351034: {
            return new C2035_GC_GANG_SEARCH();
        }
            case 20351036: {
            return new C2035_GC_PUSH_NEW_APPLY();
        }
            case 20351038: {
            return new C2035_GC_PUSH_ONLINE();
        }
            case 20351040: {
            return new C2035_GC_GANG_DISMISS();
        }
            case 20351042: {
            return new C2035_GC_CANCEL_GANG_DISMISS();
        }
            case 20351044: {
            return new C2035_GC_PUSH_DISMISS();
        }
            case 20351046: {
            return new C2035_GC_PUSH_NEW_GANG();
        }
            case 20351048: {
            return new C2035_GC_GANG_EXIT();
        }
            case 20351050: {
            return new C2035_GC_PUSH_MEMBER_NAME();
        }
            case 20351052: {
            return new C2035_GC_GET_GANG_HALL();
        }
            case 20351054: {
            return new C2035_GC_GET_GANG_LEVEL_INFO();
        }
            case 20351056: {
            return new C2035_GC_GANG_LEVEL_UP();
        }
            case 20351058: {
            return new C2035_GC_GET_MEMBERS();
        }
            case 20351060: {
            return new C2035_GC_OTHER_GANGS();
        }
            case 20351062: {
            return new C2035_GC_GANG_WORSHIP();
        }
            case 20351064: {
            return new C2035_GC_GANG_TASKS();
        }
            case 20351066: {
            return new C2035_GC_GANG_SUBMIT_TASK();
        }
            case 20351068: {
            return new C2035_GC_GANG_REFRESH_TASK();
        }
            case 20351070: {
            return new C2035_GC_GANG_GET_MERCENARY();
        }
            case 20351072: {
            return new C2035_GC_GANG_HOLD_MERCENARY();
        }
            case 20351074: {
            return new C2035_GC_GANG_BACK_MERCENARY();
        }
            case 20351076: {
            return new C2035_GC_GANG_GET_ALL_MERCENARY();
        }
            case 20351078: {
            return new C2035_GC_GANG_RENT_MERCENARY();
        }
            case 20351080: {
            return new C2035_GC_GANG_ACCEPT_TASK();
        }
            case 20351082: {
            return new C2035_GC_CANCEL_APPLY_GANG();
        }
            case 20351084: {
            return new C2035_GC_GET_GANG_MERCENARY();
        }
            // 20351085 is the only odd key of the C2035 group; 20351083 below it has no case.
            case 20351085: {
            return new C2035_GC_GANG_LOG_LINE();
        }
            case 20351088: {
            return new C2035_GC_GANG_UPDATE_NAME();
        }
            // C2062 group: steps of two from 20621002 to 20621022, then a jump to 20621034, so
            // 20621024 through 20621032 return null.
            case 20621002: {
            return new C2062_GC_APPLY_GANG_WAR();
        }
            case 20621004: {
            return new C2062_GC_GET_GANG_WAR_ATTACK_INFO();
        }
            case 20621006: {
            return new C2062_GC_JOIN_GANG_WAR_SECEN();
        }
            case 20621008: {
            return new C2062_GC_GANG_WAR_START_MOVE();
        }
            case 20621010: {
            return new C2062_GC_GANG_WAR_END_MOVE();
        }
            case 20621012: {
            return new C2062_GC_GANG_WAR_START_FIGHT();
        }
            case 20621014: {
            return new C2062_GC_GANG_WAR_GET_PLAYER_RANK();
        }
            case 20621016: {
            return new C2062_GC_GANG_WAR_GET_GANG_RANK();
        }
            case 20621018: {
            return new C2062_GC_EXIT_GANG_WAR_SECEN();
        }
            case 20621020: {
            return new C2062_GC_GANG_WAR_GET_POINT_INFO();
        }
            case 20621022: {
            return new C2062_GC_GANG_WAR_GET_POINT_PROGRESS();
        }
            case 20621034: {
            return new C2062_GC_GANG_WAR_PUSH_REQUEST_FAIL();
        }
            // Another jump, from 20621036 to 20621044, leaves 20621038, 20621040 and 20621042
            // unlisted.
            case 20621036: {
            return new C2062_GC_GET_GANG_WAR_STATE();
        }
            case 20621044: {
            return new C2062_GC_GANG_WAR_PUSH_STATE();
        }
            case 20621046: {
            return new C2062_GC_GANG_WAR_UPDATE_SECEN_INFO();
        }
            case 20621048: {
            return new C2062_GC_GANG_WAR_GET_HIS_GANG_RANK();
        }
            case 20621050: {
            return new C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK();
        }
            case 20621052: {
            return new C2062_GC_GANG_WAR_LEADER_COMMAND();
        }
            case 20621054: {
            return new C2062_GC_GANG_WAR_PUSH_LEADER_CMD();
        }
            case 20621056: {
            return new C2062_GC_GANG_WAR_END_TIME();
        }
            case 20621058: {
            return new C2062_GC_GANG_WAR_NOTICE_LEADER_MOVE();
        }
            case 20621060: {
            return new C2062_GC_GANG_WAR_PUSH_POINT_ALERT();
        }
            case 20621062: {
            return new C2062_GC_GANG_WAR_PUSH_RANK();
        }
            case 20621064: {
            return new C2062_GC_GANG_WAR_PUSH_POINT_CHANGE();
        }
            // C2034 group: 20346571 and 20346573 only; the even key 20346572 between them returns
            // null.
            case 20346571: {
            return new C2034_GC_GOLDENTOUCH_MAIN();
        }
            case 20346573: {
            return new C2034_GC_GOLDENTOUCH_USE();
        }
            // C2023 group: 20231002 through 20231005 are consecutive, then 20231009 and 20231011,
            // so 20231006, 20231007, 20231008 and 20231010 give null.
            case 20231002: {
            return new C2023_GC_CONTAINER();
        }
            case 20231003: {
            return new C2023_GC_UPDATE_ITEM_NUMB();
        }
            case 20231004: {
            return new C2023_GC_ADD_ITEM();
        }
            case 20231005: {
            return new C2023_GC_REMOVE_ITEM();
        }
            case 20231009: {
            return new C2023_GC_SELL();
        }
            case 20231011: {
            return new C2023_GC_USE();
        }
            // C2064 group: 20641002 and 20641004, then 20641008, 20641010 and 20641012, so
            // 20641006 is skipped.
            case 20641002: {
            return new C2064_GC_LAW_SYSTEM();
        }
            case 20641004: {
            return new C2064_GC_LAW_EQUIP();
        }
            case 20641008: {
            return new C2064_GC_LAW_COMPOSE();
        }
            case 20641010: {
            return new C2064_GC_LAW_RESOLVE();
        }
            case 20641012: {
            return new C2064_GC_LAW_CLEAR_EQUIP();
        }
            // C2021 group: two consecutive keys, 20218002 and 20218003; 20218001 and 20218004
            // return null.
            case 20218002: {
            return new C2021_GC_LEVEL_INFO();
        }
            case 20218003: {
            return new C2021_GC_LEVEL_GET_EXP();
        }
            // C2014 group starts at 20146602 and jumps straight to 20146612, so 20146604 through
            // 20146610 return null.
            case 20146602: {
            return new C2014_GC_MAINMAP_JOIN();
        }
            case 20146612: {
            return new C2014_GC_MAINMAP_LEAVE();
        }
            case 20146614: {
            return new C2014_GC_MAINMAP_QUARTS_OPEN();
        }
            case 20146616: {
            return new C2014_GC_MAINMAP_QUARTS_UPGRADE();
        }
            case 20146618: {
            return new C2014_GC_MAINMAP_QUARTS_COLLECT();
        }
            case 20146620: {
            return new C2014_GC_MAINMAP_QUARTS_GARRISON();
        }
            case 20146622: {
            return new C2014_GC_MAINMAP_QUARTS_DODGE();
        }
            case 20146624: {
            return new C2014_GC_MAINMAP_QUARTS_INFO();
        }
            case 20146632: {
            return new C2014_GC_MAINMAP_CORPS_VGTK();
        }
            case 20146634: {
            return new C2014_GC_MAINMAP_CORPS_FAILED();
        }
            case 20146636: {
            return new C2014_GC_MAINMAP_CORPS_WIN();
        }
            // 20146638 and 20146639 are consecutive, then 20146641, 20146643 and 20146644 mix odd
            // and even, so 20146640 and 20146642 return null.
            case 20146638: {
            return new C2014_GC_MAINMAP_CORPS_CANCEL();
        }
            case 20146639: {
            return new C2014_GC_MAINMAP_CORPS_PUSH();
        }
            case 20146641: {
            return new C2014_GC_QUART_START_UPGRADE();
        }
            case 20146643: {
            return new C2014_GC_QUART_CHECK_UPGRADE();
        }
            case 20146644: {
            return new C2014_GC_MAINMAP_CORPS_BATTLEEND();
        }
            case 20146646: {
            return new C2014_GC_MAINMAP_QUART_BATTLE();
        }
            case 20146647: {
            return new C2014_GC_MAINMAP_QUART_BATTLE_RESULT();
        }
            // C2013 group: even keys 20131002 to 20131014 in steps of two, seven in all.
            case 20131002: {
            return new C2013_GC_GET_MISSIONS();
        }
            case 20131004: {
            return new C2013_GC_SUBMIT_MISSION();
        }
            case 20131006: {
            return new C2013_GC_MISSION_UPDATE();
        }
            case 20131008: {
            return new C2013_GC_ADD_MISSION();
        }
            case 20131010: {
            return new C2013_GC_MISSION_TALK();
        }
            case 20131012: {
            return new C2013_GC_MISSION_PLAYER_NAME();
        }
            case 20131014: {
            return new C2013_GC_FRISH_BATTLE();
        }
            // C2022 group: the odd keys 20228021 and 20228023; 20228022 returns null.
            case 20228021: {
            return new C2022_GC_NEWGUID_SAVE();
        }
            case 20228023: {
            return new C2022_GC_NEWGUID_REQUEST();
        }
            // C2001 group is not in numeric order: 20010100, then 20010201, then back to 20010103.
            // Position in the switch has no effect, so this order works as written.
            case 20010100: {
            return new C2001_GC_HEART();
        }
            // 20010201 sits well above the 201xx run that the other C2001 keys follow, so keys
            // such as 20010200 and 20010202 still return null.
            case 20010201: {
            return new C2001_GC_PLATFORM_AUTH();
        }
            case 20010103: {
            return new C2001_GC_PLAYER();
        }
            case 20010105: {
            return new C2001_GC_CREATE();
        }
            case 20010107: {
            return new C2001_GC_DELETE();
        }
            case 20010109: {
            return new C2001_GC_LOGIN();
        }
            // 20010110 through 20010117 are consecutive, eight keys each with its own type,
            // whereas 20010118 and 20010119 return null.
            case 20010110: {
            return new C2001_GC_GS_DOWN();
        }
            case 20010111: {
            return new C2001_GC_UPDATE_GOLD();
        }
            case 20010112: {
            return new C2001_GC_UPDATE_DIAMOND();
        }
            case 20010113: {
            return new C2001_GC_BASIS();
        }
            case 20010114: {
            return new C2001_GC_SYSTEM_OPEN();
        }
            case 20010115: {
            return new C2001_GC_OUTPUT();
        }
            case 20010116: {
            return new C2001_GC_ADD_SYSOPEN();
        }
            case 20010117: {
            return new C2001_GC_UPDATE_RATION();
        }
            case 20010120: {
            return new C2001_GC_PLAYER_UPDATE_ICON();
        }
            case 20010122: {
            return new C2001_GC_PLAYER_UPDATE_NAME();
        }
            case 20010123: {
            return new C2001_GC_CONSUME();
        }
            case 20010125: {
            return new C2001_GC_PLAYER_SYSTEM_ATTR();
        }
            // From here the C2001 keys mostly rise by two, with 20010138, 20010139 and 20010140 as
            // an exception; 20010148 and 20010160 are among the skipped values.
            case 20010127: {
            return new C2001_GC_BUY_RATIONS();
        }
            case 20010129: {
            return new C2001_GC_CONN_REAUTH();
        }
            case 20010132: {
            return new C2001_GC_CONN_HEART();
        }
            case 20010134: {
            return new C2001_GC_FIGHT_DROPS();
        }
            case 20010136: {
            return new C2001_GC_ACTIVITY_NOTICE();
        }
            case 20010138: {
            return new C2001_GC_REWARDS();
        }
            case 20010139: {
            return new C2001_GC_PLAYER_INFO();
        }
            case 20010140: {
            return new C2001_GC_PUSH_SWORD();
        }
            case 20010142: {
            return new C2001_GC_CROSS_SERVER_RANKLIST_LIST();
        }
            case 20010144: {
            return new C2001_GC_OUTPUT_REWARD();
        }
            case 20010146: {
            return new C2001_GC_GET_FUNCTION_STATUS();
        }
            case 20010150: {
            return new C2001_GC_RE_LOGIN();
        }
            case 20010152: {
            return new C2001_GC_SERVER_CLOSE();
        }
            case 20010154: {
            return new C2001_GC_GET_RATION_CD();
        }
            case 20010156: {
            return new C2001_GC_UPLOAD_LOGS();
        }
            case 20010158: {
            return new C2001_GC_GET_PLAYER_INFO();
        }
            case 20010162: {
            return new C2001_GC_PUSH_MEREG_NAME();
        }
            case 20010164: {
            return new C2001_GC_PUSH_GM_OPERATION();
        }
            // C2020 group, first part: 20201002, 20201004 and 20201006. Its other key, 20201020
            // for C2020_GC_REMINDER, appears much further down, away from these.
            case 20201002: {
            return new C2020_GC_PUB_FREE_DRINK();
        }
            case 20201004: {
            return new C2020_GC_PUB_DRINK();
        }
            case 20201006: {
            return new C2020_GC_PUB_EXCHARGE();
        }
            // C2059 group: 20591007 is listed before 20591006. Because case order is irrelevant,
            // each key still reaches its own type, and 20591005 returns null.
            case 20591002: {
            return new C2059_GC_PYRAMID_SYSTEM();
        }
            case 20591004: {
            return new C2059_GC_PYRAMID_DUN();
        }
            case 20591007: {
            return new C2059_GC_PYRAMID_DUN_RESULT();
        }
            case 20591006: {
            return new C2059_GC_PYRAMID_CHEST();
        }
            // C2006 group: steps of two from 20061002 to 20061012, then a jump to 20061020, so
            // 20061014 to 20061018 return null.
            case 20061002: {
            return new C2006_GC_QUALIFYING_INFO();
        }
            case 20061004: {
            return new C2006_GC_QUALIFYING_STATE();
        }
            case 20061006: {
            return new C2006_GC_QUALIFYING_MATCH();
        }
            case 20061008: {
            return new C2006_GC_QUALIFYING_REMOVE_MATCH();
        }
            case 20061010: {
            return new C2006_GC_QUALIFYING_OPPONENT();
        }
            case 20061012: {
            return new C2006_GC_QUALIFYING_RECEIVE_TREASURE();
        }
            case 20061020: {
            return new C2006_GC_ADD_TREASURE();
        }
            case 20061022: {
            return new C2006_GC_QUALIFYING_DATA();
        }
            case 20061024: {
            return new C2006_GC_PVP_FINISH();
        }
            // 20061026, 20061027 and 20061028 are consecutive, after which the group returns to
            // even steps up to 20061038.
            case 20061026: {
            return new C2006_GC_UPDATE_QUARTZ();
        }
            case 20061027: {
            return new C2006_GC_WOOD_TREASURE_TIME();
        }
            case 20061028: {
            return new C2006_GC_C_WIN_TREASURE_TIME();
        }
            case 20061030: {
            return new C2006_GC_GET_PLAYER_SEASON_INFO();
        }
            case 20061032: {
            return new C2006_GC_GET_TOTAL_SEASON_INFO();
        }
            case 20061034: {
            return new C2006_GC_GET_SEASON_HISTROY_INFO();
        }
            case 20061036: {
            return new C2006_GC_RECEIVE_SEASON_REWARDS();
        }
            case 20061038: {
            return new C2006_GC_PUSH_SEASON_REWARDS();
        }
            // Single C2017 case; no other key with the 2017 prefix is listed.
            case 20171002: {
            return new C2017_GC_RANKLIST_LIST();
        }
            // C2066 group: three even keys, 20661002, 20661004 and 20661006.
            case 20661002: {
            return new C2066_GC_GET_RECHARGE_GIFTS();
        }
            case 20661004: {
            return new C2066_GC_BUY_RECHARGE_GIFT();
        }
            case 20661006: {
            return new C2066_GC_ADD_RECHARGE_GIFT();
        }
            // C2018 group: three even keys, 20181002 to 20181006; each odd key between them
            // returns null.
            case 20181002: {
            return new C2018_GC_GET_GOODS();
        }
            case 20181004: {
            return new C2018_GC_GET_MONTH_CARD_INFO();
        }
            case 20181006: {
            return new C2018_GC_RECEIVE_MONTH_CARD_REWARD();
        }
            // Second part of the C2020 group, separated from 20201002 to 20201006 above; 20201008
            // through 20201018 have no case.
            case 20201020: {
            return new C2020_GC_REMINDER();
        }
            // C2002 group: 20021004, 20021005 and 20021006 are consecutive, and 20021014 is listed
            // before 20021008 without changing the result; 20021003, 20021007 and 20021010 return
            // null.
            case 20021002: {
            return new C2002_GC_MOVE();
        }
            case 20021004: {
            return new C2002_GC_STOP();
        }
            case 20021005: {
            return new C2002_GC_DELETE_VISUAL();
        }
            case 20021006: {
            return new C2002_GC_ADD_TROOP();
        }
            case 20021014: {
            return new C2002_GC_ADD_SCENE_SKILL();
        }
            case 20021008: {
            return new C2002_GC_PATH_MOVE();
        }
            case 20021009: {
            return new C2002_GC_SERVER_STOP();
        }
            // C2072 group: 20721002, 20721004 and 20721006 only.
            case 20721002: {
            return new C2072_GC_SERVER_TASK_GET_LIST();
        }
            case 20721004: {
            return new C2072_GC_SERVER_TASK_SUBMIT();
        }
            case 20721006: {
            return new C2072_GC_SERVER_TASK_UPDATE();
        }
            // C2026 group: odd keys 20268031 to 20268037 in steps of two; the even values between
            // them fall to default.
            case 20268031: {
            return new C2026_GC_SETTING();
        }
            case 20268033: {
            return new C2026_GC_SETTING_OPTION();
        }
            case 20268035: {
            return new C2026_GC_CDKEY();
        }
            case 20268037: {
            return new C2026_GC_GM_MSG();
        }
            // C2046 group: three even keys, 20461002 to 20461006.
            case 20461002: {
            return new C2046_GC_STORE_GET_GOODS();
        }
            case 20461004: {
            return new C2046_GC_STORE_BUY_GOODS();
        }
            case 20461006: {
            return new C2046_GC_STORE_REFRESH_GOODS();
        }
            // C2008 group: 20086002, then 20086004, 20086005 and 20086006 together, then steps of
            // two, with 20086016 skipped between 20086014 and 20086018.
            case 20086002: {
            return new C2008_GC_STRATEGOS();
        }
            case 20086004: {
            return new C2008_GC_COMPOUND();
        }
            case 20086005: {
            return new C2008_GC_ADD_STRATEGOS();
        }
            case 20086006: {
            return new C2008_GC_UPDATE_STRATEGOS();
        }
            case 20086008: {
            return new C2008_GC_ADD_STAR();
        }
            case 20086010: {
            return new C2008_GC_SKILL_UPGRADE();
        }
            case 20086012: {
            return new C2008_GC_STRATEGOS_MAIN();
        }
            case 20086014: {
            return new C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM();
        }
            case 20086018: {
            return new C2008_GC_STRATEGOS_EQUIP();
        }
            case 20086020: {
            return new C2008_GC_EMBATTLE_UPDATE();
        }
            case 20086022: {
            return new C2008_GC_STRATEGOS_EQUIP_UNINSTALL();
        }
            case 20086024: {
            return new C2008_GC_EQUIP_ADVANCED();
        }
            // C2015 group: six even keys, 20156702 to 20156712, with no gaps.
            case 20156702: {
            return new C2015_GC_TECH_JOIN();
        }
            case 20156704: {
            return new C2015_GC_TECH_RECORD();
        }
            case 20156706: {
            return new C2015_GC_TECH_UPGRADE();
        }
            case 20156708: {
            return new C2015_GC_TECH_RESET();
        }
            case 20156710: {
            return new C2015_GC_TECH_CORPS_LIST();
        }
            case 20156712: {
            return new C2015_GC_TECH_OPEN_CORPS();
        }
            // C2024 group: 20248100 appears before 20248008 and 20248010; the three keys are far
            // apart, so 20248009 and everything from 20248011 to 20248099 return null.
            case 20248100: {
            return new C2024_GC_VIP_UPGRADE_PUSH();
        }
            case 20248008: {
            return new C2024_GC_VIP_GOODS_LIST();
        }
            case 20248010: {
            return new C2024_GC_VIP_RECEIVE_GOODS();
        }
            // C2063 group: 20631002 to 20631008 in steps of two, then the consecutive odd key
            // 20631009.
            case 20631002: {
            return new C2063_GC_VIP_SHOP_INFO();
        }
            case 20631004: {
            return new C2063_GC_VIP_SHOP_BUY();
        }
            case 20631006: {
            return new C2063_GC_VIP_SHOP_RESIDENT();
        }
            case 20631008: {
            return new C2063_GC_VIP_SHOP_REFRESH();
        }
            case 20631009: {
            return new C2063_GC_VIP_SHOP_CAN_BUY();
        }
            // C2068 group: even keys 20681002 to 20681026 in steps of two with no gaps, thirteen
            // cases in all.
            case 20681002: {
            return new C2068_GC_GET_WAR_TOP_INFO();
        }
            case 20681004: {
            return new C2068_GC_WAR_GOD_BUY_TOKEN();
        }
            case 20681006: {
            return new C2068_GC_WAR_GOD_GET_HELP_BOX();
        }
            case 20681008: {
            return new C2068_GC_WAR_GOD_BUY_DUNGEON();
        }
            case 20681010: {
            return new C2068_GC_WAR_GOD_FIGHT();
        }
            case 20681012: {
            return new C2068_GC_WAR_GOD_SWEEP();
        }
            case 20681014: {
            return new C2068_GC_WAR_GOD_SEEK_HELP();
        }
            case 20681016: {
            return new C2068_GC_WAR_GOD_GET_DUNGEON_BOX();
        }
            case 20681018: {
            return new C2068_GC_WAR_GOD_HELP();
        }
            case 20681020: {
            return new C2068_GC_WAR_GOD_PUSH_HELP();
        }
            case 20681022: {
            return new C2068_GC_WAR_GOD_PUSH_HELP_RESULT();
        }
            case 20681024: {
            return new C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK();
        }
            case 20681026: {
            return new C2068_GC_WAR_GOD_PUSH_LOG();
        }
            // Reached by any key without a case, such as 0, a negative value, int.MaxValue or a
            // gap like 20501058. It is the only branch that creates no object, and returning null
            // instead of throwing leaves it to the caller to detect an unknown key.
            default: {
            return null;
        }

        }

    }
}
