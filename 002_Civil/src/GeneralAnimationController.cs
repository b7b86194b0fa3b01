/*
 * Plays an advisor's animation through an integer Animator parameter and falls back to Idle1 once
 * another state has passed halfway, playing a random voice line when talk starts.
 */
using System;
using Civil.Const;
using UnityEngine;

/// <summary>
/// 开始战斗界面显示谋臣动作脚本控制类
/// </summary>
public class GeneralAnimationController : MonoBehaviour
{
    private readonly string _generalState = "GeneralState";
    private Animator animator;
    private int generalId;
    void Awake()
    {
        animator = GetComponent<Animator>();
    }

    void LateUpdate()
    {
        AnimatorStateInfo info = animator.GetCurrentAnimatorStateInfo(0);
        // Outside "Base Layer.Idea1", passing half the clip length re-requests Idle1 every frame
        // while the condition holds.
        if (!info.IsName("Base Layer.Idea1") && info.normalizedTime > 0.5f)
        {
            PlayAnimation(GeneralState.Idle1,generalId);
        }
    }

    /// <summary>
    /// 播放谋臣动作
    /// </summary>
    /// <param name="state"></param>
    /// <param name="generalid"></param>
    public void PlayAnimation(Civil.Const.GeneralState state,int generalid)
    {
        // The enum's integer value drives the Animator's transitions; generalId is saved so
        // LateUpdate can reuse it.
        animator.SetInteger(_generalState, Convert.ToInt32(state));
        generalId = generalid;
        switch (state)
        {
            case(Civil.Const.GeneralState.Idle1):
            case(Civil.Const.GeneralState.Idle2):
            case(Civil.Const.GeneralState.Idle3):
                {
                    break;
                }
            case (Civil.Const.GeneralState.talk):
                {
                    PlaySoundByModel(generalid, "s");
                    break;
                }
        }
    }

    /// <summary>
    /// 播放谋臣声音
    /// </summary>
    /// <param name="modelid"></param>
    /// <param name="status"></param>
    private static void PlaySoundByModel(int modelid, string status)
    {
        // Looks up the model's audio row; without one the method returns silently.
        object obj = DATA.GetItemInFileById("general_troop_audio", modelid);

        if (obj == null)
            return;

        General_troop_audioData analysis = (General_troop_audioData) obj;
        string[] audios = null;
        switch (status)
        {
            case "s":
                audios = analysis.s.Split(' ');
                break;
            case "dead":
                audios = analysis.dead.ToString().Split(' ');
                break;
        }
        // audios stays null for any status other than "s" or "dead".
        if (audios == null || audios.Length < 1) return;
        // The int overload excludes the upper bound, so any listed clip can be picked; it is
        // recorded in GlobalData before playing.
        int index = UnityEngine.Random.Range(0, audios.Length);

        GlobalData.Strategosvo.CurrentStrategosAudio = audios[index];

        AudioPlayer.instance.PlayAudio(audios[index]);
    }
}
