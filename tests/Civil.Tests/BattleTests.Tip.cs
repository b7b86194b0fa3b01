using System.Linq;
using System.Text.Json.Nodes;
using GameServer;
using UnityEngine;
using Xunit;

// The battle's tip: the server's C2004_GC_BATTLE_TIP shows its guid_battle_talk row in
// a bubble over the card it names in the hand (type 2) or over the general's skill (type 1).
public partial class BattleTests
{
    [Fact]
    public void BattleTipShowsItsRowsTextOverTheCardOrTheGeneralsSkill()
    {
        // The general brings War Cry (level 1); the fight's begin is followed by a tip for the
        // hand's Pikeman (card 1001) and one for the skill.
        StandIn server = StartFight(FightState(state =>
        {
            state["replies"]["C2004_GC_INIT_GENERAL"]["fightGeneralList"] = JsonNode.Parse(@"[{ ""numb"": 0, ""isOpen"": 1, ""quality"": 2, ""generalModelId"": 11001 }]");
            state["replies"]["C2004_GC_BATTLE_TIP:card"] = JsonNode.Parse(@"{ ""type"": 2, ""cardId"": 1001, ""tipId"": 1 }");
            state["replies"]["C2004_GC_BATTLE_TIP:skill"] = JsonNode.Parse(@"{ ""type"": 1, ""tipId"": 2 }");
            state["follow"]["C2004_CG_STAND_TO_1027"] = JsonNode.Parse(@"[""C2004_GC_BEGIN_FIGHT"", ""C2004_GC_BATTLE_TIP:card"", ""C2004_GC_BATTLE_TIP:skill""]");
        }));
        try
        {
            CruciataShadowModel.Instance.CG_WAR_GOD_FIGHT(1);
            Assert.True(Until(Begun, 30));
            MainUIBattlePanel hud = ((WarInstance)ApplicationGlobal.gameController.GetSceneInstance()).mainUIBattlePanel;
            Transform cardLayer = hud.mainUIButtomCardListPanel.GetComponentsInChildren<MainUIButtomCard>().Single().transform.Find("Container/CardPrefab/BattleTalkLayer");
            Transform skillLayer = hud.mainUISkillPanel.GetGeneralSkillByIndex(0).transform.Find("BattleTalkLayer");
            Assert.True(Until(() => cardLayer.childCount == 1 && skillLayer.childCount == 1));

            Assert.Equal("Drag this card onto your side of the field to send its troop in.", cardLayer.Find("GuideBattleTalk(Clone)/Sprite_Talk/Label_Talk").GetComponent<UILabel>().text);
            Assert.Equal("Your general's skill is ready: drag it onto the enemy.", skillLayer.Find("GuideBattleTalk(Clone)/Sprite_Talk/Label_Talk").GetComponent<UILabel>().text);
        }
        finally
        {
            LeaveBattle(server);
            Object.Destroy(GuideBattleTalkController.Instance.gameObject);
        }
    }
}
