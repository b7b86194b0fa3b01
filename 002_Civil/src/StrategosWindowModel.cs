/*
 * Strategos 3D model for a window. Once the model resource loads, it attaches an animation
 * controller to the model's Animator and plays the Show state for Modelid; it also tracks which
 * audio id is current.
 */
using Civil.Const;
using UnityEngine;

public class StrategosWindowModel : ReplaceWindowModel
{
    public int Modelid;
    private int currentAudionId;
    private Animator animator;
    private GeneralAnimationController _controller;

    protected override void CallbackModelResourceComplete(Object gameobject)
    {
        base.CallbackModelResourceComplete(gameobject);
        animator = modeHolder.GetComponentInChildren<Animator>();
        if (animator != null)
        {
            // Reuses a controller already on that object instead of adding a second one.
            _controller = NGUITools.AddMissingComponent<GeneralAnimationController>(animator.gameObject);
        }
        PlayAnimation(Modelid, GeneralState.Show);
    }

    public void PlayAnimation(int GeneralModelId, GeneralState state)
    {
        // Does nothing if the loaded model had no Animator.
        if (_controller != null)
        {
            _controller.PlayAnimation(state, GeneralModelId);
        }
    }

    public void OnPlayModel(int audionId)
    {
        // Only stops the previous clip and stores the new id; the new clip is not started here.
        if (currentAudionId == audionId) return;//同ID，不用播放
        AudioManager.Stop(currentAudionId.ToString());
        currentAudionId = audionId;
    }
}
