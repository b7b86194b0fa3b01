/*
 * Builds one result row in the golden-touch grid. Initialize caches the row's labels and gold
 * sprite and sets its fixed localized text, so it must run before SetGoldenTouch. SetGoldenTouch
 * plays a sound, writes the diamond, gold and multiplier values, and moves the current scene's
 * resource-obtain point to the gold sprite's world position.
 */
using UnityEngine;
using Civil.Data.GoldenTouch;

public class GoldenTouchEntity : WindowControl
{
    private UILabel labelDimond;
    private UILabel labelGold;
    private UILabel labelMultiple;
    private UISprite spriteGold;
    
    public override void Initialize()
    {
        labelDimond = base.Find("lblDiamond") as UILabel;
        labelGold = base.Find("lblGold") as UILabel;
        labelMultiple = base.Find("lblMultiple") as UILabel;
        spriteGold = base.Find("Sprite_Gold") as UISprite;

        UILabel useLabel = base.Find("lblUse") as UILabel;
        useLabel.text = LS.Str("goldentouch_use");

        UILabel conversionLabel = base.Find("lblConversion") as UILabel;
        conversionLabel.text = LS.Str("goldentouch_exchange");
    }

    public void SetGoldenTouch(GoldenTouchVO vo)
    {
        AudioManager.Play(AudioEnum.Audio_Low_Goods);
        labelDimond.text = vo.Diamond == 0 ? ""+0 : vo.Diamond+"";
        labelGold.text = vo.Gold.ToString();
        labelMultiple.text = LS.Str("file_cs_GoldenTouchEntity_0") + vo.Multiple;

        // Only a big-map or homestead scene has the effect panel; in any other scene the obtain
        // point is left unchanged.
        BigMapInstance bigMapInstan = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        HomesteadInstance homesteadInstan = ApplicationGlobal.gameController.GetSceneInstance() as HomesteadInstance;
        if (bigMapInstan != null)
        {
            bigMapInstan.sceneEffectPanel.sceneEffectResObtain.obtainResPoint = spriteGold.transform.position;
        }
        else if (homesteadInstan != null)
        {
            homesteadInstan.sceneEffectPanel.sceneEffectResObtain.obtainResPoint = spriteGold.transform.position;
        }
        // The multiplier label shows only above 1, so for example a multiple of 2 is shown and 1
        // or 0 is hidden.
        labelMultiple.gameObject.SetActive(vo.Multiple > 1);
    }
}
