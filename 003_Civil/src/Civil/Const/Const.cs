/*
 * Gathers game-wide constants: layer numbers, resource path prefixes, sprite names, and TroopVO,
 * which fills troop stats from a TroopData row and the "modules" row with the same id. ConfigPath
 * and LuaDir are resolved through AssetUtility on each read. PreDir and ResouseConfigDir are built
 * under PersistentDataPath. That path prefers Unity's Application.persistentDataPath and uses the
 * stored value only when Unity's path is null or empty.
 */
using System;
using System.IO;
using UnityEngine;

using Civil.Const;
namespace Civil.Const
{
    public class LayerMaskType
    {
        /// <summary>
        /// All these values are plain integers below 32, which fits Unity's range of layer indices.
        /// </summary>
        public const int TRANSPARENT_FX = 1;
        public const int WATER = 4;
        public const int NGUI = 8;
        public const int MAP = 9;
        public const int TROOP = 10;
        public const int COLLIDER_LAYER = 11;
        public const int CRISTAL = 12;
        public const int MODEL = 13;
        public const int FOG_OF_WAR_PLANE = 14;
        public const int FOG_OF_WAR_MASK = 15;
        public const int NGUI_BIG_MAP = 16;
        public const int LOADING = 17;
        public const int GUIDE = 20;
        public const int LOG = 21;
        public const int EFFECT = 22;
        public const int BATTLE_FRONT = 23;
        
    }
}

public static class ResPath
{

    /// <summary>
    /// Fields that are not readonly can be reassigned at runtime, which changes the path for every
    /// later reader.
    /// </summary>
    public static string EmailItem = "UI/Email/EmailItem";
    public static string BlackMarketItem = "Prefabs/BlackMarket/BlackMarketItem";

    public static string EffectsPath = "Effects/YT_pre/";

    public static readonly string BattlePrefabPath = "Prefabs/Battle/";
    public static readonly string BlackMarketPrefabPath = "Prefabs/BlackMarket/";
    public static readonly string FriendPrefabPath = "Prefabs/Friend/";
    public static readonly string CityPrefabPath = "Prefabs/City/";

    public static readonly string CommonPrefabPath = "Prefabs/Common/";

    public static readonly string GeneralModelPath = "Models/General/";

    public static readonly string TroopModelPath = "Models/Troop/";

    public static readonly string HomesteadModelPath = "Models/Homestead/";

    public static readonly string GeneralTexturePath = "Texture/General/HalfLength/";

    public static readonly string SmallTexturePath = "Texture/v7smalltex/";

    public static string ConfigPath
    {
        get
        {
            return AssetUtility.GetResourcePath("Config");

        }
    }

    public static string ConsumeAtlas = "Atlas/ItemIcon/ConsumeAtlas";
    public static string CardprefabTroopIconAtlas = "Atlas/Card/CardprefabTroopIconAtlas";
    public static string RechargeIconAtlas = "Atlas/Recharge/RechargeAtlas";
    public static readonly string BattleAtlasPath = "Atlas/Battle/";
    public static readonly string SkillAtlasPath = "Atlas/SkillNew/";

    public static readonly string CruciataShadowAtlas = "Atlas/CruciataShadow/CruciataShadowAtlas";

    /// <summary>
    /// This is the fallback used only when Unity reports no persistent path. It starts empty and
    /// can be changed through the setter.
    /// </summary>
    private static string persistentDataPath = string.Empty;

    public static string PersistentDataPath
    {
        get
        {
            // When Unity's path is empty the stored fallback is returned, so with the default
            // fallback PreDir resolves to a relative "_Pre".
            if (Application.persistentDataPath == null || string.Empty.Equals(Application.persistentDataPath))
            {
                return persistentDataPath;
            }
            return Application.persistentDataPath;
        }
        set
        {
            // A null assignment is ignored, but an empty string is accepted.
            if (value != null)
            {
                persistentDataPath = value;
            }
        }
    }

    public static string LuaDir
    {
        get
        {
            return AssetUtility.GetResourcePath("LuaScripts");

        }
    }

    public static string PreDir
    {
        get
        {
            return Path.Combine(PersistentDataPath, "_Pre");
        }
    }

    public static string ResouseConfigDir
    {
        get
        {
            // The second part already contains a separator, so Path.Combine appends it unchanged.
            return Path.Combine(PersistentDataPath, "Resources/Config");
        }
    }
}

namespace Civil.Const
{
    public class CommonAtlas
    {
        public static string Gold = "image_tongyong_jinbi";
        public static string Diamond = "image_tongyong_zhuangshi2";
        public static string CardSoul = "image_tongyong_suipian2";
        public static string GeneralSkillDebris = "image_tongyong_jinengsuipian";
        public static string Chest = "image_shangcheng_baoxiang3";
    }

    public class TroopVO
    {
        public int Basic;
        public float Delay;
        public int Id;

        public string Name;
        public int Size;
        public BForce Type;
        public float Speed;

        public float Skill;
        public float SkillEffect;

        public int Lua;

        /// <summary>
        /// The TroopData fields are copied first. If no "modules" row matches the Id, then Basic,
        /// Delay, Speed, Lua, Skill and SkillEffect keep their earlier values, which are zero on a
        /// new object.
        /// </summary>
        public void Parse(TroopData data)
        {
            Id = data.id;
            Name = data.name;
            // The integer is cast straight to BForce, with no check that it names a defined
            // member.
            Type = (BForce)data.troop_type;
            Size = data.radius;

            // The lookup uses the troop's own Id, so the troop row and the modules row must share
            // ids.
            System.Object objvo = DATA.GetItemInFileById("modules", Id);
            if (objvo != null)
            {
                ModulesData soldierVO = (ModulesData)objvo;
                Basic = soldierVO.basic_attack;
                // float.Parse throws on empty or malformed text,
                // which aborts the rest of Parse.
                Delay = float.Parse(soldierVO.af_delay, System.Globalization.CultureInfo.InvariantCulture);
                Speed = soldierVO.fly_speed;
                Lua = soldierVO.skill_id;
                // These are parsed with the same invariant-culture rule as Delay and fail the same
                // way.
                Skill = float.Parse(soldierVO.basic_skill, System.Globalization.CultureInfo.InvariantCulture);
                SkillEffect = float.Parse(soldierVO.sf_delay, System.Globalization.CultureInfo.InvariantCulture);
            }

        }


    }
}
