/*
 * Shows a single 3D character model, rendered into a UITexture through WindowModelManager, and
 * turns it to one of eight yaw angles. Awake builds the model once, guarded by isStart, so
 * FirstSet and Play can call it early on an object whose Awake has not yet run. Dispose releases
 * the model. Play sets run or stand status on every call but rotates only when the direction or
 * the action has changed.
 */
using UnityEngine;

public class GangWarCharacter : WindowControl
{
    private GameAnimationAction curAction;
    private GameAnimationDirection curDir;

    private GameAnimationControl control;

    private UITexture playerTexture;
    private CityRoleWindowModel playerModel;
    /// <summary>
    /// Used both as the model id and as the suffix of the model path in Awake.
    /// </summary>
    private readonly int modelid = 810005;
    private bool isStart;

    protected override void Awake()
    {
        if (isStart)
            return;
        base.Awake();

        playerTexture = this.transform.FindChild("Character/Sprite_Role/Texture_General").GetComponent<UITexture>();
        playerModel = WindowModelManager.GetInstance().AddModel<CityRoleWindowModel>(playerTexture, 512, 512, 2);
        playerModel.transform.localScale = new Vector3(150, 150, 150);
        playerModel.Modelid = modelid;
        playerModel.SetTextureSize(256);

        playerModel.SetReplaceModelPath(ResPath.GeneralModelPath + modelid);
        WindowModelManager.GetInstance().StartRenderer(playerModel);

        control = this.transform.Find("Character/Sprite_Role").GetComponent<GameAnimationControl>();
        isStart = true;
    }

    public override void Dispose()
    {
        base.Dispose();
        WindowModelManager.GetInstance().RemoveModel(playerModel);

    }

    public void Play()
    {
        Play(GameAnimationDirection.UP, GameAnimationAction.st);
    }

    /// <summary>
    /// Records UP and st as current without rotating, so a following Play(UP, st) also leaves the
    /// rotation as it was.
    /// </summary>
    public void FirstSet()
    {
        if (!isStart)
        {//因为如果没有数据，会先死亡，即transform未被初始化，
            Awake();
        }
        playerModel.SetModelStatus(CityRoleStatus.crsStand);
        curDir = GameAnimationDirection.UP;
        curAction = GameAnimationAction.st;
    }

    public void Play(GameAnimationDirection dir, GameAnimationAction action)
    {
        if (!isStart)
        {//因为如果没有数据，会先死亡，即transform未被初始化，
            Awake();
        }

        if (action == GameAnimationAction.run)
            playerModel.SetModelStatus(CityRoleStatus.crsRun);
        else
            playerModel.SetModelStatus(CityRoleStatus.crsStand);

        // The check covers the action too, so switching from stand to run in the same direction
        // calls changeDirectionByAngle again with the same angle.
        if (curDir != dir || curAction != action)
        {
            changeDirectionByAngle(dir);
            curDir = dir;
            curAction = action;
        }
    }

    public void Run(GameAnimationDirection dir)
    {
        Play(dir, GameAnimationAction.run);
    }



    /// <summary>
    /// UP maps to -10 degrees and DOWN to 170. Any direction not matched above falls through to 135
    /// degrees.
    /// </summary>
    private void changeDirectionByAngle(GameAnimationDirection direction)
    {
        if (direction == GameAnimationDirection.RIGHT)
        {
            playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0, 90, 0);
            return;
        }

        if (direction == GameAnimationDirection.RIGHTUP)
        {
            playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0, 45, 0);
            return;
        }

        if (direction == GameAnimationDirection.UP)
        {
            playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0, -10, 0);
            return;
        }

        if (direction == GameAnimationDirection.LEFTUP)
        {
            playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0, -45, 0);
            return;
        }

        if (direction == GameAnimationDirection.LEFT)
        {
            playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0, -90, 0);
            return;
        }
        if (direction == GameAnimationDirection.LEFTDOWN)
        {
            playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0, -135, 0);
            return;
        }

        if (direction == GameAnimationDirection.DOWN)
        {
            playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0, 170, 0);
            return;
        }

        playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0, 135, 0);
    }

}
