using System.Linq;
using Civil.Tests;
using GameServer;
using UnityEngine;
using Xunit;

// The battle's screen: the hand of cards.
public partial class BattleTests
{
    // A card lifted where it was picked up goes back to the hand. Its release reaches it twice, from
    // its own poll of the mouse button and from NGUI's release to the pressed sprite: it is taken
    // once, so the card is cancelled once and lies at the depth it had.
    [Fact]
    public void ACardsReleaseReachingItTwiceIsTakenOnce()
    {
        StandIn server = StartFight();
        try
        {
            CruciataShadowModel.Instance.CG_WAR_GOD_FIGHT(1);
            Assert.True(Until(Begun, 30));
            MainUIButtomCardListPanel hand = ((WarInstance)ApplicationGlobal.gameController.GetSceneInstance()).mainUIBattlePanel.mainUIButtomCardListPanel;
            MainUIButtomCard card = hand.GetComponentsInChildren<MainUIButtomCard>().Single();
            UIWidget widget = card.GetComponent<UIWidget>();
            int depth = widget.depth;
            GameObject sprite = card.transform.Find("Container/CardPrefab/Sprite_Quality").gameObject;
            using (Heard<int> cancelled = new Heard<int>(CardEvent.CARD_CANCEL.ToString()))
            {
                Input.mousePosition = Vector3.Scale(SceneManager.Instance.UICamera.WorldToScreenPoint(sprite.transform.position), new Vector3(1, 1, 0));
                Input.SetMouseButton(0, true);
                UICamera.Notify(sprite, "OnPress", true);
                EngineLoop.RunFrames(2);
                Input.SetMouseButton(0, false);
                EngineLoop.RunFrames(1);
                UICamera.Notify(sprite, "OnPress", false);
                EngineLoop.RunFrames(2);
                Assert.Equal(new[] { 1 }, cancelled.Got);
            }
            Assert.Equal(depth, widget.depth);
            Assert.Equal(new[] { 1 }, hand.GetCardList());
        }
        finally
        {
            LeaveBattle(server);
        }
    }
}
