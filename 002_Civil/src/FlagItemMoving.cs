/*
 * Slides one fort flag between its slot and a folded spot at (-500, -2) in answer to the
 * flag_moving_* messages. Fold hides the flag once its tween ends, and UnFold ignores inactive
 * flags, so a flag must be activated before flag_moving_R to return. flag_moving_start resets the
 * slot from the object's name, and flag_moving_finish from its current position.
 */
using UnityEngine;

public class FlagItemMoving : MonoBehaviour {
    /// <summary>
    /// 是否收缩起来
    /// </summary>
    public bool isFold { get; private set; }
    public bool startFold;
    private Vector3 mOriginPos;
    private Vector3 mTto;
    /// <summary>
    /// Slot x values, indexed by the digit that ends the object's name minus one.
    /// </summary>
    private float[] posX = new float[]{ -235, 38, 314 };

    // Use this for initialization
    void Awake()
    {
        UpdatePosition();
        mTto = new Vector3(-500, -2, 0);
        // Starts folded only if startFold is already true when Awake runs.
        if(startFold) {
            isFold = startFold;
            transform.localPosition = mTto;
        }
        Messenger.AddListener("flag_moving_L", Fold);
        Messenger.AddListener("flag_moving_R", UnFold);
        Messenger.AddListener("flag_moving_finish", OnFunctionOpen);
        Messenger.AddListener("flag_moving_start", OnMovingStar);
    }
    void OnDestroy()
    {
        Messenger.RemoveListener("flag_moving_L", Fold);
        Messenger.RemoveListener("flag_moving_R", UnFold);
        Messenger.RemoveListener("flag_moving_finish", OnFunctionOpen);
        Messenger.RemoveListener("flag_moving_start", OnMovingStar);
    }
    #region Functions

    private void UpdatePosition()
    {
        mOriginPos = transform.localPosition;
    }

    private void OnFunctionOpen()
    {
        UpdatePosition();
    }
    private void OnMovingStar()
    {
        var objName = this.gameObject.name;
        // The last character of the name is the slot number: ContainerFlag_Item2 gives posX[1] =
        // 38, and a non-digit makes int.Parse throw.
        var lastChar = this.gameObject.name.Substring(objName.Length-1, 1);
        int index = int.Parse(lastChar);
        mOriginPos = new Vector3(posX[index-1], 0f, 0f);
    }
    private void Fold()
    {
        if (!gameObject.activeSelf) {
            return;
        }

        LeanTween.moveLocal(gameObject, mTto, 0.3f).onComplete = () => {
            gameObject.SetActive(false);
        };
        isFold = true;
    }
    private void UnFold()
    {
        if (!gameObject.activeSelf) {
            return;
        }

        gameObject.SetActive(true);
        LeanTween.moveLocal(gameObject, mOriginPos, 0.2f);
        isFold = false;
    }

    #endregion
}
