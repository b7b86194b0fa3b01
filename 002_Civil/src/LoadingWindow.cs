/*
 * Shows a loading bar whose real progress arrives through SetProgress and is scaled into the first
 * scaleNum of the bar. Once real progress reaches scaleNum, Update fills the rest over time: 0.1 s
 * for war-scene loads, 1.5 s otherwise. The battle-scene-done message sets 100%, broadcasts
 * loading_finish and destroys the window.
 */
using UnityEngine;
using System;

public class LoadingWindow : WindowControl
{
    private float time = 0;
    private float width = 0f;
    private UISlider progress_slider;
    private GameObject spriteGo;
    private UILabel progressLabel;

    /// <summary>
    /// The bar shows 0.3 of the scaled range until SetProgress is first called.
    /// </summary>
    private float _realProgress = 0.3f;

    public virtual void Initialize(bool _isWarSceneLoad = false)
    {
        isWarSceneLoad = _isWarSceneLoad;
        // Share of the bar driven by real progress; the remainder is filled by time.
        scaleNum = isWarSceneLoad ? 0.99f : 0.95f;

        progressLabel = Find("progressLabel") as UILabel;
        progress_slider = Find("progress_slider") as UISlider;
        spriteGo = Find("spriteGo") as GameObject;
        spriteGo.SetActive(true);
        Messenger.AddListener(GameEvent.Loading_Battle_Scene_Done.ToString(), onBattleSceneLoaded);
    }
    bool isWarSceneLoad;
    float scaleNum;
    protected override void Update()
    {
        base.Update();

        if (_realProgress >= scaleNum)
        {
              // Non-war example: time 0.75 gives 0.75/1.5*0.05+0.95 = 0.975. Time stops advancing
              // once the value would pass 1, so the bar settles near full.
              float scaleVaule=(time/(isWarSceneLoad?0.1f:1.5f))*(1f-scaleNum)+scaleNum;
            if (scaleVaule <=1f)
            {
                time += Time.deltaTime;
                SetProgressData(scaleVaule);
            }
        }
        else
        {
            // For example, real progress 0.5 with scaleNum 0.95 displays 0.475.
            SetProgressData(_realProgress*scaleNum);
        }
    }

    void SetProgressData(float value)
    {
            progress_slider.value = value;
            // Indicator x is 5 plus 890 times the value, so 0.5 places it at 450.
            width = 5f + 890f * progress_slider.value;
            spriteGo.transform.localPosition = new Vector3(width, 0, 0);
            progressLabel.text = Math.Round(value * 100f) + "%";
    }

   

    protected override void OnDestroy()
    {
        Messenger.RemoveListener(GameEvent.Loading_Battle_Scene_Done.ToString(), onBattleSceneLoaded);
    }

    private void onBattleSceneLoaded()
    {
        progressLabel.text = "100%";
        Messenger.Broadcast("loading_finish");
        GameObjectUtility.DestoryGameObject(gameObject);
    }

    public void SetProgress(float value)
    {
        _realProgress = value;
    }
}
