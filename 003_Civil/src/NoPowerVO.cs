/*
 * Decides whether a prompt is lit for a given type and stores the result in isLight. Neither
 * method resets isLight to false. Once set, it is returned by later calls too, except for the
 * early false that GetLevelLight gives when there are no daily missions.
 */
using System.Linq;

public class NoPowerVO
{
    public int type;//类型 1为主页显示 2为快速变强 3为帮派冲榜

    public bool isLight = false;

    public int Up;

    public bool GetPowerLight(int type)
    {
        switch (type)
        {
            // Type 1 always lights. Type 2 lights if any of three item models is held. Type 3
            // follows the Gang function's open state. Type 4 needs level 20 and a qualifying city.
            // An unknown type returns the current isLight.
            case 1:
                isLight = true;
                break;
            case 2:
                if (GlobalData.ItemDataMng.GetItemNumByModelId(100015) > 0 ||
                    GlobalData.ItemDataMng.GetItemNumByModelId(100016) > 0 ||
                    GlobalData.ItemDataMng.GetItemNumByModelId(100017) > 0)
                {
                    isLight = true;
                }
                break;
            case 3:
                if (GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.Gang))
                {
                    isLight = true;
                }
                break;
            case 4:
                if (GlobalData.PlayerVo.Level >= 20)
                {
                    var e = GlobalData.CitySystemVo.CityDictionary.GetEnumerator();
                    while (e.MoveNext())
                    {
                        if (e.Current.Value.IsPassed)
                        {
                            if (e.Current.Value.CanPraise)
                            {
                                if (e.Current.Value.isHold)
                                {
                                    // Lights for the first passed, praisable, held city whose
                                    // castellan is another player, as long as praise counts
                                    // remain. The break exits only the while loop.
                                    if (e.Current.Value.CastellanId != GlobalData.PlayerVo.playerId
                                        && GlobalData.CitySystemVo.LeftTotalPraiseCount > 0)
                                    {
                                        isLight = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                break;
        }
        return isLight;
    }

    public bool GetLevelLight(int type)
    {
        switch (type)
        {
            case 1:
                isLight = true;
                break;
            case 2:
                var Dicmission = GlobalData.DailyMissionMng.DicDailyMissions.Values.ToList();
                if (Dicmission.Count == 0)
                {
                    return false;
                }
                for (int i = 0; i < Dicmission.Count; i++)
                {
                    // Unfinished missions with isFinishShow 1 are skipped, and the first other
                    // unfinished mission lights the prompt. Example: progress 2 of 5 lights with
                    // the flag at 0, but not at 1.
                    if (Dicmission[i].isFinishShow == 1 && Dicmission[i].ProgressNum < Dicmission[i].CompletionNum)
                        continue;
                    if (Dicmission[i].ProgressNum < Dicmission[i].CompletionNum)
                    {
                        isLight = true;
                        break;
                    }
                }
                break;
        }
        return isLight;
    }
}
