/*
 * Lets the player pick one of ten gang icons and returns the choice through the setIcon callback.
 * Initialize builds the icons, and each click records the icon number and highlights only that
 * icon. The confirm button hands the number to setIcon before closing.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class GangSelectIconPanel:JallavanDialogBase 
{
    /// <summary>
    /// The opener must assign this before the confirm button is pressed. It receives the 1-based
    /// icon number.
    /// </summary>
    public Action<int> setIcon;

    private CustomGrid grid;

    private const int COUNT = 10;

    private GameObject prefab;

    private Transform parenTransform;

    private UILabel label_title;

    private UILabel button_label;

    private UIButton button;

    private UIButton closeBtn;

    private Dictionary<string, GameObject> selectDic = new Dictionary<string, GameObject>();

    private List<GameObject> gos = new List<GameObject>();

    private List<object> dataList = new List<object>();

    /// <summary>
    /// 0 means nothing is chosen, in which case OnBtnClick closes without calling setIcon.
    /// </summary>
    private int iconId;

    protected override void Initialize()
    {
        base.Initialize();

        grid = Find("table") as CustomGrid;

        prefab = Find("item") as GameObject;

        parenTransform = (Find("table") as GameObject).transform;

        button_label = Find("LabelSelect") as UILabel;

        button_label.text = LS.Str("gang_certain");

        label_title = Find("Label_Title") as UILabel;

        label_title.text = LS.Str("gang_select_icon");

        button = Find("Button_Select") as UIButton;

        closeBtn = Find("Button_Back") as UIButton;

        UIEventListener.Get(closeBtn.gameObject).onClick = Close;

        UIEventListener.Get(button.gameObject).onClick = OnBtnClick;

        ShowIcon();

    }

    protected override void Dispose()
    {
    }

    private void ShowIcon()
    {
        GameObject go;

        float x, y;

        for (int i = 0; i < COUNT; ++i)
        {
            // Lays icons out five per row, 125 units apart: for i = 7, x = -270 + 2*125 = -20 and
            // y = -22 - 1*125 = -147.
            x = -270 + i % 5 * 125;

            y = -22 - (i / 5) * 125;

            go = NGUITools.AddChild(parenTransform.gameObject, prefab);

            go.transform.localScale = Vector3.one;

            go.transform.localPosition = new Vector3(x, y, 0);

            go.transform.parent = parenTransform;

            // The name, "1" to "10", is both the icon number parsed in OnIconClick and the key
            // into selectDic.
            go.name = (i + 1).ToString();

            go.transform.localScale = Vector3.one;

            go.transform.localPosition = new Vector3(x, y, 0);

            go.transform.FindChild("SpriteIcon").GetComponent<UISprite>().spriteName = "gonghui-" + (i + 1);

            selectDic[go.name] = go.transform.FindChild("SpriteSelect").gameObject;

            go.SetActive(true);

            gos.Add(go);

            UIEventListener.Get(go).onClick = OnIconClick;
        }
    }


    private void OnIconClick(GameObject go)
    {
        iconId = int.Parse(go.name);

        foreach (var item in selectDic)
        {
            // Activates only the highlight whose key equals the clicked name, which clears the
            // previous selection.
            item.Value.SetActive(item.Key.Equals(go.name));
        }
    }

    private void OnBtnClick(GameObject go)
    {
        if (iconId != 0)
        {
            setIcon(iconId);
        }

        Close();
    }

    private void OnSelectIcon(int selectIcon)
    {
        iconId = selectIcon;
    }
}
