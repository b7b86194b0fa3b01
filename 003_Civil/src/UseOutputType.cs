/// <summary>
/// Output kinds numbered 0 to 10, from Money through ChallengeStone.
/// </summary>
public enum UseOutputType
{
    Money,
    Diamond,
    Ration,
    CardSoul,
    CardEquip,
    StrategosPiece,
    StrategosEquip,
    MatrixStone,
    Material,
    VIPLevel,
    ChallengeStone,
}
