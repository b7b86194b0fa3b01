/*
 * After the model resource loads, two Animators are found under fixed child paths of the loaded
 * box effect and a TreasureAnimatorControl is attached to each. PlayAnimationState sends type 0 to
 * the inner box animator and type 1 to the FX animator; any other type does nothing.
 */
using UnityEngine;

public class TreasureConWinModel : ReplaceWindowModel {

    public int index = 0;
    public int type = 0;

    Animator conWinanimator;
    Animator conWinanimatorControl;

    TreasureAnimatorControl trasureAnimatorControl;
    TreasureAnimatorControl conWinControl;

    protected override void CallbackModelResourceComplete(Object gameobject)
    {
        base.CallbackModelResourceComplete(gameobject);
        // Both paths must exist in the loaded effect; if FindChild returns null, the .gameObject
        // access throws.
        conWinanimator = modeHolder.transform.FindChild("Effect_box_paiwei(Clone)/FX/box_dongtai/900112/900112")
            .gameObject.GetComponentInChildren<Animator>();
        conWinanimatorControl = modeHolder.transform.FindChild("Effect_box_paiwei(Clone)/FX")
            .gameObject.GetComponentInChildren<Animator>();

        if (conWinanimator != null)
        {
            trasureAnimatorControl = 
                NGUITools.AddMissingComponent<TreasureAnimatorControl>(conWinanimator.gameObject);
        }
        if (conWinanimatorControl != null)
        {
            conWinControl = 
                NGUITools.AddMissingComponent<TreasureAnimatorControl>(conWinanimatorControl.gameObject);
        }

        // The index and type fields must be set before loading finishes, because they pick the
        // first state played.
        PlayAnimationState(index, type);
    }

    public void PlayAnimationState(int stateIndex,int type = 0)
    {
        if (type == 0)
        {
            if (trasureAnimatorControl != null)
            {
                trasureAnimatorControl.PlayeAnimation(stateIndex, 0);
            }
        }
        else if (type == 1)
        {
            if (conWinControl != null)
            {
                conWinControl.PlayeAnimation(stateIndex, type);
            }
        }
    }
}
