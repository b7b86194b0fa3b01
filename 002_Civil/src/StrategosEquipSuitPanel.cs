using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The equipment sets the current general wears pieces of ("strategosSuit"), one StrategosSuitItem
/// row each: the set's six pieces and its bonuses by how many are worn. A piece's click opens
/// where it is found.
/// </summary>
public class StrategosEquipSuitPanel : JallavanDialogBase
{
    private GameObject btnClose;
    private UIGrid grid;
    private GameObject suitTemplate;

    protected override void Initialize()
    {
        base.Initialize();
        btnClose = Find("Button_Close") as GameObject;
        grid = Find("Grid_Suit") as UIGrid;
        suitTemplate = Find("SuitItem") as GameObject;
        suitTemplate.SetActive(false);
        UIEventListener.Get(btnClose).onClick = Close;
        Messenger.AddListener("strategosSuit", ShowSuits);
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener("strategosSuit", ShowSuits);
    }

    private void ShowSuits()
    {
        GameObjectUtility.ClearChildGameObject(grid.gameObject, true);
        List<int> suits = GlobalData.Strategosvo.GetSuits();
        for (int i = 0; i < suits.Count; i++)
        {
            GameObject row = NGUITools.AddChild(grid.gameObject, suitTemplate);
            row.name = "SuitItem" + i;
            row.SetActive(true);
            StrategosSuitItem item = row.AddComponent<StrategosSuitItem>();
            item.ParControl = this;
            item.UpdateStrategosSuit(suits[i]);
        }
        grid.Reposition();
    }

    public void ShowOutputGotoPanel(int goodsId, string str)
    {
        OutputGotoPanel panel = WindowStack.Instance.OpenWindow(WindowResId.OutputGotoPanel, this, false) as OutputGotoPanel;
        panel.ShowPanel(goodsId, str);
    }
}
