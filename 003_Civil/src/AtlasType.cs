public enum AtlasType
{
    General,
    GeneralSkill,
    Card,
    TroopSkill,
    MagicCard,
    FarmLand
};
