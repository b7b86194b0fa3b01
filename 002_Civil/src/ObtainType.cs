/// <summary>
/// Which resource a reward flies to on the top bar (SceneEffectResObtain.AddEffectMove).
/// </summary>
public enum ObtainType
{
	otGold = 0,     //金币
	otDiamond = 1,  //钻石
	otPower = 2,    //体力
}
