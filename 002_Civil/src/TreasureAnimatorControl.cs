/*
 * Plays a named state on this object's Animator, chosen from an index and a type: type 0 selects
 * the rotation states and any other type the glow state. The treasure window models attach it at
 * runtime.
 */
using UnityEngine;

public class TreasureAnimatorControl : MonoBehaviour {

    private Animator animator;
	// Use this for initialization
    private void Awake()
    {
        // If the object has no Animator this stays null, and PlayeAnimation then does nothing.
        animator = GetComponent<Animator>();
    }

    /// <param name="type">0:旋转；1：发光</param>
    public void PlayeAnimation(int index,int type = 0)
    {
        if (animator == null)
        {
            return;
        }

        // Pairs with no mapping leave the name empty and nothing is played; for example type 0
        // index 2 plays "idea2", but type 1 index 2 plays nothing.
        string stateName = string.Empty;

        #region
        if (type == 0)
        {
            switch (index)
            {
                case 0:
                    stateName = "NullState";
                    break;
                case 1:
                    stateName = "idea1";
                    break;
                case 2:
                    stateName = "idea2";
                    break;
            }
        }
        else
        {
            switch (index)
            {
                case 0:
                    stateName = "NullState";
                    break;
                case 1:
                    stateName = "FX_boxxuanfu";
                    break;
            }
        }

        #endregion

        if (!stateName.Equals(string.Empty))
        {
            animator.Play(stateName);
        }
    }
}
