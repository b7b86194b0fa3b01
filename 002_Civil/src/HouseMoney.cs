/*
 * Keeps the diamond and gold labels of the player's money bar in step with Messenger events. Plain
 * change events write the new value at once. Tween events count the label up from its current
 * number to the target, using Invoke by method name. StartTextTween starts a repeating step after
 * a delay and schedules a stop two seconds later that writes the final value.
 */
using UnityEngine;

public class HouseMoney : WindowLayerBase
{
    private UILabel labelDiamond;
    private UILabel labelGold;


    private Transform diamondEffect;
    private Transform goldEffect;

    private int initialDiamond = 0;
    private int initialGold = 0;
    private int initialPower = 0;
    private int totalDiamond = 0;
    private int totalGold = 0;
    private int totalPower = 0;

    public override void Initialize()
    {
        labelDiamond = transform.FindChild("Diamond/Label").GetComponent<UILabel>();
        labelGold = transform.FindChild("Gold/Label").GetComponent<UILabel>();
        labelDiamond.text = GlobalData.PlayerVo.diamond.ToString();
        labelGold.text = GlobalData.PlayerVo.gold.ToString();
        diamondEffect = transform.FindChild("Diamond/DiamondEffect");
        goldEffect = transform.FindChild("Diamond/GoldEffect");
        Messenger.AddListener<int>(PlayerEvent.Player_Diamond_Change.ToString(), OnDiamondChange);
        Messenger.AddListener<int>(PlayerEvent.Player_Gold_Change.ToString(), OnGoldChange);
        Messenger.AddListener<int>(PlayerEvent.Player_Diamond_Tween_Change.ToString(), OnDiamondTweenChange);
        Messenger.AddListener<int>(PlayerEvent.Player_Gold_Tween_Change.ToString(), OnGoldTweenChange);
    }

    

    public override void Dispose()
    {
        Messenger.RemoveListener<int>(PlayerEvent.Player_Diamond_Change.ToString(), OnDiamondChange);
        Messenger.RemoveListener<int>(PlayerEvent.Player_Gold_Change.ToString(), OnGoldChange);
        Messenger.RemoveListener<int>(PlayerEvent.Player_Diamond_Tween_Change.ToString(), OnDiamondTweenChange);
        Messenger.RemoveListener<int>(PlayerEvent.Player_Gold_Tween_Change.ToString(), OnGoldTweenChange);
    }

    private void OnDiamondChange(int diamond)
    {
        labelDiamond.text = diamond.ToString();
    }

    private void OnGoldChange(int gold)
    {
        labelGold.text = gold.ToString();
    }

    private void OnDiamondTweenChange(int diamond)
    {
        // The start value is read back from the label, so the label must hold a plain integer, as
        // written by ToString here.
        initialDiamond = int.Parse(labelDiamond.text);
        totalDiamond = diamond;
        // Starts counting after 0.5 seconds with a step every 0.01 seconds; the gold tween waits 2
        // seconds instead.
        StartTextTween("Diamond", 0.5f, 0.01f);
    }

    private void OnGoldTweenChange(int gold)
    {
        initialGold = int.Parse(labelGold.text);
        totalGold = gold;
        StartTextTween("Gold", 2f, 0.01f);
    }

    private void StartTextTween(string typeName, float delayTime, float time)
    {
        // The method names are built from typeName, so typeName must be "Diamond" or "Gold" to
        // match TextTweenDiamond/StopDiamondTween or TextTweenGold/StopGoldTween. The stop runs at
        // delayTime + 2 seconds, that is 2.5 seconds for diamond and 4 seconds for gold.
        InvokeRepeating("TextTween" + typeName, delayTime, time);
        Invoke("Stop" + typeName + "Tween", delayTime + 2f);
    }

    private void StopDiamondTween()
    {
        CancelInvoke("TextTweenDiamond");
        // Writes the target even if the counting has not reached it, so the label always ends on
        // the final value.
        labelDiamond.text = totalDiamond.ToString();
    }

    private void StopGoldTween()
    {
        labelGold.text = totalGold.ToString();
        CancelInvoke("TextTweenGold");
    }


    private void TextTweenDiamond()
    {
        // Counts up by 3 per step and clamps to the target. From 100 to 110 it shows 103, 106,
        // 109, then 112 clamped to 110. A target below the start value is reached on the first
        // step.
        initialDiamond += 3;
        labelDiamond.text = initialDiamond.ToString();
        if (initialDiamond >= totalDiamond)
        {
            labelDiamond.text = totalDiamond.ToString();
            CancelInvoke("TextTweenDiamond");
            return;
        }
    }

    private void TextTweenGold()
    {
        initialGold += 3;
        labelGold.text = initialGold.ToString();
        if (initialGold >= totalGold)
        {
            labelGold.text = totalGold.ToString();
            CancelInvoke("TextTweenGold");
            return;
        }
    }
}
