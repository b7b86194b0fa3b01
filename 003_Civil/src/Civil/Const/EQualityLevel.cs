/*
 * Quality tiers numbered 1 to 5; no member has the value 0, so a default value matches no tier.
 */
namespace Civil.Const
{
    public enum EQualityLevel
    {
        q_general = 0x01,
        q_elite = 0x02,
        q_rare = 0x03,
        q_epic = 0x04,
        q_legend = 0x05,
    }
}
