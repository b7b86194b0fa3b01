/*
 * Shows the current general's 3D model and name label on the main UI, and plays its animations
 * when battle messages arrive. Initialize finds the sibling "Label_Name" label and subscribes to
 * two messages. CHANGE_GENERAL runs InitGeneralModel, which looks up the "strategos" record and
 * asks the base window to load that model. When the base reports the model loaded,
 * CallbackModelResourceComplete attaches a GeneralAnimationController, and BATTLE_GENERAL_ANIM
 * requests are passed on to it. Dispose removes both listeners.
 */
using System;
using Civil.Const;
using UnityEngine;
using Assets.Scripts;

public class MainUIGeneralModel : ReplaceWindowModel
{

    /// <summary>
    /// 将军id
    /// </summary>
    public int GeneralId;
    /// <summary>
    /// Model id from the strategos record; it is sent with every animation request so the
    /// controller knows which model it is animating.
    /// </summary>
    public int GeneralModelId;
    private GeneralAnimationController _controller;

    /// <summary>
    /// 将军名字的label
    /// </summary>
    public UILabel _generalName;
    /// <summary>
    /// 将军动画
    /// </summary>
    private readonly string _generalState = "GeneralState";
    private Animator animator;
    public override void Initialize()
    {
        base.Initialize();
        var parent = gameObject.transform.parent;
        UnityEngine.Transform nameTran = parent.Find("Label_Name");
        _generalName = nameTran.GetComponent<UILabel>();

        Messenger.AddListener<GeneralState>(BattleEvent.BATTLE_GENERAL_ANIM.ToString(), PlayAnimation);
        Messenger.AddListener<int>(BattleEvent.CHANGE_GENERAL.ToString(), InitGeneralModel);
    }

    public void InitGeneralModel(int generalId)
    {
        // When FightScript is 10008 the label is cleared and nothing loads; GeneralId and PlayerVo
        // are left untouched.
        if (GlobalData.SceneVo.FightScript == 10008)
        {
            _generalName.text = string.Empty;
            Debug.Log("战术大师   " + generalId);
            return;
        }
        // A repeated id skips the reload. GeneralId starts at 0, so the first call with any
        // nonzero id goes on to load.
        if (GeneralId == generalId)
        {
            return;
        }
        GlobalData.PlayerVo.GeneralId = generalId;
        GeneralId = generalId;
        var strategosData = (StrategosData) DATA.GetItemInFileById("strategos", GeneralId);
        // strategosData.model is read after the null check.
        if (strategosData == null)
        {
            _generalName.text = string.Empty;
            Debug.Log("初始化将军失败，将军id不正确!" + GeneralId);
            return;
        }
        GeneralModelId = strategosData.model;
        SetTextureSize(256);
        SetReplaceModelPath("Models/General/" + strategosData.model);
        _generalName.text = strategosData.name;
    }

    protected override void CallbackModelResourceComplete(UnityEngine.Object gameobject)
    {
        base.CallbackModelResourceComplete(gameobject);
		// The Animator is searched for anywhere under the loaded model; if none is found, no
		// controller is added here.
		animator=modeHolder.GetComponentInChildren<Animator>();
		if (animator != null)
		{
			_controller = animator.gameObject.AddMissingComponent<GeneralAnimationController>();
		}
			
           
    }

    void PlayAnimation(GeneralState state)
    {
        if (_controller != null)
        {
            _controller.PlayAnimation(state, GeneralModelId);
        }
    }

    public override void Dispose()
    {
        Messenger.RemoveListener<GeneralState>(BattleEvent.BATTLE_GENERAL_ANIM.ToString(), PlayAnimation);
        Messenger.RemoveListener<int>(BattleEvent.CHANGE_GENERAL.ToString(), InitGeneralModel);
    }

}
