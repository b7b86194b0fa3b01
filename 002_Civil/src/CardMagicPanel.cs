/*
 * A dialog that shows one card at full size, using a CardPrefab instance created under it during
 * Initialize with a CardPrefabInfoManager attached.
 */
using UnityEngine;

using Civil.Data.Card;
using Civil.Const;
using Civil.Data.Skill;

public class CardMagicPanel : JallavanDialogBase
{
    private GameObject magicCardPrefab;
    public CardPanel posCardPanel;

    CardPrefabInfoManager cardPrefabManager;

    protected override void Initialize()
    {
        base.Initialize();
        allowMaskClick = true;

        magicCardPrefab = Find("CardObj") as GameObject;

        magicCardPrefab = ResourceLoader.Instantiate("Prefabs/Card/CardPrefab", gameObject);

        cardPrefabManager = NGUITools.AddMissingComponent<CardPrefabInfoManager>(magicCardPrefab.gameObject);
    }
        public void ShowMagicCardPanel(CardVO cardVo)
        {
            // The card panel's skill update runs before the null check, so it still happens when
            // cardVo is null, and the card view is then left as it was.
            posCardPanel.UpdateSkillNew();
            if(cardVo == null)
                {
                return;
                }
            cardPrefabManager.UpdateInfo(cardVo);
        }
}
