/*
 * Shows one reward in an opening box. Initialize finds the item object, wraps it in a reward item
 * script and starts a three-second delay before mask clicks are allowed. SetData needs that
 * wrapper, so it must run after Initialize; it spawns an effect chosen by typeId and fills in the
 * item.
 */
using System.Collections;
using UnityEngine;

[CustomLuaClassAttribute]
public class CruciataShadowOpenBoxPanel : JallavanDialogBase
{
    private GameObject boxEffect;

    private GameObject item;

    private UICruciataShadowRewardItem itemControl;

    /// <summary>
    /// Indexed by typeId in SetData, so typeId must be 0 to 3.
    /// </summary>
    string[] boxEffects = new string[]
    {
        string.Empty,
        "Effect_ZSBoxkaiqimu",
        "Effect_ZSBoxkaiqiyin",
        "Effect_ZSBoxkaiqijin"
    };

    protected override void Initialize()
    {
        base.Initialize();

        item = Find("itemObj") as GameObject;

        itemControl = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<UICruciataShadowRewardItem>(item, string.Empty);

        StartCoroutine(CloseView());
    }

    IEnumerator CloseView()
    {
        yield return new WaitForSeconds(3);

        // Set only after the three-second wait started by Initialize.
        allowMaskClick = true;
    }

    public void SetData(object data, int dungenId, int typeId, short upNum)
    {
        // Null data returns before any effect is spawned or the item is touched.
        if (data == null)
        {
            return;
        }

        boxEffect = ResourceLoader.Instantiate(ResPath.EffectsPath + boxEffects[typeId], transform);

        boxEffect.transform.localPosition = (new Vector3(200, 0, 0));

        // upNum and dungenId are set before Data is assigned.
        itemControl.upNum = upNum;

        itemControl.dungenId = dungenId;

        ((UIScriptBehaviour)itemControl).Data = data;
    }

    protected override void Dispose()
    {
        base.Dispose();
    }
}
